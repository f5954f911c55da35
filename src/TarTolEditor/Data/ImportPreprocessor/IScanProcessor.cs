/*
 * Contract for one scan step: reset, name match, node processing and a recursion flag.
 */
using XRite.Utility;

namespace TarTolEditor.Data.ImportPreprocessor
{
	public interface IScanProcessor
	{
		void Initialize();
		bool Match(string name);
		bool Process(IXmlNode item, IXmlDocument document);
		bool Recurse { get; }
	}
}
