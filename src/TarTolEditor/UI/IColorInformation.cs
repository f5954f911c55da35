using ATSIICore;
using LibraryUI;
using XRite.Localization;
using XRite.Utility;

namespace TarTolEditor.UI
{
	/// <summary>
	/// Interface that is used on the importing and entering colors.
	/// </summary>
	public interface IColorInformation
	{
		/// <summary>
		/// Get the ColorData.
		/// </summary>
		/// <returns>ColorData.</returns>
		ColorData GetColorData();

		/// <summary>
		/// Get the Color name.
		/// </summary>
		/// <returns>Color name.</returns>
		string GetColorName();
	}
}
