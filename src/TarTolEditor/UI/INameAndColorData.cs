using System;
using System.Collections.Generic;

using ATSIICore;
using LibraryUI;
using XRite.ColorEnumerations;
using XRite.Localization;
using XRite.Utility;
using XRite.Utility.Application;

namespace TarTolEditor.UI
{
	/// <summary>
	/// Interface that is used as a basic contract for the two importing method available.
	/// </summary>
	public interface INameAndColorData
	{
		#region public functions.

		/// <summary>
		/// Get the available ColorData.
		/// </summary>
		/// <returns>List of available ColorData.</returns>
		List<ColorData> GetAvailableColorData();

		#endregion

		#region properties.

		/// <summary>
		/// Gets the NameUserControl.
		/// </summary>
		INameUserControl NameUserControl { get; }

		#endregion

		/// <summary>
		/// Sets illumObs and densityStatus.
		/// </summary>
		/// <param name="illumObs">The EIllumObs being set.</param>
		/// <param name="densityStatus">The EDensityStatus being set.</param>
		/// <param name="applicationType">Type the application.</param>
		/// <param name="defaultSystemCalSpace">The default calibration space.</param>
		void SetEllumObsAndDensityStatus(EIllumObs illumObs, 
			EDensityStatus densityStatus,
			EApplicationType applicationType,
			IDefaultSystemCalSpaceType defaultSystemCalSpace);

		/// <summary>
		/// Load event.
		/// </summary>
		event EventHandler Load;

		/// <summary>
		/// Fires the edit box click.
		/// </summary>
		void FireEditBoxClick();

		/// <summary>
		/// Sets the title text.
		/// </summary>
		string TitleText { set; }
	}
}
