// One test for each job of the TarTol editor, run as a user runs it from the start: the library
// screen built by the start's own composition on a temporary store, each dialog answered through
// its own controls, the result read where the user finds it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ATSIICore.Targets;
using NUnit.Framework;
using XRite.ColorEnumerations;
using XRite.UI.TigerStudio.Buttons;

namespace TarTolEditor.Tests
{
    [TestFixture]
    public class JobTests : UserActions
    {
        /// <summary>
        /// The text of the one selected row in the target list; Single throws when none or several
        /// rows are selected.
        /// </summary>
        private string SelectedTarget => Rows(_host.Libraries, "_lstBoxTargets").Single(r => r.Selected).Text;

        [Test]
        public void BrowseListsTheSelectedLibrarysTargetsAndFollowsTheSelection()
        {
            // Two inks and a paper are stored in Library, and an empty Alpha folder beside it
            // becomes a second library.
            Store(Ink("Yellow"), _host.Model.GenerateDefaultTargetPaperForTargetColor(TargetColor.CreatePaper("Paper", Group, 0, null, Data(M1))), Ink("Cyan"));
            Directory.CreateDirectory(Path.Combine(_folder, "Alpha"));
            Start();
            var libraries = Rows(_host.Libraries, "_lstBoxLibrary");
            // Libraries are listed by name, and no targets show until a library row is clicked.
            CollectionAssert.AreEqual(new[] { "Alpha", "Library" }, libraries.Select(r => r.Text));
            CollectionAssert.IsEmpty(Targets);
            Click(libraries[1]);
            // The clicked library's targets are listed sorted by name, not in the order they were
            // stored.
            CollectionAssert.AreEqual(new[] { "Cyan", "Paper", "Yellow" }, Targets);
            var actions = _host.Actions;
            // While only a library is selected, rename, duplicate and export are on. Clicking the
            // second target row (Paper) turns them off and leaves edit, delete, create and import
            // on.
            Assert.IsTrue(actions.RenameEnabled && actions.DuplicateEnabled && actions.ExportEnabled);
            Click(Rows(_host.Libraries, "_lstBoxTargets")[1]);
            Assert.IsTrue(actions.EditEnabled && actions.DeleteEnabled && actions.CreateEnabled && actions.ImportEnabled);
            Assert.IsFalse(actions.RenameEnabled || actions.DuplicateEnabled || actions.ExportEnabled);

            // As when the host shows the screen on a store without libraries.
            Directory.Delete(Library, true);
            Directory.Delete(Path.Combine(_folder, "Alpha"));
            _host.Model.SelectedLibraryIndex = -1;
            _host.Controller.ReloadSelectionList();
            Assert.IsFalse(actions.CreateEnabled || actions.ImportEnabled || actions.EditEnabled);
        }

        [Test]
        public void CreateInkFromLabAsksAgainForATakenNameAndCanCreateAnother()
        {
            Store(Ink("Cyan"));
            // Typing the name of a stored target gives the name box a red border. The handler then
            // changes the name to Blue and goes on.
            Do("Create", Click(Strings("DlgPickTarget.Ink")), Fill("Next", "_edtbxName", "Cyan", "_edtbxM1L", "52"), form =>
            {
                Assert.AreEqual(Color.Red, ((BtnEditBox) All(form).First(c => c.Name == "_edtbxName")).BorderColor);
                Fill("Next", "_edtbxName", "Blue")(form);
            }, Click("Save and Create Another"), Click("Cancel"));
            CollectionAssert.Contains(Stored("Blue").TargetColor.ColorDataList.Select(d => d.GetLab().L), 52.0);
            Assert.AreEqual("Blue", SelectedTarget);
        }

        [Test]
        public void CreateInkByMeasuring()
        {
            Start("--handheld", Measurements());
            Do("Create", Click(Strings("DlgPickTarget.Ink")), Measured("Cyan"), Click("Save"));
            // The measured Cyan must be stored with three colour data that carry reflectances.
            Assert.AreEqual(3, Stored("Cyan").TargetColor.ColorDataList.Count(d => d.IsReflsAvailable()));
        }

        [Test]
        public void CreatePaperFromLab()
        {
            // The paper branch opens a Lab form titled with the CreatePaperLab string, where the
            // M1 L value of 95 is typed.
            Do("Create", Click(Strings("DlgPickTarget.Paper")), form =>
            {
                Assert.AreEqual(Strings("CreatePaperLab"), form.Text);
                Fill("Next", "_edtbxName", "Paper", "_edtbxM1L", "95")(form);
            }, Click("Save"));
            var paper = Stored("Paper");
            Assert.AreEqual(ETargetType.PAPER, paper.TargetType);
            CollectionAssert.Contains(paper.TargetColor.ColorDataList.Select(d => d.GetLab().L), 95.0);
        }

