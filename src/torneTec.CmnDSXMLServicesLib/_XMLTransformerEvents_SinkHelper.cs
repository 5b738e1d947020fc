/*
 * Receives COM message callbacks and passes each one to the .NET delegate in m_OnMessageDelegate.
 * While that delegate is null, it does nothing.
 */
using System.Runtime.InteropServices;

namespace torneTec.CmnDSXMLServicesLib
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _XMLTransformerEvents_SinkHelper : _XMLTransformerEvents
	{
		public _XMLTransformerEvents_OnMessageEventHandler m_OnMessageDelegate = null;
		/// <summary>
		/// Cookie from Advise, used to unadvise this sink.
		/// </summary>
		public int m_dwCookie = 0;
		
		public void OnMessage(string Message)
		{
			_XMLTransformerEvents_OnMessageEventHandler onMessageDelegate = m_OnMessageDelegate;
			bool flag = onMessageDelegate != null;
			if (flag)
			{
				onMessageDelegate(Message);
			}
		}
		
		internal _XMLTransformerEvents_SinkHelper()
		{
		}
	}
}
