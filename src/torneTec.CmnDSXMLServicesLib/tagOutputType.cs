/*
 * Lists the same six output formats, numbered implicitly from zero in the same order.
 */
namespace torneTec.CmnDSXMLServicesLib
{
	public enum tagOutputType
	{
		HTML,
		PDF,
		AWT,
		XML,
		RTF,
		PDF_2
	}
}
