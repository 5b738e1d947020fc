/*
 * Detaches the provider from the transformer. Under a lock on the provider, it unadvises every
 * stored sink helper's cookie and then releases the connection point.
 */
using System;
using System.Runtime.InteropServices;

namespace torneTec.CmnDSXMLServicesLib
{
	internal sealed partial class _XMLTransformerEvents_EventProvider
	{
		private void Cleanup()
		{
			lock (this)
			{
				try
				{
					// Without a connection point there is nothing to unadvise or release.
					bool flag = m_ConnectionPoint != null;
					if (flag)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int num = 0; num < count; num++)
						{
							_XMLTransformerEvents_SinkHelper sinkHelper = (_XMLTransformerEvents_SinkHelper)m_aEventSinkHelpers[num];
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						}
						// Exceptions from unadvising or releasing are caught and not rethrown.
						Marshal.ReleaseComObject(m_ConnectionPoint);
					}
				}
				catch (Exception)
				{
				}
			}
		}
	}
}
