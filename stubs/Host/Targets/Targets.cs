// Stand-in for the maker's ATSIICore.Targets library: the targets (a target colour with its
// tolerances) that the plug-in creates, edits and stores, written here from their callers.
using System;
using System.Linq;

namespace ATSIICore.Targets
{
    public enum ETargetType
    {
        INK,
        PAPER,
        OVERPRINT,
        OVERPRINT3,
        GRAY_BALANCE
    }

    /// <summary>The attributes of a target that have target values and tolerances.</summary>
    public enum EAttributeType
    {
        DeltaE
    }

    [Serializable]
    public abstract class Target
    {
        private TargetColor m_color;
        private double m_deltaEAction;
        private double m_deltaEControl;

        protected Target()
        {
        }

        protected Target(TargetColor targetColor, double deltaEAction, double deltaEControl)
        {
            m_color = targetColor;
            m_deltaEAction = deltaEAction;
            m_deltaEControl = deltaEControl;
        }

        public TargetColor TargetColor
        {
            get { return m_color; }
        }

        public abstract ETargetType TargetType { get; }

        public double DeltaEActionTolerance
        {
            get { return m_deltaEAction; }
            set { m_deltaEAction = value; }
        }

        public double DeltaEControlTolerance
        {
            get { return m_deltaEControl; }
            set { m_deltaEControl = value; }
        }

        public virtual TargetColor[] GetTargetColors()
        {
            return new[] { m_color };
        }
    }

    /// <summary>A solid ink with its tints, each a target colour of its own.</summary>
    [Serializable]
    public class TargetInk : Target
    {
        private int[] m_tintPercentages;
        private TargetColor[] m_tints;
        private double m_densityAction;
        private double m_densityControl;

        protected TargetInk()
        {
        }

        public TargetInk(TargetColor solid, int[] tintPercentages, double deltaEAction, double deltaEControl,
            double densityAction, double densityControl)
            : base(solid, deltaEAction, deltaEControl)
        {
            m_tintPercentages = tintPercentages;
            m_tints = tintPercentages.Select(p => TargetColor.CreateTint(solid, p)).ToArray();
            m_densityAction = densityAction;
            m_densityControl = densityControl;
        }

        public override ETargetType TargetType => ETargetType.INK;

        public int[] TintPercentages
        {
            get { return m_tintPercentages; }
        }

        public double DensityActionTolerance
        {
            get { return m_densityAction; }
            set { m_densityAction = value; }
        }

        public double DensityControlTolerance
        {
            get { return m_densityControl; }
            set { m_densityControl = value; }
        }

        public TargetColor GetTintTargetColor(int tintPercentage)
        {
            return m_tints[Array.IndexOf(m_tintPercentages, tintPercentage)];
        }

        public override TargetColor[] GetTargetColors()
        {
            return base.GetTargetColors().Concat(m_tints).ToArray();
        }
    }

    [Serializable]
    public class TargetPaper : Target
    {
        public TargetPaper(TargetColor paper, double deltaEAction, double deltaEControl)
            : base(paper, deltaEAction, deltaEControl)
        {
        }

        public override ETargetType TargetType => ETargetType.PAPER;
    }

    [Serializable]
    public class TargetOverprint : Target
    {
        public TargetOverprint(TargetColor overprint, double deltaEAction, double deltaEControl)
            : base(overprint, deltaEAction, deltaEControl)
        {
        }

        public override ETargetType TargetType => ETargetType.OVERPRINT;
    }

    [Serializable]
    public class Target3ColorOverprint : Target
    {
        public Target3ColorOverprint(TargetColor overprint, double deltaEAction, double deltaEControl)
            : base(overprint, deltaEAction, deltaEControl)
        {
        }

        public override ETargetType TargetType => ETargetType.OVERPRINT3;
    }

    [Serializable]
    public class TargetGrayBalance : Target
    {
        public TargetGrayBalance(TargetColor grayBalance, double deltaEAction, double deltaEControl)
            : base(grayBalance, deltaEAction, deltaEControl)
        {
        }

        public override ETargetType TargetType => ETargetType.GRAY_BALANCE;
    }
}
