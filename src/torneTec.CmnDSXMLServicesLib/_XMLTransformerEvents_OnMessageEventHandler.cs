/*
 * Handler for OnMessage, given the message marshaled in as a BSTR.
 */
using System.Runtime.InteropServices;

namespace torneTec.CmnDSXMLServicesLib
{
	public delegate void _XMLTransformerEvents_OnMessageEventHandler([In][MarshalAs(UnmanagedType.BStr)] string Message);
}
