/*
 * Runs one scan processor, or an array of them, over a body node of an XML document.
 */
using XRite.Utility;

namespace TarTolEditor.Data.ImportPreprocessor
{
	public interface ITargetImportBodyProcessor
	{
		void ScanBody(IScanProcessor scan, IXmlDocument document, IXmlNode body);
		void ScanBody(IScanProcessor[] scans, IXmlDocument document, IXmlNode body);
	}
}
