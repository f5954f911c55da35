/*
 * Checks which form NameAndColorDataFactory returns for a library model, depending on connection
 * state, density-only devices and the paper-target entry point. Each test records strict Rhino
 * Mocks expectations on the connection status, the form creator and the model's EIllumObs and
 * EDensityStatus properties. PrepareToPlay then switches to replay and builds the factory from ten
 * mocks plus an application type. The creator mock hands back a real form, and each success test
 * asserts the factory returns that exact instance. Teardown verifies every recorded call. The form
 * subclass at the end records values set on ShowMeasurePaper instead of acting on them.
 */
using System;
using TarTolEditor.UI;
using Rhino.Mocks;
using NUnit.Framework;
using TarTolEditor.Data;
using Handheld;
using TarTolEditor.View;
using LibraryUI;
using ATSIICore.Measurement.Capricorn;
using ATSIICore.Util;
using XRite.ColorEnumerations;
using ATSIICore;

namespace TarTolEditor.Test
{
    /// <summary>
    /// Unit test for NameAndColorDataFactory class.
    /// </summary>
    [TestFixture]
    public class TestNameAndColorDataFactory
    {
        #region Private member data

        private MockRepository _mocks;
        private NameAndColorDataFactory _target;
        private Handheld.IHandheldEventHelper _eventHelper;
        private Handheld.IHandheldConnectionStatus _connection;
        /// <summary>
        /// Creates the concrete forms; tests make it return forms built locally so the factory's
        /// result can be checked by reference.
        /// </summary>
        private NameAndColorDataFactoryCreator _factory;
        private ATSIICore.Measurement.Capricorn.ICapricornColorDataHelper _colorDataHelperMock;
        private ATSIICore.Measurement.Capricorn.IInstrumentOpticsType _opticsTypeMock;
        private ATS2IniFile _ats2IniFileMock;
        private InstrumentOptions _instrumentOptionsMock;
        private IMeasurementOptions _measurementOptionsMock;
        private ICurrentSystemCalSpaceType _currentSystemCalTypeMock;
        private ICurrentMeasurementConditionHolder _currentMeasurementConditionHolderMock;

        #endregion

        #region Setup/Teardown

        /// <summary>
        /// Setup up before each test.
        /// </summary>
        [SetUp]
        public void Setup()
        {
            _mocks = new MockRepository();
            _connection = _mocks.CreateMock<Handheld.IHandheldConnectionStatus>();
            _eventHelper = _mocks.CreateMock<Handheld.IHandheldEventHelper>();
            _factory = _mocks.CreateMock<NameAndColorDataFactoryCreator>();
            _colorDataHelperMock = _mocks.CreateMock<ATSIICore.Measurement.Capricorn.ICapricornColorDataHelper>();
            _opticsTypeMock = _mocks.CreateMock<ATSIICore.Measurement.Capricorn.IInstrumentOpticsType>();
            _ats2IniFileMock = _mocks.CreateMock<ATS2IniFile>();
            _instrumentOptionsMock = _mocks.CreateMock<InstrumentOptions>();
            _measurementOptionsMock = _mocks.CreateMock<IMeasurementOptions>();
            _currentSystemCalTypeMock = _mocks.CreateMock<ICurrentSystemCalSpaceType>();
            _currentMeasurementConditionHolderMock = _mocks.CreateMock<ICurrentMeasurementConditionHolder>();
        }

        /// <summary>
        /// Clean up after each test.
        /// </summary>
        [TearDown]
        public void Teardown()
        {
            _mocks.VerifyAll();
        }

        #endregion

        #region Private methods

        private void PrepareToPlay()
        {
            // Replay comes before construction, so any mock call the factory's constructor makes
            // is checked instead of recorded.
            _mocks.ReplayAll();

            // Every test uses the same fixed application type, so none checks how the factory
            // varies with it.
            _target = new NameAndColorDataFactory(_connection, _eventHelper, _factory,
                _colorDataHelperMock, _opticsTypeMock, _ats2IniFileMock, _instrumentOptionsMock, _measurementOptionsMock,
                _currentSystemCalTypeMock, _currentMeasurementConditionHolderMock, XRite.Utility.Application.EApplicationType.APPTYPE_ATS2_REFLECTION);
        }

        #endregion

        #region Tests

        /// <summary>
        /// Test GetNameAndColorDataForCapricornPaper method.
        /// </summary>
        [Test]
        public void TestGetNameAndColorDataForPaperCapricornMode()
        {
            // The paper entry point needs a connected device; the last test shows the disconnected
            // case throws.
            Expect.Call(_connection.IsDeviceConnected).Return(true);
            // A real form, so the assertion can compare identity with what the factory returns.
            FrmCreateTargetMeasure dlg = new FrmCreateTargetMeasure();
            Expect.Call(_factory.CreateMeasureTarget()).Return(dlg);

            // Return something that is not the default value from MsInkData
            LibraryModelTarTol libraryModelTarTol = _mocks.CreateMock<LibraryModelTarTol>();
            // The two pairs of EIllumObs and EDensityStatus expectations have no Repeat, so this
            // path must read each property exactly twice, against once in the other success tests.
            Expect.Call(libraryModelTarTol.EIllumObs).Return(EIllumObs.UNKNOWN);
            Expect.Call(libraryModelTarTol.EDensityStatus).Return(EDensityStatus.Unknown);

            // Now expect to get the value we set
            Expect.Call(libraryModelTarTol.EIllumObs).Return(EIllumObs.UNKNOWN);
            Expect.Call(libraryModelTarTol.EDensityStatus).Return(EDensityStatus.Unknown);

            // Factory should know it's a single optics type.
            Expect.Call(_opticsTypeMock.InstrumentOpticsType).Return(EOpticsType.Single);

            PrepareToPlay();
            // The paper entry point takes no flag and gets a do-nothing load handler.
            INameAndColorData nameAndColorData = _target.GetNameAndColorDataForCapricornPaper(libraryModelTarTol, new System.EventHandler(Delegates.LoadCatcher));
            Assert.AreSame(dlg, nameAndColorData);
        }

