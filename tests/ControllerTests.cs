// The library screen's refusals and the handheld device's cases beyond the job tests, through the
// start's own composition on the file store in a temporary folder; the test answers each dialog as a
// user would.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ATSIICore;
using ATSIICore.Targets;
using Handheld;
using NUnit.Framework;
using TarTolEditor.View;
using XRite.ColorEnumerations;
using XRite.Utility.Application;

namespace TarTolEditor.Tests
{
    [TestFixture]
    public class ControllerTests : UserActions
    {
        /// <summary>
        /// Both cases pick Cyan and then Magenta for a two-colour overprint. In the first case
        /// Magenta is stored under M0 while Cyan is under M1, so the mixed conditions are refused.
        /// In the second case both inks are M1, but a target named Cyan + Magenta already exists,
        /// so the name is refused.
        /// </summary>
        [TestCase(M0, "InconsistentOverprintColorMeasCond")]
        [TestCase(M1, "LibraryControllerTarTol.Target named [ {0} ] already exists.  This target cannot be created")]
        public void OverprintIsRefused(DeviceMeasurementCondition magentaCondition, string message)
        {
            Store(Ink("Cyan", M1), Ink("Magenta", magentaCondition), Ink("Cyan + Magenta", M1));
            Do("Create", Click(Strings("DlgPickTarget.2 Color Overprint")), Click("Cyan", "Magenta", "Next"), Read);
            StringAssert.StartsWith(string.Format(Strings(message), "Cyan + Magenta"), _message);
            // Three files were stored beforehand, so a count of three shows that the refused
            // overprint was not written.
            Assert.AreEqual(3, Directory.GetFiles(Library).Length);
        }

        [Test]
        public void ImportRefusesATypeOtherThanInkOrPaper()
        {
            var file = Path.Combine(_folder, "overprint.tt");
            // An overprint is written to a file outside the library and then offered to import,
            // which accepts only ink or paper.
            _host.Model.WriteTarget(_host.Model.GenerateDefaultTargetOverprintForTargetColor(
                TargetColor.CreateOverprint(Group, "Cyan", Group, 0, null, Data(M1), "Magenta", Group, 0, null, Data(M1))), file);
            Do("Import", Fill("Open", "", file), Read);
            StringAssert.Contains(Strings("Only imports of Inks and Paper are allowed."), _message);
            // After the refusal the library folder holds no file at all.
            Assert.IsEmpty(Directory.GetFiles(Library));
        }

        /// <summary>
        /// The expected number of colour data carrying reflectances depends on the mode: one when
        /// started with --capricorn, three otherwise.
        /// </summary>
        [TestCase("--capricorn", 1)]
        [TestCase("", 3)]
        public void PaperIsMeasured(string mode, int measured)
        {
            Start(mode, "--handheld", Measurements());
            Do("Create", Click(Strings("DlgPickTarget.Paper")), Measured("Paper"), Click("Save"));
            var paper = _host.Model.GetSelectedTarget().TargetColor;
            // The created colour must be named Paper and also have the patch type Paper.
            Assert.AreEqual(new[] { "Paper", "Paper" }, new[] { paper.ColorName, paper.ColorType.ToString() });
            Assert.AreEqual(measured, paper.ColorDataList.Count(d => d.IsReflsAvailable()));
        }

        [Test]
        public void PaperIsNotOfferedByADensityOnlyCapricornDevice()
        {
            Start("--capricorn", "--density-only", "--handheld", Measurements());
            Do("Create", form =>
            {
                // The picker's control texts are joined into _message and the dialog is closed
                // without a choice, so the asserts below can read which target types were offered.
                _message = string.Join(",", All(form).Select(c => c.Text));
                form.Close();
            });
            StringAssert.Contains(Strings("DlgPickTarget.Ink"), _message);
            StringAssert.DoesNotContain(Strings("DlgPickTarget.Paper"), _message);
        }

        [Test]
        public void ADensityOnlyDeviceCreatesAnInkFromLab()
        {
            // A density-only device still lets an ink be made from typed Lab values: the M1 L
            // field is set to 52, and the stored ink must carry that L.
            Start("--density-only", "--handheld", Measurements());
            Do("Create", Click(Strings("DlgPickTarget.Ink")), Fill("Next", "_edtbxName", "Cyan", "_edtbxM1L", "52"), Click("Save"));
            CollectionAssert.Contains(Stored("Cyan").TargetColor.ColorDataList.Select(d => d.GetLab().L), 52.0);
            CollectionAssert.Contains(Targets, "Cyan");
        }

        [Test]
        public void AHandheldErrorIsShown()
        {
            // This handheld source file does not exist. The error shown must name it, and
            // cancelling the create sequence leaves the library empty.
            var file = Path.Combine(_folder, "missing.txt");
            Start("--handheld", file);
            Do("Create", Click(Strings("DlgPickTarget.Ink")), Read, Click("Cancel"));
            StringAssert.Contains(file, _message);
            Assert.IsEmpty(Directory.GetFiles(Library));
        }

        [TestCase(EApplicationType.TarTol)]
        [TestCase(EApplicationType.EasyTrax)]
        public void MeasureFormOffersWhatWasMeasured(EApplicationType applicationType)
        {
            // The measure form is driven directly here, without the library screen.
            var form = new FrmCreateTargetMeasure();
            form.SetEllumObsAndDensityStatus(EIllumObs.D50_2, EDensityStatus.StatusE, applicationType, null);
            Assert.IsFalse(form.NextEnabled);
            var polarized = new HandheldData(M3, Reflectances());
            // One event brings an M0 reading and a polarized M3 reading; the form accepts it,
            // enables Next and offers both conditions in that order.
            Assert.IsTrue(form.OnHandheldEvent(new EventHandheld(new List<HandheldData> { new HandheldData(M0, Reflectances()), polarized })));
            Assert.IsTrue(form.NextEnabled);
            var offered = form.GetAvailableColorData();
            CollectionAssert.AreEqual(new[] { M0, M3 }, offered.Select(d => d.ColorimetricMeasurementCondition));
            // The M3 colour data should carry the polarized reading's measured density for
            // EasyTrax only; for TarTol the assert expects the two values to differ.
            Assert.AreEqual(applicationType == EApplicationType.EasyTrax, offered[1].GetDensity().y == polarized.MeasuredDensity.y);
        }

        [Test]
        public void MeasureFormRefusesAnUnknownApplicationType()
        {
            var form = new FrmCreateTargetMeasure();
            form.SetEllumObsAndDensityStatus(EIllumObs.D50_2, EDensityStatus.StatusT, EApplicationType.APPTYPE_ATS2_REFLECTION, null);
            var accepted = true;
            // For this application type the form refuses the handheld event and shows a dialog,
            // which is closed. Next stays disabled and no colour data are offered.
            Answer(() => accepted = form.OnHandheldEvent(new EventHandheld(new List<HandheldData> { new HandheldData(M1, Reflectances()) })), f => f.Close());
            Assert.IsFalse(accepted || form.NextEnabled);
            Assert.IsEmpty(form.GetAvailableColorData());
        }
    }
}
