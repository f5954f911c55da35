/*
 * Unit tests that drive three import scan processors with strict Rhino Mocks mocks:
 * ColorDataScanProcessor and TargetColorScanProcessor, which share one mocked body scanner and one
 * mocked field searcher, and a real FieldSearcher over the names "one" and "two". Each Process
 * test first records the exact calls it expects: Initialize on the searcher, ScanBody over the
 * item, then one Found query per field and, for each missing field, the element created and
 * prepended with its default value. The recorded calls are then replayed inside ReplayAndVerify.
 * Any extra, missing or differently argued call fails the test.
 */
using NUnit.Framework;
using Rhino.Mocks;
using XRite.ColorEnumerations;
using XRite.Utility;
using XRite.Utility.Rhino;

namespace TarTolEditor.Data.ImportPreprocessor
{
	/// <summary>
	/// NUnit tests for classes in TargetImportScanProcessors.cs.
	/// </summary>
	[TestFixture]
	public class TestTargetImportScanProcessors : MockTestClass
	{
		/// <summary>
		/// Processor under test, built in SetupImpl over the shared scanner and searcher mocks.
		/// </summary>
		ColorDataScanProcessor colorData;
		/// <summary>
		/// Mocked body scanner; every Process test expects exactly one ScanBody call with the
		/// searcher mock, the document and the item.
		/// </summary>
		ITargetImportBodyProcessor scanner;
		/// <summary>
		/// Mocked searcher whose Found answers choose which missing-field branch each ColorData and
		/// TargetColor test walks through.
		/// </summary>
		IFieldSearcher fieldSearcherMock;
		IXmlDocument document;
		IXmlNode item;
		/// <summary>
		/// Real searcher used only by the FieldSearcher tests, so its found flags come from actual
		/// Process calls rather than from recorded answers.
		/// </summary>
		FieldSearcher fieldSearcher;
		TargetColorScanProcessor targetColor;


		#region Setup/Teardown

		/// <summary>
		/// Set up the test face.
		/// </summary>
		protected override void SetupImpl()
		{
			// Both processors get the same scanner and searcher mocks, so one test's recorded
			// expectations apply to whichever processor it calls.
			scanner = Mocks.CreateMock<ITargetImportBodyProcessor>();
			fieldSearcherMock = Mocks.CreateMock<IFieldSearcher>();
			colorData = new ColorDataScanProcessor(scanner, fieldSearcherMock);

			// Only these two names can ever be reported as found; any other item name is ignored.
			fieldSearcher = new FieldSearcher(new string[] { "one", "two" });
			targetColor = new TargetColorScanProcessor(scanner, fieldSearcherMock);

			// Strict mocks: a call that was not recorded before replay fails the test.
			document = Mocks.CreateMock<IXmlDocument>();
			item = Mocks.CreateMock<IXmlNode>();
		}


		#endregion

		[Test]
		public void test_ColorDataScanProcessor_Match()
		{
			// Matching is by ending: the bare name and a prefixed name pass, but trailing text
			// after the name fails.
			Assert.IsTrue(colorData.Match("ColorData"));
			Assert.IsTrue(colorData.Match("PrefixColorData"));
			Assert.IsFalse(colorData.Match("ColorDataSuffix"));
		}

