/*
 * Supplies INameAndColorData for a TarTol library model and load handler; one method takes an
 * isCapricorn flag, and the other is for Capricorn paper.
 */
using System;

using TarTolEditor.Data;
using TarTolEditor.UI;

namespace TarTolEditor
{
	public interface INameAndColorDataFactory
	{
		INameAndColorData GetNameAndColorData(LibraryModelTarTol tarTolModel, EventHandler loadEventHandler, bool isCapricorn);
		INameAndColorData GetNameAndColorDataForCapricornPaper(LibraryModelTarTol tarTolModel, EventHandler loadEventHandler);
	}
}
