/*
 * Two-valued outcome: CreateAnother, or Other for every remaining case.
 */
using ATSIICore;
using XRite.UI;
using XRite.Localization;
using XRite.Utility;

namespace TarTolEditor.Data
{
	public enum GenerationResult
	{
		Other,
		CreateAnother
	}
}