		[Test]
		public void test_ColorDataScanProcessor_Process()
		{
			// Mocks for the element, attribute and attribute collection that are built when
			// m_darrPolarizedRefls is missing.
			var xmlE = Mocks.CreateMock<IXmlElement>();
			var xmlA = Mocks.CreateMock<IXmlAttribute>();
			var xmlAC = Mocks.CreateMock<IXmlAttributeCollection>();

			// Process first resets the searcher and scans the item body with it, and only then
			// queries any field.
			fieldSearcherMock.Initialize();
			scanner.ScanBody(fieldSearcherMock, document, item);

			// A missing polarized-reflectance field is added as an empty element carrying
			// xsi:null="1" in the XML Schema instance namespace, prepended to the item.
			Expect.Call(fieldSearcherMock.Found("m_darrPolarizedRefls")).Return(false);
			Expect.Call(document.CreateElement("m_darrPolarizedRefls")).Return(xmlE);
			Expect.Call(document.CreateAttribute("xsi:null", "http://www.w3.org/2001/XMLSchema-instance")).Return(xmlA);
			xmlA.Value = "1";
			Expect.Call(xmlE.Attributes).Return(xmlAC);
			xmlAC.Append(xmlA);
			item.PrependChild(xmlE);
			// D65 reflectances are absent, so nothing is removed from the document.
			Expect.Call(fieldSearcherMock.Found("m_darrD65Refls")).Return(false);

			// Both measurement conditions and the cal space type are found, so no further elements
			// are created.
			Expect.Call(fieldSearcherMock.Found("_colorimetricMeasurementCondition")).Return(true);
			Expect.Call(fieldSearcherMock.Found("_densitometricMeasurementCondition")).Return(true);

			Expect.Call(fieldSearcherMock.Found("_calSpaceType")).Return(true);


			ReplayAndVerify(delegate
			{
				// Process returns true even when it had to add elements to the item.
				Assert.IsTrue(colorData.Process(item, document));
			});
		}

		[Test]
		public void test_ColorDataScanProcessor_ProcessNoColorimetricMeasurementConditionFound()
		{
			// The same xmlE mock is returned by both CreateElement calls here, so
			// PrependChild(xmlE) is expected twice.
			var xmlE = Mocks.CreateMock<IXmlElement>();
			var xmlA = Mocks.CreateMock<IXmlAttribute>();
			var xmlAC = Mocks.CreateMock<IXmlAttributeCollection>();

			fieldSearcherMock.Initialize();
			scanner.ScanBody(fieldSearcherMock, document, item);

			Expect.Call(fieldSearcherMock.Found("m_darrPolarizedRefls")).Return(false);
			Expect.Call(document.CreateElement("m_darrPolarizedRefls")).Return(xmlE);
			Expect.Call(document.CreateAttribute("xsi:null", "http://www.w3.org/2001/XMLSchema-instance")).Return(xmlA);
			xmlA.Value = "1";
			Expect.Call(xmlE.Attributes).Return(xmlAC);
			xmlAC.Append(xmlA);
			item.PrependChild(xmlE);

			Expect.Call(fieldSearcherMock.Found("m_darrD65Refls")).Return(false);

			// A missing colorimetric condition is added with the text M1__D65__NoPol.
			Expect.Call(fieldSearcherMock.Found("_colorimetricMeasurementCondition")).Return(false);
			Expect.Call(document.CreateElement("_colorimetricMeasurementCondition")).Return(xmlE);
			xmlE.InnerText = "M1__D65__NoPol";
			item.PrependChild(xmlE);
			Expect.Call(fieldSearcherMock.Found("_densitometricMeasurementCondition")).Return(true);

			Expect.Call(fieldSearcherMock.Found("_calSpaceType")).Return(true);


			ReplayAndVerify(delegate
			{
				Assert.IsTrue(colorData.Process(item, document));
			});
		}