        /// <summary>
        /// Test GetNameAndColorData method when device only supports density.
        /// </summary>
        [Test]
        public void TestGetNameAndColorDataDensityOnlyDevice()
        {
            Expect.Call(_connection.IsDeviceConnected).Return(true);
            // Returning true here requires the factory to hand back the form from CreateLAB even
            // though a device is connected.
            Expect.Call(_connection.IsDensityOnlyDevice).Return(true);

            FrmCreateInkLab dlg = new FrmCreateInkLab();
            Expect.Call(_factory.CreateLAB()).Return(dlg);

            // Return something that is not the default value from MsInkData
            LibraryModelTarTol libraryModelTarTol = _mocks.CreateMock<LibraryModelTarTol>();
            Expect.Call(libraryModelTarTol.EIllumObs).Return(EIllumObs.UNKNOWN);
            Expect.Call(libraryModelTarTol.EDensityStatus).Return(EDensityStatus.Unknown);

            PrepareToPlay();
            INameAndColorData nameAndColorData = _target.GetNameAndColorData(libraryModelTarTol, new System.EventHandler(Delegates.LoadCatcher), false);
            Assert.AreSame(dlg, nameAndColorData);
        }

        /// <summary>
        /// Test GetNameAndColorData method when not connected.
        /// </summary>
        [Test]
        public void TestGetNameAndColorDataNotConnected()
        {
            // No IsDensityOnlyDevice expectation is recorded, so the factory must not query it
            // when disconnected.
            Expect.Call(_connection.IsDeviceConnected).Return(false);
            FrmCreateInkLab dlg = new FrmCreateInkLab();
            Expect.Call(_factory.CreateLAB()).Return(dlg);

            // Return something that is not the default value from MsInkData
            LibraryModelTarTol libraryModelTarTol = _mocks.CreateMock<LibraryModelTarTol>();
            Expect.Call(libraryModelTarTol.EIllumObs).Return(EIllumObs.UNKNOWN);
            Expect.Call(libraryModelTarTol.EDensityStatus).Return(EDensityStatus.Unknown);

            PrepareToPlay();
            INameAndColorData nameAndColorData = _target.GetNameAndColorData(libraryModelTarTol, new System.EventHandler(Delegates.LoadCatcher), false);
            Assert.AreSame(dlg, nameAndColorData);
        }

        /// <summary>
        /// Test GetNameAndColorDataForPaper method when not connected and in capricorn mode.
        /// </summary>
        [Test]
        public void TestGetNameAndColorDataForPaperNotConnectedCapricornMode()
        {
            Expect.Call(_connection.IsDeviceConnected).Return(false);

            // No property expectations on the model, so the factory must throw before reading
            // anything from it.
            LibraryModelTarTol libraryModelTarTol = _mocks.CreateMock<LibraryModelTarTol>();

            PrepareToPlay();

            // If nothing throws, the exception from Assert.Fail is itself caught below and fails
            // the message comparison, so the test still fails.
            try
            {
                INameAndColorData nameAndColorData = _target.GetNameAndColorDataForCapricornPaper(libraryModelTarTol, new System.EventHandler(Delegates.LoadCatcher));
                Assert.Fail("should have thrown");
            }
            catch(Exception e)
            {
                // The message is compared exactly, so any change to the factory's wording breaks
                // this test.
                Assert.AreEqual("Not allowed to create Capricorn Paper target when device not connected.", e.Message);
            }
        }

        #endregion

        #region Delegates for tests

        /// <summary>
        /// Delegates for tests.
        /// </summary>
        public class Delegates
        {
            /// <summary>
            /// Takes a handheld event and always returns false.
            /// </summary>
            public static bool HandheldCatcher(Handheld.EventHandheld e)
            {
                return false;
            }
            public static void HandheldErrorCatcher(Exception e) { }
            /// <summary>
            /// Matches System.EventHandler, so it can serve as the load handler passed to the
            /// factory; it does nothing.
            /// </summary>
            public static void LoadCatcher(object sender, EventArgs e) { }
        }

        #endregion
    }

    /// <summary>
    /// This is needed because it can't open a dialog when creating.
    /// Never see the dialog, just want to know values used.
    /// </summary>
    class DlgNameAndMeasureTargetMock : FrmCreateTargetMeasure
    {
        #region Public member data

        /// <summary>
        /// Holds the last value assigned to ShowMeasurePaper and stays false until a value is set.
        /// </summary>
        public bool ShowMeasurePaperValue;

        #endregion
        /// <summary>
        /// Constructor.
        /// </summary>
        public DlgNameAndMeasureTargetMock() : base(true) { }

        /// <summary>
        /// Set ShowMeasurePaperValue.
        /// </summary>
        public override bool ShowMeasurePaper
        {
            // Only the setter is overridden: it stores the value without calling the base setter,
            // while reads still go to the base getter.
            set
            {
                ShowMeasurePaperValue = value;
            }
        }
    }
}
