// Stand-in for the maker's ATSIICore.Targets library: target colours (a solid, a paper, a tint
// or a combination of inks) with their colour data, written here from their callers.
// A combined colour keeps its component colours (each with its tint percentage); its display
// colour is the product of theirs, each thinned on white by its tint percentage.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ATSIICore.ATSIINamers;
using XRite.ColorContainer;
using XRite.ColorEnumerations;
using XRite.ColorEnumerations.ColorStructs;
using XRite.ColorMath;
using XRite.Utility;
using ColorBar;

namespace ATSIICore.Targets
{
    public enum EStandardType
    {
        NONE
    }

    [Serializable]
    public class TargetColor : ITargetColorContainer
    {
        // The import preprocessor adds this field to target colours stored before it existed.
        private EStandardType m_standard;
        private string m_name;
        private string m_group;
        private int m_plVersion;
        private string m_plGuid;
        private EPatchType m_type;
        private ColorData[] m_data;
        private TargetColor[] m_parts;
        private int[] m_partTints;

        protected TargetColor()
        {
        }

        internal TargetColor(string name, TemplateColorGroup group, int plVersion, string plGuid, EPatchType type,
            IEnumerable<ColorData> data, EStandardType standard = EStandardType.NONE)
        {
            m_name = name;
            m_group = group.Name;
            m_plVersion = plVersion;
            m_plGuid = plGuid;
            m_type = type;
            m_data = data.ToArray();
            m_standard = standard;
        }

        public string ColorName
        {
            get { return m_name; }
            set { m_name = value; }
        }

        public TemplateColorGroup ColorGroup
        {
            get { return new TemplateColorGroup { Name = m_group }; }
            set { m_group = value.Name; }
        }

        public string ColorGroupName
        {
            get { return m_group; }
        }

        public ColorData[] ColorDataList
        {
            get { return m_data; }
        }

        public EStandardType StandardType
        {
            get { return m_standard; }
        }

        public EPatchType ColorType
        {
            get { return m_type; }
        }

        public int PLVersion
        {
            get { return m_plVersion; }
        }

        public string PLGUID
        {
            get { return m_plGuid; }
        }

        public bool IsFromPantoneLive
        {
            get { return m_plGuid != null; }
        }

        /// <summary>The first component colour of a tint or of a combined colour.</summary>
        public TargetColor Color1
        {
            get { return m_parts[0]; }
        }

        internal TargetColor[] Parts
        {
            get { return m_parts ?? new TargetColor[0]; }
        }

        public bool HasColorDataFor(DeviceMeasurementCondition condition)
        {
            return m_data.Any(d => d.ColorimetricMeasurementCondition == condition);
        }

        public ColorData ColorDataFor(DeviceMeasurementCondition condition)
        {
            return m_data.First(d => d.ColorimetricMeasurementCondition == condition);
        }

        public ECalSpaceType GetCalibrationSpaceType()
        {
            return m_data.Length == 0 ? ECalSpaceType.UNKNOWN : m_data[0].GetCalibrationSpaceType();
        }

        public Color GetColor()
        {
            if (m_parts == null)
            {
                return m_data.Length == 0 ? Color.White : DisplayColor(m_data[0]);
            }
            double[] rgb = { 1, 1, 1 };
            for (int i = 0; i < m_parts.Length; i++)
            {
                Color part = m_parts[i].GetColor();
                double tint = m_partTints[i] / 100.0;
                int j = 0;
                foreach (byte channel in new[] { part.R, part.G, part.B })
                {
                    rgb[j++] *= 1 - tint * (1 - channel / 255.0);
                }
            }
            return Color.FromArgb((int)Math.Round(rgb[0] * 255), (int)Math.Round(rgb[1] * 255), (int)Math.Round(rgb[2] * 255));
        }

        private static Color DisplayColor(ColorData data)
        {
            CIELABCOORD lab = data.GetLab();
            return ColorLib.CIELabToSRGB(ref lab, data.IllumObs);
        }

        public static TargetColor CreatePaper(string name, TemplateColorGroup group, int plVersion, string plGuid, IEnumerable<ColorData> data)
        {
            return new TargetColor(name, group, plVersion, plGuid, EPatchType.Paper, data);
        }

        internal static TargetColor CreateTint(TargetColor solid, int tintPercentage)
        {
            return Combine(EPatchType.Tint, solid.ColorGroup, new[] { solid }, new[] { tintPercentage });
        }

        public static TargetColor CreateOverprint(TemplateColorGroup group,
            string name1, TemplateColorGroup group1, int plVersion1, string plGuid1, IEnumerable<ColorData> data1,
            string name2, TemplateColorGroup group2, int plVersion2, string plGuid2, IEnumerable<ColorData> data2)
        {
            return Combine(EPatchType.Overprint, group, new[]
            {
                new TargetColor(name1, group1, plVersion1, plGuid1, EPatchType.Solid, data1),
                new TargetColor(name2, group2, plVersion2, plGuid2, EPatchType.Solid, data2)
            }, new[] { 100, 100 });
        }

