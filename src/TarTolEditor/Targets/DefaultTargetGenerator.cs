using ATSIICore.Targets;

namespace TarTolEditor.Targets
{
    /// <summary>
    /// Makes the target of a new target colour with the default tints and tolerances:
    /// control tolerances warn, action tolerances call for a press correction.
    /// </summary>
    public class DefaultTargetGenerator
    {
        public TargetInk GenerateDefaultTargetInkForTargetColor(TargetColor targetColor)
        {
            return new TargetInk(targetColor, new[] { 25, 50, 75 }, 5.0, 3.0, 0.10, 0.07);
        }

        public TargetPaper GenerateDefaultTargetPaperForTargetColor(TargetColor targetColor)
        {
            return new TargetPaper(targetColor, 3.0, 2.0);
        }

        public TargetOverprint GenerateDefaultTargetOverprintForTargetColor(TargetColor targetColor)
        {
            return new TargetOverprint(targetColor, 6.0, 4.0);
        }

        public Target3ColorOverprint GenerateDefaultTarget3ColorOverprintForTargetColor(TargetColor targetColor)
        {
            return new Target3ColorOverprint(targetColor, 6.0, 4.0);
        }

        public TargetGrayBalance GenerateDefaultTargetGrayBalanceForTargetColor(TargetColor targetColor)
        {
            return new TargetGrayBalance(targetColor, 3.0, 2.0);
        }
    }
}
