/*
 * Extends the scan contract with a check of whether a node was found.
 */
using XRite.Localization;
using XRite.Utility;

namespace TarTolEditor.Data.ImportPreprocessor
{
	public interface IFieldSearcher : IScanProcessor
	{
		bool Found(string node);
	}
}
