using ATSIICore.DefaultSettings;
using ATSIICore.Targets;
using System.Collections;

namespace TarTolEditor.UI
{
	/// <summary>
	/// Gray-Balance dialog logic.
	/// </summary>
	public class CreateGrayBalanceBusinessLogic : CreateOverprintBusinessLogic
	{
		/// <summary>
		/// Both the created color and the ink well labels read these tints, so the two always show
		/// the same values.
		/// </summary>
		private GrayBalanceTintValues m_tGrayBalanceTintValues;

		/// <summary>
		/// Constructor.
		/// </summary>
		public CreateGrayBalanceBusinessLogic(ArrayList arrTargetColors, GrayBalanceTintValues grayBalanceTintValues)
			: base(arrTargetColors, 3)
		{
			m_tGrayBalanceTintValues = grayBalanceTintValues;
		}

		/// <summary>
		/// Create a target color.
		/// </summary>
		/// <returns>Target color.</returns>
		protected override TargetColor CreateTargetColor()
		{
			TargetColor t1 = GetTargetColor(0);
			TargetColor t2 = GetTargetColor(1);
			TargetColor t3 = GetTargetColor(2);

			// Each tint percentage goes with the color at the same index, so ITintPercentage1
			// pairs with index 0. Changing one order without the other breaks that pairing and the
			// ink well labels.
			return TargetColor.CreateGrayBalance(t1.ColorGroup, t1.ColorName, t1.ColorGroup, t1.PLVersion, t1.PLGUID,
				t1.ColorDataList, m_tGrayBalanceTintValues.ITintPercentage1, t1.StandardType,
				t2.ColorName, t2.ColorGroup, t2.PLVersion, t2.PLGUID, t2.ColorDataList, m_tGrayBalanceTintValues.ITintPercentage2, t2.StandardType,
				t3.ColorName, t3.ColorGroup, t3.PLVersion, t3.PLGUID, t3.ColorDataList, m_tGrayBalanceTintValues.ITintPercentage3, t3.StandardType);
		}

		/// <summary>
		/// Determines whether the logic will display labels next to the ink wells.
		/// </summary>
		/// <returns>Always true.</returns>
		public override bool HasInkWellLabels() { return true; }

		/// <summary>
		/// Returns the percentages as a string array.
		/// </summary>
		/// <returns>The percentages as string array.</returns>
		public override string[] GetInkWellLabels()
		{
			string strPercentage = "%";
			// Labels follow ink well order 0 to 2, matching the tints passed in CreateTargetColor.
			// A tint of 50 gives "50%".
			return new string[]
			{
				m_tGrayBalanceTintValues.ITintPercentage1 + strPercentage,
				m_tGrayBalanceTintValues.ITintPercentage2 + strPercentage,
				m_tGrayBalanceTintValues.ITintPercentage3 + strPercentage
			};
		}

	}
}