		[Test]
		public void test_ColorDataScanProcessor_ProcessNoDensitometricMeasurementConditionFound_NoPolarizedRefls()
		{
			var xmlE = Mocks.CreateMock<IXmlElement>();
			var xmlA = Mocks.CreateMock<IXmlAttribute>();
			var xmlAC = Mocks.CreateMock<IXmlAttributeCollection>();

			fieldSearcherMock.Initialize();
			scanner.ScanBody(fieldSearcherMock, document, item);

			Expect.Call(fieldSearcherMock.Found("m_darrPolarizedRefls")).Return(false);
			Expect.Call(document.CreateElement("m_darrPolarizedRefls")).Return(xmlE);
			Expect.Call(document.CreateAttribute("xsi:null", "http://www.w3.org/2001/XMLSchema-instance")).Return(xmlA);
			xmlA.Value = "1";
			Expect.Call(xmlE.Attributes).Return(xmlAC);
			xmlAC.Append(xmlA);
			item.PrependChild(xmlE);

			Expect.Call(fieldSearcherMock.Found("m_darrD65Refls")).Return(false);
			Expect.Call(fieldSearcherMock.Found("_colorimetricMeasurementCondition")).Return(true);

			// Polarized reflectances were just created as null, so the densitometric default is
			// M1__D65__NoPol.
			Expect.Call(fieldSearcherMock.Found("_densitometricMeasurementCondition")).Return(false);
			Expect.Call(document.CreateElement("_densitometricMeasurementCondition")).Return(xmlE);
			xmlE.InnerText = "M1__D65__NoPol";

			item.PrependChild(xmlE);

			Expect.Call(fieldSearcherMock.Found("_calSpaceType")).Return(true);


			ReplayAndVerify(delegate
			{
				Assert.IsTrue(colorData.Process(item, document));
			});
		}

		[Test]
		public void test_ColorDataScanProcessor_ProcessNoDensitometricMeasurementConditionFound_HasPolarizedRefls()
		{
			var xmlE = Mocks.CreateMock<IXmlElement>();

			fieldSearcherMock.Initialize();
			scanner.ScanBody(fieldSearcherMock, document, item);

			// The polarized field is present, so Process asks whether that element has an href
			// attribute; this query is not made when the field is missing.
			Expect.Call(fieldSearcherMock.Found("m_darrPolarizedRefls")).Return(true);
			Expect.Call(document.DoesElementHaveAttribute("m_darrPolarizedRefls", "href")).Return(true);
			Expect.Call(fieldSearcherMock.Found("m_darrD65Refls")).Return(false);
			Expect.Call(fieldSearcherMock.Found("_colorimetricMeasurementCondition")).Return(true);

			Expect.Call(fieldSearcherMock.Found("_densitometricMeasurementCondition")).Return(false);
			Expect.Call(document.CreateElement("_densitometricMeasurementCondition")).Return(xmlE);
			// With an href present, the densitometric default becomes M2__NoPol instead of
			// M1__D65__NoPol.
			xmlE.InnerText = "M2__NoPol";

			item.PrependChild(xmlE);

			Expect.Call(fieldSearcherMock.Found("_calSpaceType")).Return(true);


			ReplayAndVerify(delegate
			{
				Assert.IsTrue(colorData.Process(item, document));
			});
		}

		[Test]
		public void test_ColorDataScanProcessor_ProcessNoDensitometricMeasurementConditionFound_HasNullPolarizedRefls()
		{
			var xmlE = Mocks.CreateMock<IXmlElement>();

			fieldSearcherMock.Initialize();
			scanner.ScanBody(fieldSearcherMock, document, item);

			Expect.Call(fieldSearcherMock.Found("m_darrPolarizedRefls")).Return(true);
			// A polarized element without href counts like an absent one, so the default stays
			// M1__D65__NoPol.
			Expect.Call(document.DoesElementHaveAttribute("m_darrPolarizedRefls", "href")).Return(false);
			Expect.Call(fieldSearcherMock.Found("m_darrD65Refls")).Return(false);
			Expect.Call(fieldSearcherMock.Found("_colorimetricMeasurementCondition")).Return(true);

			Expect.Call(fieldSearcherMock.Found("_densitometricMeasurementCondition")).Return(false);
			Expect.Call(document.CreateElement("_densitometricMeasurementCondition")).Return(xmlE);
			xmlE.InnerText = "M1__D65__NoPol";

			item.PrependChild(xmlE);

			Expect.Call(fieldSearcherMock.Found("_calSpaceType")).Return(true);


			ReplayAndVerify(delegate
			{
				Assert.IsTrue(colorData.Process(item, document));
			});
		}

