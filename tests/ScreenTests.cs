/*
 * Tests drive the editor's screens much as a user would: they type into private controls, click
 * checkboxes, list rows and buttons through the UserActions helpers, then check what each form
 * offers and enables. Field reaches a private control by reflection, searching up the base types.
 * Solids builds four solid inks, which the overprint, gray-balance and library-panel tests all
 * share. FillInkWellsInTurn holds the checks common to both overprint forms. ShowPickTargetType
 * runs its dialog modally and acts from the Shown event, inside the dialog's own loop.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ATSIICore;
using ATSIICore.DefaultSettings;
using ATSIICore.Targets;
using NUnit.Framework;
using TarTolEditor.UI;
using TarTolEditor.View;
using XRite.ColorEnumerations;
using XRite.ColorEnumerations.ColorStructs;
using XRite.UI.TigerStudio;
using XRite.UI.TigerStudio.ListBox;
using XRite.Utility.Application;
using static TarTolEditor.Tests.UserActions;

namespace TarTolEditor.Tests
{
    /// <summary>The rules of the screens, driven through their controls as a user would.</summary>
    [TestFixture]
    public class ScreenTests
    {
        [Test]
        public void InkLabOffersTheCheckedConditionsWithTheTypedLab()
        {
            using (var form = new FrmCreateInkLab())
            {
                form.SetEllumObsAndDensityStatus(EIllumObs.D50_2, EDensityStatus.StatusT, EApplicationType.TarTol,
                    new DefaultSystemCalSpaceType(null, null, EApplicationType.TarTol));
                Field<NumericEditBox>(form, "_edtbxM1L").Text = "52";
                Field<NumericEditBox>(form, "_edtbxM1b").Text = "-20";
                // With M1's L and b typed, all three conditions are offered, in the order M0, M1
                // with embedded white base, M3.
                CollectionAssert.AreEqual(
                    new[] { DeviceMeasurementCondition.M0, DeviceMeasurementCondition.M1_EmbeddedWhiteBase, DeviceMeasurementCondition.M3 },
                    form.GetAvailableColorData().Select(d => d.ColorimetricMeasurementCondition));

                // Unchecking M0 and M3 leaves M1 as the only condition offered.
                Click(Field<Control>(form, "_ckbxM0"));
                Click(Field<Control>(form, "_ckbxM3"));
                var offered = form.GetAvailableColorData().Single();
                var lab = offered.GetLab();
                Assert.AreEqual(DeviceMeasurementCondition.M1_EmbeddedWhiteBase, offered.ColorimetricMeasurementCondition);
                // Only L and b were typed, and the test expects a to come back as 0 beside them.
                CollectionAssert.AreEqual(new[] { 52.0, 0, -20 }, new[] { lab.L, lab.a, lab.b });
                Assert.IsTrue(form.NextEnabled);

                // With M1 also unchecked, no condition remains, so nothing is offered and Next is
                // disabled.
                Click(Field<Control>(form, "_ckbxM1"));
                Assert.IsEmpty(form.GetAvailableColorData());
                Assert.IsFalse(form.NextEnabled);
            }
        }

        [Test]
        public void OverprintFillsBothInkWellsInTurnThenShowsTheOverprint()
        {
            using (var form = new FrmCreateOverprint())
            {
                var solids = Solids();
                var logic = new CreateOverprintBusinessLogic(solids);
                form.SetModel(logic);
                // The overprint form has two ink wells to fill.
                FillInkWellsInTurn(form, solids, logic, 2);
            }
        }

        [Test]
        public void GrayBalanceShowsItsPercentagesAndFillsThreeInkWells()
        {
            using (var form = new FrmCreateThreeColorOverprint())
            {
                var solids = Solids();
                var logic = new CreateGrayBalanceBusinessLogic(solids, new GrayBalanceTintValues(50, 40, 30));
                form.SetModel(logic);
                // The tint values 50, 40 and 30 appear on the three percentage labels in the order
                // given.
                CollectionAssert.AreEqual(new[] { "50%", "40%", "30%" },
                    new[] { "_lblPerc1", "_lblPerc2", "_lblPerc3" }.Select(n => Field<Control>(form, n).Text));
                FillInkWellsInTurn(form, solids, logic, 3);
            }
        }

        [Test]
        public void PickTargetTypeReturnsTheClickedTypeAndOffersPaperOnlyWhenEnabled()
        {
            // With paper enabled, the second row is PAPER.
            Assert.AreEqual(ESelectionType.PAPER, ShowPickTargetType(true, form => Click(Rows(form, "_lstTargetTypes")[1])).SelectionType);

            var withoutPaper = ShowPickTargetType(false, form => Click(Rows(form, "_lstTargetTypes")[1]));
            // Without paper, the second row is the two-color overprint and the list has six rows.
            Assert.AreEqual(ESelectionType.TWO_COLOR_OVERPRINT, withoutPaper.SelectionType);
            Assert.AreEqual(6, Rows(withoutPaper, "_lstTargetTypes").Count);
        }

        [Test]
        public void PickTargetTypeCancelReturnsNotSelected()
        {
            var form = ShowPickTargetType(true, f =>
            {
                Click(Rows(f, "_lstTargetTypes")[0]);
                // Cancel after a click on row 0 still yields NOT_SELECTED.
                Click(Field<Control>(f, "_btnCancel"));
            });
            Assert.AreEqual(ESelectionType.NOT_SELECTED, form.SelectionType);
        }

        [Test]
        public void LibraryPanelRaisesTheIndexOfTheLibraryOrTargetClicked()
        {
            using (var panel = new PnlTarTolLibrary())
            {
                var libraries = new List<int>();
                var targets = new List<int>();
                panel.SelectedLibraryIndexChanged += libraries.Add;
                panel.SelectedIndexChanged += targets.Add;
                // Both lists are reloaded with -1 as the selected index, and each collected list
                // ends up holding only the index clicked below.
                panel.ReloadLibrarySelectionList(new List<TemplateColorGroup> { new TemplateColorGroup { Name = "A" }, new TemplateColorGroup { Name = "B" } }, -1);
                panel.ReloadSelectionList(Solids(), -1);

                Click(Rows(panel, "_lstBoxLibrary")[1]);
                Click(Rows(panel, "_lstBoxTargets")[2]);
                CollectionAssert.AreEqual(new[] { 1 }, libraries);
                CollectionAssert.AreEqual(new[] { 2 }, targets);
            }
        }

        /// <summary>Clicks the solid inks from the end of the list; each fills the next ink well.</summary>
        private static void FillInkWellsInTurn(FrmEditorsCreate form, ArrayList solids, CreateOverprintBusinessLogic logic, int wells)
        {
            var overprint = Field<ColorSwatch>(form, "_colorSwatchOverprint");
            // With four solids and two wells, well 1 takes row 3 (Ink 3) and well 2 takes row 2
            // (Ink 2). Each well's swatch, _colorSwatchColor plus the well number, must show that
            // ink's color.
            for (var well = 1; well <= wells; well++)
            {
                // Until the last well is filled, the overprint swatch stays empty and Next stays
                // disabled.
                Assert.IsTrue(overprint.EmptySwatch);
                Assert.IsFalse(form.NextEnabled);
                Click(Rows(form, "_lstBox")[solids.Count - well]);
                Assert.AreEqual(((TargetColor)solids[solids.Count - well]).GetColor(), Field<ColorSwatch>(form, "_colorSwatchColor" + well).Color);
            }
            Assert.IsFalse(overprint.EmptySwatch);
            // Once every well is filled, the swatch shows the color the model computes for the
            // overprint.
            Assert.AreEqual(logic.GetTargetColor().GetColor(), overprint.Color);
            Assert.IsTrue(form.NextEnabled);
        }

        /// <summary>Shows the dialog modal, as the shower does, and lets the user act on it.</summary>
        private static FrmPickTargetType ShowPickTargetType(bool paperEnabled, Action<FrmPickTargetType> user)
        {
            var form = new FrmPickTargetType(paperEnabled);
            form.Shown += (s, e) =>
            {
                // The user's actions run only after the dialog is on screen, inside the modal loop
                // that ShowDialog starts.
                user(form);
                form.DialogResult = DialogResult.Abort; // ends the dialog even when the user's clicks did not
            };
            form.ShowDialog();
            // The form comes back undisposed, so the caller can read SelectionType and its rows
            // after the dialog closes.
            return form;
        }

        private static ArrayList Solids()
        {
            var list = new ArrayList();
            foreach (var lab in new[] { new CIELABCOORD(55, -37, -50), new CIELABCOORD(48, 74, -3), new CIELABCOORD(89, -5, 93), new CIELABCOORD(16, 0, 0) })
            {
                // The name takes list.Count before the Add, so the inks are Ink 0 to Ink 3. Each
                // carries one M1, D50_2, Status T measurement.
                list.Add(new TargetColorUtility().CreateSolid("Ink " + list.Count, new TemplateColorGroup { Name = "Lib" }, new List<ColorData>
                {
                    new ColorData(lab, EIllumObs.D50_2, EDensityStatus.StatusT, ECalSpaceType.XRGA, DeviceMeasurementCondition.M1)
                }));
            }
            return list;
        }

        private static T Field<T>(object owner, string name)
        {
            // The private fields of a base class are not returned for a derived type, so the
            // search climbs the chain. A name found on no type makes the loop reach a null
            // BaseType, and the next GetField call then throws.
            for (var type = owner.GetType(); ; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
        }
    }
}
