/*
 * Tests the overprint, three-colour and gray balance creation logic on three solid inks. It also
 * tests the library model, joined to a file store by the program's own composition, on a temporary
 * folder holding the libraries Alpha and Beta. SetUp creates a fresh folder for each test, and
 * TearDown deletes it with everything stored inside.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ATSIICore;
using ATSIICore.DefaultSettings;
using ATSIICore.Targets;
using NUnit.Framework;
using TarTolEditor.Data;
using TarTolEditor.Host;
using TarTolEditor.UI;
using XRite.ColorEnumerations;
using XRite.ColorEnumerations.ColorStructs;

namespace TarTolEditor.Tests
{
    [TestFixture]
    public class ModelTests
    {
        private string _folder;

        [SetUp]
        public void SetUp()
        {
            _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // Beta is created before Alpha, yet the model is expected to list Alpha first.
            Directory.CreateDirectory(Path.Combine(_folder, "Beta"));
            Directory.CreateDirectory(Path.Combine(_folder, "Alpha"));
        }

        [TearDown]
        public void TearDown()
        {
            Directory.Delete(_folder, true);
        }

        private static TargetColor Solid(string name, double l, double a, double b, DeviceMeasurementCondition condition = DeviceMeasurementCondition.M1)
        {
            // Typed Lab data under D65/10, status T and XRGA, with the condition M1 unless another
            // is given.
            var data = new ColorData(new CIELABCOORD(l, a, b), EIllumObs.D65_10, EDensityStatus.StatusT, ECalSpaceType.XRGA, condition);
            return new TargetColorUtility().CreateSolid(name, new TemplateColorGroup { Name = "Alpha" }, new List<ColorData> { data });
        }

        private static ArrayList Inks()
        {
            return new ArrayList { Solid("Cyan", 55, -37, -50), Solid("Magenta", 48, 74, -3), Solid("Yellow", 89, -5, 93) };
        }

        // The model joined to the file store by the start's own composition.
        private static LibraryModelTarTol CreateModel(string folder)
        {
            var host = HostComposition.Build(new[] { folder });
            // Only the model is needed, so the form is disposed at once.
            host.Form.Dispose();
            return host.Model;
        }

        [Test]
        public void OverprintLogic_FillsInkWellsInTurnAndCombinesThem()
        {
            var logic = new CreateOverprintBusinessLogic(Inks());
            // Asking for the colour before any well is filled and CreateColorContainer is called
            // throws.
            Assert.Throws<ApplicationException>(() => logic.GetTargetColor());
            logic.SetSelectedItem(0);
            Assert.IsFalse(logic.AreAllInkWellsFilled());
            // Cyan (item 0) fills well 0 and Yellow (item 2) fills well 1. This logic has two
            // wells, so moving on from the last one leaves well 1 selected, and well 2 is out of
            // range.
            logic.SelectNextInkWell();
            logic.SetSelectedItem(2);
            logic.SelectNextInkWell();
            Assert.AreEqual(1, logic.SelectedIndex);
            Assert.IsTrue(logic.AreAllInkWellsFilled());
            Assert.Throws<ArgumentException>(() => logic.SelectInkWell(2));
            Assert.AreEqual("Yellow", ((TargetColor)logic.GetCurrentColorContainer()).ColorName);

            logic.CreateColorContainer();
            TargetColor overprint = logic.GetTargetColor();
            // The name joins the wells' inks in order. Cyan over Yellow should show green, with G
            // more than 50 above both R and B.
            Assert.AreEqual("Cyan + Yellow", overprint.ColorName);
            Assert.AreEqual(ColorBar.EPatchType.Overprint, overprint.ColorType);
            Assert.AreEqual("Cyan", overprint.Color1.ColorName);
            var green = overprint.GetColor();
            Assert.That(green.G, Is.GreaterThan(green.R + 50).And.GreaterThan(green.B + 50));
            // Both inks are under M1, so the overprint's conditions are consistent.
            Assert.IsTrue(MeasurementConditionUtility.VerifyConsistentMeasurementConditions(overprint));
        }

        [Test]
        public void ThreeColorAndGrayBalanceLogic_UseThreeInkWells()
        {
            var inks = Inks();
            // Black, under M0, is added as item 3.
            inks.Add(Solid("Black", 20, 0, 0, DeviceMeasurementCondition.M0));
            var overprint = new Create3ColorOverprintBusinessLogic(inks);
            var grayBalance = new CreateGrayBalanceBusinessLogic(inks, new DefaultSettingsDataSource().LoadDefaultGrayBalancePercents(EGrayBalanceType.GRAY_BALANCE_2));
            // The three-colour wells carry no labels, while the gray balance wells are labelled
            // with the default Gray Balance 2 percentages.
            Assert.IsFalse(overprint.HasInkWellLabels());
            Assert.IsTrue(grayBalance.HasInkWellLabels());
            CollectionAssert.AreEqual(new[] { "50%", "40%", "40%" }, grayBalance.GetInkWellLabels());
            foreach (var logic in new CreateOverprintBusinessLogic[] { overprint, grayBalance })
            {
                for (int i = 0; i < 3; i++)
                {
                    logic.SelectInkWell(i);
                    // For the three-colour overprint, well 2 takes Black instead of Yellow. That
                    // mixes M1 and M0, so the consistency check below fails. Gray balance takes
                    // Cyan, Magenta and Yellow.
                    logic.SetSelectedItem(i == 2 && logic == overprint ? 3 : i);
                }
                Assert.IsTrue(logic.AreAllInkWellsFilled());
                logic.CreateColorContainer();
            }
            Assert.AreEqual("Cyan + Magenta + Black", overprint.GetTargetColor().ColorName);
            Assert.IsFalse(MeasurementConditionUtility.VerifyConsistentMeasurementConditions(overprint.GetTargetColor()));
            TargetColor gray = grayBalance.GetTargetColor();
            Assert.AreEqual("Cyan 50% + Magenta 40% + Yellow 40%", gray.ColorName);
            Assert.AreEqual(ColorBar.EPatchType.GrayBalance, gray.ColorType);
            var neutral = gray.GetColor();
            // Neutral here means that the channel differences, R to G plus G to B, add up to less
            // than 30.
            Assert.That(Math.Abs(neutral.R - neutral.G) + Math.Abs(neutral.G - neutral.B), Is.LessThan(30));
        }

        [Test]
        public void LibraryModel_ListsStoresRenamesAndRemovesTargetsInTheStore()
        {
            var model = CreateModel(_folder);
            // Libraries are listed by name, and the model's library type is the string Target.
            model.ReloadColorGroups();
            CollectionAssert.AreEqual(new[] { "Alpha", "Beta" }, model.GetColorGroupItemNames());
            Assert.AreEqual("Target", model.GetLibraryType());
            // Index 0 is Alpha, the group that the inks and the paper are created in.
            model.ReloadTargetColors(0);
            foreach (TargetColor ink in Inks())
            {
                model.StoreTarget(model.GenerateDefaultTargetInkForTargetColor(ink));
            }
            var paper = TargetColor.CreatePaper("Paper", new TemplateColorGroup { Name = "Alpha" }, 0, null, Solid("x", 95, 0, -2).ColorDataList);
            model.StoreTarget(model.GenerateDefaultTargetPaperForTargetColor(paper));

            model.ReloadTargetColors(0);
            // Names are listed sorted, and the solid list leaves the paper out.
            CollectionAssert.AreEqual(new[] { "Cyan", "Magenta", "Paper", "Yellow" }, model.GetItemNames());
            CollectionAssert.AreEqual(new[] { "Cyan", "Magenta", "Yellow" }, model.GetSolidTargetColorListForCurrentLibrary().Cast<TargetColor>().Select(c => c.ColorName));
            // Empty names, taken names and names containing a slash are invalid.
            // IsInvalidTargetName checks only the named library, so Cyan is free in Beta.
            Assert.IsTrue(model.IsInvalidItemName(""));
            Assert.IsTrue(model.IsInvalidItemName("Cyan"));
            Assert.IsTrue(model.IsInvalidItemName("Cyan/Blue"));
            Assert.IsFalse(model.IsInvalidItemName("Black"));
            Assert.IsTrue(model.IsInvalidTargetName("Cyan", "Alpha"));
            Assert.IsFalse(model.IsInvalidTargetName("Cyan", "Beta"));

            // GetItemInLibraryIndex turns a name into the list index that selects the target.
            model.ItemListIndex = model.GetItemInLibraryIndex("Yellow");
            var yellow = (TargetInk)model.GetSelectedTarget();
            Assert.AreEqual(89, yellow.TargetColor.ColorDataList[0].GetLab().L, 1e-9);
            Assert.AreEqual("Yellow 50%", yellow.GetTintTargetColor(50).ColorName);
            // After the rename and a reload, Gelb sorts to index 1, and its tint names follow the
            // new name.
            model.RenameSelectedItem("Gelb");
            model.ReloadTargetColors(0);
            CollectionAssert.AreEqual(new[] { "Cyan", "Gelb", "Magenta", "Paper" }, model.GetItemNames());
            model.ItemListIndex = 1;
            Assert.AreEqual("Gelb 50%", ((TargetInk)model.GetSelectedTarget()).GetTintTargetColor(50).ColorName);

            model.ItemListIndex = model.GetItemInLibraryIndex("Paper");
            // Removing the selected Paper leaves three names and no selected item.
            model.RemoveSelectedItem();
            model.ReloadTargetColors(0);
            CollectionAssert.AreEqual(new[] { "Cyan", "Gelb", "Magenta" }, model.GetItemNames());
            Assert.IsFalse(model.IsItemSelectionListSelected);
        }
    }
}