		[Test]
		public void test_ColorDataScanProcessor_ProcessHasD65Refls()
		{
			var xmlE = Mocks.CreateMock<IXmlElement>();

			fieldSearcherMock.Initialize();
			scanner.ScanBody(fieldSearcherMock, document, item);

			Expect.Call(fieldSearcherMock.Found("m_darrPolarizedRefls")).Return(true);
			Expect.Call(document.DoesElementHaveAttribute("m_darrPolarizedRefls", "href")).Return(false);
			// A found m_darrD65Refls element is removed from the document by name; the remaining
			// checks run unchanged.
			Expect.Call(fieldSearcherMock.Found("m_darrD65Refls")).Return(true);
			document.RemoveElement("m_darrD65Refls");
			Expect.Call(fieldSearcherMock.Found("_colorimetricMeasurementCondition")).Return(true);

			Expect.Call(fieldSearcherMock.Found("_densitometricMeasurementCondition")).Return(false);
			Expect.Call(document.CreateElement("_densitometricMeasurementCondition")).Return(xmlE);
			xmlE.InnerText = "M1__D65__NoPol";
			item.PrependChild(xmlE);

			Expect.Call(fieldSearcherMock.Found("_calSpaceType")).Return(true);


			ReplayAndVerify(delegate
			{
				Assert.IsTrue(colorData.Process(item, document));
			});
		}

		[Test]
		public void test_ColorDataScanProcessor_ProcessNoCalSpaceFound()
		{
			var xmlE = Mocks.CreateMock<IXmlElement>();
			var xmlA = Mocks.CreateMock<IXmlAttribute>();
			var xmlAC = Mocks.CreateMock<IXmlAttributeCollection>();

			fieldSearcherMock.Initialize();
			scanner.ScanBody(fieldSearcherMock, document, item);

			Expect.Call(fieldSearcherMock.Found("m_darrPolarizedRefls")).Return(false);
			Expect.Call(document.CreateElement("m_darrPolarizedRefls")).Return(xmlE);
			Expect.Call(document.CreateAttribute("xsi:null", "http://www.w3.org/2001/XMLSchema-instance")).Return(xmlA);
			xmlA.Value = "1";
			Expect.Call(xmlE.Attributes).Return(xmlAC);
			xmlAC.Append(xmlA);
			item.PrependChild(xmlE);

			Expect.Call(fieldSearcherMock.Found("m_darrD65Refls")).Return(false);
			Expect.Call(fieldSearcherMock.Found("_colorimetricMeasurementCondition")).Return(true);
			Expect.Call(fieldSearcherMock.Found("_densitometricMeasurementCondition")).Return(true);


			// A missing cal space type is added with the text NONE.
			Expect.Call(fieldSearcherMock.Found("_calSpaceType")).Return(false);

			Expect.Call(document.CreateElement("_calSpaceType")).Return(xmlE);
			xmlE.InnerText = "NONE";
			item.PrependChild(xmlE);


			ReplayAndVerify(delegate
			{
				// The static calibration flags are set inside the replay block, before Process
				// runs; this test and the next two cover three flag combinations, and all of them
				// expect NONE.
				CalSpaceTypeUtility.SetIsCapricornOrZoneControl(false);
				CalSpaceTypeUtility.SetSpectroEyeEnabled(false);

				Assert.IsTrue(colorData.Process(item, document));
			});
		}

