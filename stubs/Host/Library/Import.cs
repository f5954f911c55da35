// Stand-in for the host program's target import services and user rights (ATSIICore.Data,
// ATSIICore.Editors) and its settings file (ATSIICore.Util), written here from their callers.
// The system's calibration standard is XRGA; a conversion relabels the colour data as XRGA (the
// maker's conversion of the reflectances is not here).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ATSIICore.ATSIINamers;
using ATSIICore.Targets;
using GenericGUI;
using XRite.ColorEnumerations;

namespace ATSIICore.Data
{
    public class TargetImportLogic
    {
        /// <summary>Only inks and papers are imported.</summary>
        public bool IsTargetTypeSupported(Target target)
        {
            return target.TargetType == ETargetType.INK || target.TargetType == ETargetType.PAPER;
        }

        public void SetLibraryNameOnTarget(Target target, string libraryName)
        {
            target.TargetColor.ColorGroup = new TemplateColorGroup { Name = libraryName };
        }

        public bool IsValidTargetName(string name)
        {
            return ColorNamer.IsValidColorName(name);
        }
    }

    public interface IImportTargetColorDataConverter
    {
        void Initialize();

        bool DoesTargetNeedCalStandardTypeConversion(Target target);

        DialogResult PromptForCalStandardTypeConversion(Target target);

        void ConvertTargetToXRGA(Target target);
    }

    /// <summary>Offers the conversion to XRGA once per import (Initialize), for every target that needs it.</summary>
    public class ImportTargetColorDataConverter : IImportTargetColorDataConverter
    {
        private readonly Shower _shower;
        private DialogResult? _answer;

        public ImportTargetColorDataConverter(Shower shower)
        {
            _shower = shower;
        }

        public void Initialize()
        {
            _answer = null;
        }

        public bool DoesTargetNeedCalStandardTypeConversion(Target target)
        {
            return target.TargetColor.ColorDataList.Any(d => d.GetCalibrationSpaceType() != ECalSpaceType.XRGA);
        }

        public DialogResult PromptForCalStandardTypeConversion(Target target)
        {
            _answer = _answer ?? _shower.PopupYesNoCancelMessageBox(
                "[ " + target.TargetColor.ColorName + " ] was measured in another calibration standard than the system's (XRGA). Convert the imported targets to XRGA?",
                "Calibration Standard");
            return _answer.Value;
        }

        public void ConvertTargetToXRGA(Target target)
        {
            foreach (var colorData in target.TargetColor.ColorDataList)
            {
                colorData.SetCalibrationSpaceType(ECalSpaceType.XRGA);
            }
        }
    }

    public interface IPromptForUnknownCalStandard
    {
        void Initialize();

        /// <summary>The standard the colour was measured in; UNKNOWN when cancelled.</summary>
        ECalSpaceType PromptForColor(string colorName);
    }

    public class PromptForUnknownCalStandard : IPromptForUnknownCalStandard
    {
        private readonly Shower _shower;

        public PromptForUnknownCalStandard(Shower shower)
        {
            _shower = shower;
        }

        public void Initialize()
        {
        }

        public ECalSpaceType PromptForColor(string colorName)
        {
            var answer = _shower.PopupYesNoCancelMessageBox(
                "The calibration standard of [ " + colorName + " ] is unknown. Was it measured in XRGA? (No: in none)",
                "Unknown Calibration Standard");
            return answer == DialogResult.Yes ? ECalSpaceType.XRGA : answer == DialogResult.No ? ECalSpaceType.NONE : ECalSpaceType.UNKNOWN;
        }
    }
}

namespace ATSIICore.Editors
{
    /// <summary>What the user's rights let them edit.</summary>
    public interface IEditableTargetDeterminer
    {
        List<EAttributeType> GetEditableTargets(EStandardType standardType);

        List<EAttributeType> GetEditableActionTolerances(EStandardType standardType);

        List<EAttributeType> GetEditableControlTolerances(EStandardType standardType);

        bool IsUpdateScanAllowed(EStandardType standardType);
    }

    /// <summary>Every attribute is editable and update scans are allowed.</summary>
    public class EditableTargetDeterminer : IEditableTargetDeterminer
    {
        public List<EAttributeType> GetEditableTargets(EStandardType standardType)
        {
            return Enum.GetValues(typeof(EAttributeType)).Cast<EAttributeType>().ToList();
        }

        public List<EAttributeType> GetEditableActionTolerances(EStandardType standardType)
        {
            return GetEditableTargets(standardType);
        }

        public List<EAttributeType> GetEditableControlTolerances(EStandardType standardType)
        {
            return GetEditableTargets(standardType);
        }

        public bool IsUpdateScanAllowed(EStandardType standardType)
        {
            return true;
        }
    }
}

namespace ATSIICore.Util
{
    /// <summary>The host's settings file: it remembers the import folder.</summary>
    public class ATS2IniFile
    {
        private string _importDirectory = "";

        public virtual string GetImportFileDirectory()
        {
            return _importDirectory;
        }

        public virtual void SetImportFileDirectory(string fileName)
        {
            _importDirectory = Path.GetDirectoryName(fileName);
        }
    }
}