        public static TargetColor Create3ColorOverprint(TemplateColorGroup group,
            string name1, TemplateColorGroup group1, int plVersion1, string plGuid1, IEnumerable<ColorData> data1,
            string name2, TemplateColorGroup group2, int plVersion2, string plGuid2, IEnumerable<ColorData> data2,
            string name3, TemplateColorGroup group3, int plVersion3, string plGuid3, IEnumerable<ColorData> data3)
        {
            return Combine(EPatchType.Overprint3, group, new[]
            {
                new TargetColor(name1, group1, plVersion1, plGuid1, EPatchType.Solid, data1),
                new TargetColor(name2, group2, plVersion2, plGuid2, EPatchType.Solid, data2),
                new TargetColor(name3, group3, plVersion3, plGuid3, EPatchType.Solid, data3)
            }, new[] { 100, 100, 100 });
        }

        public static TargetColor CreateGrayBalance(TemplateColorGroup group,
            string name1, TemplateColorGroup group1, int plVersion1, string plGuid1, IEnumerable<ColorData> data1, int tint1, EStandardType standard1,
            string name2, TemplateColorGroup group2, int plVersion2, string plGuid2, IEnumerable<ColorData> data2, int tint2, EStandardType standard2,
            string name3, TemplateColorGroup group3, int plVersion3, string plGuid3, IEnumerable<ColorData> data3, int tint3, EStandardType standard3)
        {
            return Combine(EPatchType.GrayBalance, group, new[]
            {
                new TargetColor(name1, group1, plVersion1, plGuid1, EPatchType.Solid, data1, standard1),
                new TargetColor(name2, group2, plVersion2, plGuid2, EPatchType.Solid, data2, standard2),
                new TargetColor(name3, group3, plVersion3, plGuid3, EPatchType.Solid, data3, standard3)
            }, new[] { tint1, tint2, tint3 });
        }

        private static TargetColor Combine(EPatchType type, TemplateColorGroup group, TargetColor[] parts, int[] tints)
        {
            string name = TargetColorNamer.CreateCombinedColorName(parts.Select(p => p.ColorName).ToArray(), tints);
            return new TargetColor(name, group, 0, null, type, new ColorData[0]) { m_parts = parts, m_partTints = tints };
        }
    }

    public class TargetColorUtility
    {
        public virtual TargetColor CreateSolid(string name, TemplateColorGroup group, List<ColorData> data)
        {
            return new TargetColor(name, group, 0, null, EPatchType.Solid, data);
        }
    }

    public class TargetColorNamer : ColorNamer
    {
        /// <summary>The name of inks printed together, each with its tint percentage where it is not 100.</summary>
        public static string CreateCombinedColorName(string[] names, int[] tints)
        {
            return string.Join(" + ", names.Select((n, i) => tints[i] == 100 ? n : n + " " + tints[i] + "%"));
        }
    }

    public static class MeasurementConditionUtility
    {
        /// <summary>Whether the component colours were measured under the same conditions.</summary>
        public static bool VerifyConsistentMeasurementConditions(TargetColor targetColor)
        {
            return targetColor.Parts
                .Select(p => string.Join(",", p.ColorDataList.Select(d => d.ColorimetricMeasurementCondition).Distinct().OrderBy(c => c)))
                .Distinct().Count() <= 1;
        }
    }

    public enum EGrayBalanceType
    {
        GRAY_BALANCE_1,
        GRAY_BALANCE_2,
        GRAY_BALANCE_3
    }
}

namespace ATSIICore.ATSIINamers
{
    public class ColorNamer
    {
        /// <summary>Whether the store can hold a colour of this name (it names a file).</summary>
        public static bool IsValidColorName(string name)
        {
            return !string.IsNullOrWhiteSpace(name) && name.Trim() == name && name.IndexOfAny("\\/:*?\"<>|".ToCharArray()) < 0;
        }
    }
}

namespace ATSIICore
{
    public class TemplateColorGroup
    {
        public string Name { get; set; }

        public string PLPaletteOID { get; set; }

        public DateTime? PLExpiration { get; set; }

        public int PLStatus { get; set; }
    }

    public enum EStationButtonMode
    {
        NonTrigger,
        MEASURE_TARGET,
        MEASURE_PAPER
    }
}

namespace ColorBar
{
    /// <summary>The kind of a colour patch; a spot colour is a solid ink.</summary>
    public enum EPatchType
    {
        Solid,
        SPOT = Solid,
        DYE,
        Paper,
        Tint,
        Overprint,
        Overprint3,
        GrayBalance
    }
}

namespace XRite.ColorContainer
{
    public interface IColorContainer
    {
        Color GetColor();
    }
}

namespace XRite.Utility
{
    /// <summary>A named colour, as lists show it.</summary>
    public interface ITargetColorContainer : IColorContainer
    {
        string ColorName { get; }
    }
}
