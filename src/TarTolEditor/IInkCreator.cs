/*
 * Builds a Target from a TarTol library model, given a load event handler.
 */
using ATSIICore.Targets;
using TarTolEditor.Data;

namespace TarTolEditor
{
	public interface IInkCreator
	{
		Target CreateInks(LibraryModelTarTol tarTolModel, System.EventHandler loadEventHandler);
	}
}
