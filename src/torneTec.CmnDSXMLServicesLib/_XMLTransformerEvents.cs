/*
 * Declares the COM dispatch interface through which a transformer raises its only event, a message
 * whose text is marshalled as a BSTR.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.CmnDSXMLServicesLib
{
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("62E3B735-BDB7-4E02-94D6-B115FE0191A6")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _XMLTransformerEvents
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnMessage([In][MarshalAs(UnmanagedType.BStr)] string Message);
	}
}