		[Test]
		public void test_ColorDataScanProcessor_ProcessNoCalSpaceFoundSpectroEyeEnabled()
		{
			var xmlE = Mocks.CreateMock<IXmlElement>();
			var xmlA = Mocks.CreateMock<IXmlAttribute>();
			var xmlAC = Mocks.CreateMock<IXmlAttributeCollection>();

			fieldSearcherMock.Initialize();
			scanner.ScanBody(fieldSearcherMock, document, item);


			Expect.Call(fieldSearcherMock.Found("m_darrPolarizedRefls")).Return(false);
			Expect.Call(document.CreateElement("m_darrPolarizedRefls")).Return(xmlE);
			Expect.Call(document.CreateAttribute("xsi:null", "http://www.w3.org/2001/XMLSchema-instance")).Return(xmlA);
			xmlA.Value = "1";
			Expect.Call(xmlE.Attributes).Return(xmlAC);
			xmlAC.Append(xmlA);
			item.PrependChild(xmlE);

			Expect.Call(fieldSearcherMock.Found("m_darrD65Refls")).Return(false);
			Expect.Call(fieldSearcherMock.Found("_colorimetricMeasurementCondition")).Return(true);
			Expect.Call(fieldSearcherMock.Found("_densitometricMeasurementCondition")).Return(true);


			Expect.Call(fieldSearcherMock.Found("_calSpaceType")).Return(false);

			Expect.Call(document.CreateElement("_calSpaceType")).Return(xmlE);
			xmlE.InnerText = "NONE";
			item.PrependChild(xmlE);


			ReplayAndVerify(delegate
			{
				CalSpaceTypeUtility.SetIsCapricornOrZoneControl(false);
				CalSpaceTypeUtility.SetSpectroEyeEnabled(true);

				Assert.IsTrue(colorData.Process(item, document));
			});
		}

		[Test]
		public void test_ColorDataScanProcessor_ProcessNoCalSpaceFoundIsCapricorn()
		{
			var xmlE = Mocks.CreateMock<IXmlElement>();
			var xmlA = Mocks.CreateMock<IXmlAttribute>();
			var xmlAC = Mocks.CreateMock<IXmlAttributeCollection>();

			fieldSearcherMock.Initialize();
			scanner.ScanBody(fieldSearcherMock, document, item);


			Expect.Call(fieldSearcherMock.Found("m_darrPolarizedRefls")).Return(false);
			Expect.Call(document.CreateElement("m_darrPolarizedRefls")).Return(xmlE);
			Expect.Call(document.CreateAttribute("xsi:null", "http://www.w3.org/2001/XMLSchema-instance")).Return(xmlA);
			xmlA.Value = "1";
			Expect.Call(xmlE.Attributes).Return(xmlAC);
			xmlAC.Append(xmlA);
			item.PrependChild(xmlE);

			Expect.Call(fieldSearcherMock.Found("m_darrD65Refls")).Return(false);
			Expect.Call(fieldSearcherMock.Found("_colorimetricMeasurementCondition")).Return(true);
			Expect.Call(fieldSearcherMock.Found("_densitometricMeasurementCondition")).Return(true);


			Expect.Call(fieldSearcherMock.Found("_calSpaceType")).Return(false);

			Expect.Call(document.CreateElement("_calSpaceType")).Return(xmlE);
			xmlE.InnerText = "NONE";
			item.PrependChild(xmlE);


			ReplayAndVerify(delegate
			{
				CalSpaceTypeUtility.SetIsCapricornOrZoneControl(true);
				CalSpaceTypeUtility.SetSpectroEyeEnabled(false);

				Assert.IsTrue(colorData.Process(item, document));
			});
		}


		[Test]
		public void test_ColorDataScanProcessor_Recurse()
		{
			// Recurse is false for ColorData and for FieldSearcher, and true for TargetColor.
			Assert.IsFalse(colorData.Recurse);
		}

		[Test]
		public void test_FieldSearcherScanProcessor_Match()
		{
			// FieldSearcher matches any node name.
			Assert.IsTrue(fieldSearcher.Match("anyname"));
		}

		[Test]
		public void test_FieldSearcherScanProcessor_Recurse()
		{
			Assert.IsFalse(fieldSearcher.Recurse);
		}

