/*
 * Builds a three-color overprint target color from the first three target colors in the list; the
 * base class is told that three colors are required.
 */
using System.Collections;
using ATSIICore.Targets;

namespace TarTolEditor.UI
{
	/// <summary>
	/// 3-color Overprint dialog logic.
	/// </summary>
	public class Create3ColorOverprintBusinessLogic : CreateOverprintBusinessLogic
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public Create3ColorOverprintBusinessLogic(ArrayList arrTargetColors)
		: base(arrTargetColors, 3)
		{
		}

		/// <summary>
		/// Create a target color.
		/// </summary>
		/// <returns>Target color.</returns>
		protected override TargetColor CreateTargetColor()
		{
			// Indexes 0 to 2 fix the order: the first color supplies the group and heads the
			// overprint.
			TargetColor t1 = GetTargetColor(0);
			TargetColor t2 = GetTargetColor(1);
			TargetColor t3 = GetTargetColor(2);

			// The first color passes its group, name, group, version, GUID and data list; the
			// second and third colors pass name, group, version, GUID and data list.
			return TargetColor.Create3ColorOverprint(
				t1.ColorGroup,
			t1.ColorName,
			t1.ColorGroup,
				t1.PLVersion,
				t1.PLGUID,
				t1.ColorDataList,
			t2.ColorName,
			t2.ColorGroup,
				t2.PLVersion,
				t2.PLGUID,
				t2.ColorDataList,
			t3.ColorName,
			t3.ColorGroup,
				t3.PLVersion,
				t3.PLGUID,
				t3.ColorDataList
				);
		}
	}
}
