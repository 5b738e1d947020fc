/*
 * Turns COM connection-point events into .NET event handlers. Each added handler gets its own sink
 * helper, which is advised on the container's connection point for the event interface. The cookie
 * from that call lets a later removal unadvise the same sink. The connection point is found on the
 * first subscription and released when the last sink is removed, so a later subscription finds it
 * again.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace torneTec.CmnDSXMLServicesLib
{
	internal sealed partial class _XMLTransformerEvents_EventProvider : _XMLTransformerEvents_Event, IDisposable
	{
		/// <summary>
		/// Weak, so the provider does not keep the COM container alive.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		
		private ArrayList m_aEventSinkHelpers;
		
		private IConnectionPoint m_ConnectionPoint;
		
		private void Init()
		{
			IConnectionPointContainer cPC = (IConnectionPointContainer)m_wkConnectionPointContainer.Target;
			Guid typeGuid = typeof(_XMLTransformerEvents).GUID;
			cPC.FindConnectionPoint(ref typeGuid, out m_ConnectionPoint);
			m_aEventSinkHelpers = new ArrayList();
		}
		
		public event _XMLTransformerEvents_OnMessageEventHandler OnMessage
		{
			add
			{
				lock (this)
				{
					bool flag = m_ConnectionPoint == null;
					if (flag)
					{
						Init();
					}
					_XMLTransformerEvents_SinkHelper sinkHelper = new _XMLTransformerEvents_SinkHelper();
					// Advise fills in the sink's cookie, which remove later passes to Unadvise.
					m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_OnMessageDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					bool flag = m_aEventSinkHelpers == null;
					if (!flag)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int num = 0; num < count; num++)
						{
							_XMLTransformerEvents_SinkHelper sinkHelper = (_XMLTransformerEvents_SinkHelper)m_aEventSinkHelpers[num];
							// Only the first sink whose delegate equals the handler is removed, so
							// a handler added twice needs two removals.
							bool flag2 = sinkHelper.m_OnMessageDelegate != null && sinkHelper.m_OnMessageDelegate.Equals(value);
							if (flag2)
							{
								m_aEventSinkHelpers.RemoveAt(num);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// Count was read before RemoveAt, so 1 means the list is now
								// empty.
								bool flag3 = count == 1;
								if (flag3)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}
		
		public _XMLTransformerEvents_EventProvider(object container)
		{
			m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container, false);
		}
		
		public void Dispose()
		{
			Cleanup();
			GC.SuppressFinalize(this);
		}
	}
}
