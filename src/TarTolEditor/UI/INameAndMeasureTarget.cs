using XRite.Utility;

namespace TarTolEditor.UI
{
	/// <summary>
	/// Interface for importing from factories
	/// </summary>
	public interface INameAndMeasureTarget : INameAndColorData
	{
		/// <summary>
		/// Paper measure button press event. (Used to initiate measurement).
		/// </summary>
		event GenericEventHandler MeasurePaperEvent;

		/// <summary>
		/// Measurement error event.
		/// </summary>
		event GenericErrorEventHandler HandheldMeasurementError;
	}
}