        [Test]
        public void CreateOverprint()
        {
            Store(Ink("Cyan"), Ink("Magenta"));
            // The overprint is named from its inks joined by " + ", stored with the type
            // OVERPRINT, and selected in the list.
            Do("Create", Click(Strings("DlgPickTarget.2 Color Overprint")), Click("Cyan", "Magenta", "Next"), Click("Save"));
            Assert.AreEqual(ETargetType.OVERPRINT, Stored("Cyan + Magenta").TargetType);
            Assert.AreEqual("Cyan + Magenta", SelectedTarget);
        }

        [Test]
        public void Create3ColorOverprint()
        {
            Store(Ink("Cyan"), Ink("Magenta"), Ink("Yellow"));
            Form pick = null;
            // The picker form is kept so that the test can check, after the later dialogs close,
            // that it was disposed.
            Do("Create", form => Click(Strings("DlgPickTarget.3 Color Overprint"))(pick = form), Click("Cyan", "Magenta", "Yellow", "Next"), Click("Save"));
            Assert.AreEqual(ETargetType.OVERPRINT3, Stored("Cyan + Magenta + Yellow").TargetType);
            Assert.IsTrue(pick.IsDisposed, "the type picker is released");
        }

        [Test]
        public void CreateGrayBalanceWithTheDefaultPercentages()
        {
            Store(Ink("Cyan"), Ink("Magenta"), Ink("Yellow"));
            Do("Create", Click(Strings("DlgPickTarget.Gray Balance 2")), form =>
            {
                // The Gray Balance 2 picker shows the default percentages 50%, 40% and 40% beside
                // the three ink wells. Those percentages then appear in the stored target's name.
                CollectionAssert.AreEqual(new[] { "50%", "40%", "40%" }, new[] { "_lblPerc1", "_lblPerc2", "_lblPerc3" }.Select(n => All(form).First(c => c.Name == n).Text));
                Click("Cyan", "Magenta", "Yellow", "Next")(form);
            }, Click("Save"));
            Assert.AreEqual(ETargetType.GRAY_BALANCE, Stored("Cyan 50% + Magenta 40% + Yellow 40%").TargetType);
        }

        [Test]
        public void EditStoresTheChangeOnSaveOnly()
        {
            Start("--handheld", Measurements());
            Store(Ink("Cyan"));
            // Before the button is pressed, the handler waits until the grid's target holds
            // reflectances from the update scan. This way Cancel is tried on a target already
            // changed in memory.
            Func<string, Action<Form>> scanThen = button => form =>
            {
                WaitFor(() => ((Target) All(form).OfType<PropertyGrid>().Single().SelectedObject).TargetColor.ColorDataList[0].IsReflsAvailable());
                Click(button)(form);
            };
            Do("Edit", scanThen("Cancel"));
            // Cancel leaves the stored file without reflectances; only Save writes them.
            Assert.IsFalse(Stored("Cyan").TargetColor.ColorDataList[0].IsReflsAvailable());
            Do("Edit", scanThen("Save"));
            Assert.IsTrue(Stored("Cyan").TargetColor.ColorDataList[0].IsReflsAvailable());
        }

        [Test]
        public void DuplicateRenamesTheTintsThenEdits()
        {
            Store(Ink("Cyan"));
            // Duplicate asks for the new name and then opens the editor. Saving stores Blue beside
            // Cyan, with the tint colours 25%, 50% and 75% renamed after Blue as well.
            Do("Duplicate", Fill("OK", "", "Blue"), Click("Save"));
            CollectionAssert.AreEqual(new[] { "Blue", "Cyan" }, Targets);
            CollectionAssert.AreEqual(new[] { "Blue", "Blue 25%", "Blue 50%", "Blue 75%" }, Stored("Blue").GetTargetColors().Select(c => c.ColorName));
        }

        [Test]
        public void Rename()
        {
            Store(Ink("Cyan"));
            // The rename dialog's button is labelled with the Finish string.
            Do("Rename", Fill(Strings("Finish"), "", "Blue"));
            CollectionAssert.AreEqual(new[] { "Blue" }, Targets);
        }

