// Stand-in for the host program's default settings (ATSIICore.DefaultSettings), written here from
// their callers: the tint percentages of the three gray balances.
using ATSIICore.Targets;

namespace ATSIICore.DefaultSettings
{
    public class GrayBalanceTintValues
    {
        public GrayBalanceTintValues(int tintPercentage1, int tintPercentage2, int tintPercentage3)
        {
            ITintPercentage1 = tintPercentage1;
            ITintPercentage2 = tintPercentage2;
            ITintPercentage3 = tintPercentage3;
        }

        public int ITintPercentage1 { get; }

        public int ITintPercentage2 { get; }

        public int ITintPercentage3 { get; }
    }

    public interface IDefaultSettingsDataSource
    {
        GrayBalanceTintValues LoadDefaultGrayBalancePercents(EGrayBalanceType grayBalanceType);
    }

    /// <summary>The host's factory settings: cyan, magenta and yellow percentages of each gray balance.</summary>
    public class DefaultSettingsDataSource : IDefaultSettingsDataSource
    {
        public GrayBalanceTintValues LoadDefaultGrayBalancePercents(EGrayBalanceType grayBalanceType)
        {
            switch (grayBalanceType)
            {
                case EGrayBalanceType.GRAY_BALANCE_1:
                    return new GrayBalanceTintValues(25, 19, 19);
                case EGrayBalanceType.GRAY_BALANCE_2:
                    return new GrayBalanceTintValues(50, 40, 40);
                default:
                    return new GrayBalanceTintValues(75, 66, 66);
            }
        }
    }
}
