/*
 * Numbers six output formats from zero to five and exposes them to COM under a fixed GUID.
 */
using System.Runtime.InteropServices;

namespace torneTec.CmnDSXMLServicesLib
{
	[Guid("EB9FA567-9008-42B2-96E9-77D49E4CEBBF")]
	public enum OutputType
	{
		HTML = 0x0,
		PDF = 0x1,
		AWT = 0x2,
		XML = 0x3,
		RTF = 0x4,
		PDF_2 = 0x5
	}
}