        [Test]
        public void DeleteAsksAndRemovesOnlyOnYes()
        {
            Store(Ink("Cyan"));
            // No keeps the target. Yes deletes Cyan.tt, and with no target left to select, Delete
            // becomes disabled.
            Do("Delete", Click("No"));
            CollectionAssert.AreEqual(new[] { "Cyan" }, Targets);
            Do("Delete", Click("Yes"));
            Assert.IsFalse(File.Exists(Path.Combine(Library, "Cyan.tt")));
            CollectionAssert.IsEmpty(Targets);
            Assert.IsFalse(_host.Actions.DeleteEnabled);
        }

        [Test]
        public void ImportReadsAnOlderFileOffersTheConversionAndAsksToOverwrite()
        {
            Store(Ink("Cyan"));
            var file = Path.Combine(_folder, "old.tt");
            _host.Model.WriteTarget(Ink("Cyan", M0), file);
            // The regex strips the elements m_standard, m_darrPolarizedRefls, _calSpaceType and
            // both measurement condition elements, empty or not, from the written file.
            File.WriteAllText(file, Regex.Replace(File.ReadAllText(file), "<(m_standard|m_darrPolarizedRefls|_calSpaceType|_colorimetricMeasurementCondition|_densitometricMeasurementCondition)[ >].*?(</\\1>|/>)", ""));
            // The first Yes accepts the conversion offered for the stripped file, and the second
            // overwrites the Cyan already stored.
            Do("Import", Fill("Open", "", file), Click("Yes"), Click("Yes"));
            var imported = Stored("Cyan").TargetColor.ColorDataList.Single();
            // The file was written under M0, yet the converted data come in as M1 under D65
            // without polarization, with XRGA calibration.
            Assert.AreEqual(DeviceMeasurementCondition.M1__D65__NoPol, imported.ColorimetricMeasurementCondition);
            Assert.AreEqual(ECalSpaceType.XRGA, imported.GetCalibrationSpaceType());
        }

        [Test]
        public void ExportWritesAFileThatImportReadsBack()
        {
            Store(Ink("Cyan"));
            var file = Path.Combine(_folder, "exported.tt");
            // The exported file is read back by import after the target is deleted, and Cyan must
            // be listed again.
            Do("Export", Fill("Save", "", file));
            Do("Delete", Click("Yes"));
            Do("Import", Fill("Open", "", file));
            CollectionAssert.AreEqual(new[] { "Cyan" }, Targets);
        }

        [Test]
        public void LaunchFromAnotherModuleCreatesInTheGivenLibrary()
        {
            Directory.CreateDirectory(Path.Combine(_folder, "Alpha"));
            Start();
            string ink = null, paper = null;
            // Library index 1 is Library, since Alpha sorts first. The ink sequence returns the
            // created name, and a cancelled paper sequence returns an empty string.
            Answer(() => ink = _host.Controller.LaunchSolidInkCreateSequence(_host.Form, 1), Fill("Next", "_edtbxName", "Cyan"), Click("Save"));
            Answer(() => paper = _host.Controller.LaunchPaperCreateSequence(_host.Form, 1), Click("Cancel"));
            CollectionAssert.AreEqual(new[] { "Cyan", "" }, new[] { ink, paper });
            Assert.IsTrue(File.Exists(Path.Combine(Library, "Cyan.tt")));

            // a target that cannot be stored: the screen's own library is selected again
            var selected = _host.Model.SelectedLibraryIndex;
            // A folder named Magenta.tt keeps the target file from being written, so saving shows
            // an error. Afterwards the screen's selected library index must be the one it had
            // before.
            Directory.CreateDirectory(Path.Combine(Library, "Magenta.tt"));
            Answer(() => _host.Controller.LaunchSolidInkCreateSequence(_host.Form, 1), Fill("Next", "_edtbxName", "Magenta"), Click("Save"), Read);
            Assert.AreEqual(selected, _host.Model.SelectedLibraryIndex);
        }

        [Test]
        public void HelpOpensEachScreensTopic()
        {
            var topics = new List<string>();
            // Reads the shown message into _message and keeps it as the next topic.
            Action<Form> read = form =>
            {
                Read(form);
                topics.Add(_message);
            };
            // Help is asked on the type picker and then on the ink's next screen; each topic is
            // read from the message that opens.
            Do("Create", Click("?"), read, Click(Strings("DlgPickTarget.Ink")), Click("?"), read, Click("Cancel"));
            StringAssert.Contains("TE_PickTarget.htm", topics[0]);
            StringAssert.Contains("TE_PickTarget_Target.htm", topics[1]);
        }
    }
}