		[Test]
		public void test_FieldSearcherScanProcessor_Process()
		{
			// These two expected reads fix how many times one Process call may read item.Name; a
			// different count fails verification.
			Expect.Call(item.Name).Return("one");
			Expect.Call(item.Name).Return("one");

			ReplayAndVerify(delegate
			{
				// Returns true while at least one search name, here "two", is still unfound.
				Assert.IsTrue(fieldSearcher.Process(item, document));
			});

			Assert.IsTrue(fieldSearcher.Found("one"));
			Assert.IsFalse(fieldSearcher.Found("two"));
		}

		[Test]
		public void test_FieldSearcherScanProcessor_Process_terminatedWhanAllFound()
		{
			// Five expected Name reads spread across the two Process calls below.
			Expect.Call(item.Name).Return("one");
			Expect.Call(item.Name).Return("one");
			Expect.Call(item.Name).Return("two");
			Expect.Call(item.Name).Return("two");
			Expect.Call(item.Name).Return("two");

			ReplayAndVerify(delegate
			{
				Assert.IsTrue(fieldSearcher.Process(item, document));
				// Once "one" and "two" are both found, Process returns false.
				Assert.IsFalse(fieldSearcher.Process(item, document));
			});

			Assert.IsTrue(fieldSearcher.Found("one"));
			Assert.IsTrue(fieldSearcher.Found("two"));
		}

		[Test]
		public void test_FieldSearcherScanProcessor_Process_notFound()
		{
			// An unknown name is never recorded: Found("missing") stays false because only the
			// constructor's names are tracked.
			Expect.Call(item.Name).Return("missing");
			Expect.Call(item.Name).Return("one");

			ReplayAndVerify(delegate
			{
				Assert.IsTrue(fieldSearcher.Process(item, document));
			});

			Assert.IsFalse(fieldSearcher.Found("missing"));
		}

		[Test]
		public void test_FieldSearcherScanProcessor_Initialize()
		{
			// Reuses the Process test to mark "one" as found, then checks that Initialize clears
			// the found flags.
			test_FieldSearcherScanProcessor_Process();
			fieldSearcher.Initialize();
			Assert.IsFalse(fieldSearcher.Found("one"));
		}

		[Test]
		public void test_TargetColorScanProcessor_Match()
		{
			// Same ending-based matching as ColorData: a prefix is allowed, a suffix is not.
			Assert.IsTrue(targetColor.Match("TargetColor"));
			Assert.IsTrue(targetColor.Match("prefixTargetColor"));
			Assert.IsFalse(targetColor.Match("TargetColorSuffix"));
		}

		[Test]
		public void test_TargetColorScanProcessor_Recurse()
		{
			Assert.IsTrue(targetColor.Recurse);
		}

		[Test]
		public void test_TargetColorScanProcessor_Process()
		{
			var xmlE = Mocks.CreateMock<IXmlElement>();

			fieldSearcherMock.Initialize();
			scanner.ScanBody(fieldSearcherMock, document, item);
			// A missing m_standard is added with the text NONE; TargetColor checks only this
			// field.
			Expect.Call(fieldSearcherMock.Found("m_standard")).Return(false);
			Expect.Call(document.CreateElement("m_standard")).Return(xmlE);
			xmlE.InnerText = "NONE";
			item.PrependChild(xmlE);


			ReplayAndVerify(delegate
			{
				Assert.IsTrue(targetColor.Process(item, document));
			});
		}

		[Test]
		public void test_TargetColorScanProcessor_Process_alreadyExists()
		{

			fieldSearcherMock.Initialize();
			scanner.ScanBody(fieldSearcherMock, document, item);
			// The field is present, so nothing is created and Process still returns true.
			Expect.Call(fieldSearcherMock.Found("m_standard")).Return(true);


			ReplayAndVerify(delegate
			{
				Assert.IsTrue(targetColor.Process(item, document));
			});
		}
	}
}
