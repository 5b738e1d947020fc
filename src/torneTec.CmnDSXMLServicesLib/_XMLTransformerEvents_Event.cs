/*
 * Exposes the transformer's _XMLTransformerEvents messages as a .NET OnMessage event, served by
 * _XMLTransformerEvents_EventProvider.
 */
using System.Runtime.InteropServices;

namespace torneTec.CmnDSXMLServicesLib
{
	[ComEventInterface(typeof(_XMLTransformerEvents), typeof(_XMLTransformerEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _XMLTransformerEvents_Event
	{
		event _XMLTransformerEvents_OnMessageEventHandler OnMessage;
	}
}
