/*
 * Selection kinds: NOT_SELECTED is -1, and the others run from 0 to 6.
 */
namespace TarTolEditor.UI
{
	public enum ESelectionType
	{
		NOT_SELECTED = -1,
		INK = 0,
		PAPER = 1,
		TWO_COLOR_OVERPRINT = 2,
		THREE_COLOR_OVERPRINT = 3,
		GRAY_BALANCE_1 = 4,
		GRAY_BALANCE_2 = 5,
		GRAY_BALANCE_3 = 6
	}
}
