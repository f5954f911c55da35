/*
 * Checks InkCreator.CreateInks against strict Rhino Mocks doubles for four combinations of the
 * isCapricorn flag and device connection state. Each test records the calls CreateInks should
 * make. The factory builds the name-and-color form and the name control is shown. The item name,
 * color group and available colors then feed CreateSolid, and the library model turns the
 * resulting color into the ink that CreateInks must return. No Ordered block is used, so Rhino
 * Mocks checks only that these calls happen, not their order. Setup makes a fresh repository,
 * PrepareToPlay switches every mock to replay before building the target, and Teardown verifies
 * the recorded calls. The tests differ mainly in which handheld events are attached to and
 * detached from the form.
 */
using ATSIICore;
using ATSIICore.Targets;
using System.Collections.Generic;
using NUnit.Framework;
using Rhino.Mocks;
using Is = Rhino.Mocks.Constraints.Is;
using TarTolEditor;
using ATSIICore.CapricornPaperInfo;
using LibraryUI;

namespace TarTolEditor.Test
{
    /// <summary>
    /// Unit test for InkCreator class.
    /// </summary>
    [TestFixture]
    public class TestInkCreator
    {
        #region Private member data

        /// <summary>
        /// One repository per test; Setup replaces it, so expectations never carry over from one
        /// test to the next.
        /// </summary>
        private MockRepository _mocks;
        private InkCreator _target;
        private IGoodItemNameInformationShower _goodShower;
        private INameAndColorDataFactory _factory;
        private TargetColorUtility _targetColorUtility;
        private Handheld.IHandheldConnectionStatus _connectionStatus;
        /// <summary>
        /// No test records an expectation on this mock or on the launcher below, so any call
        /// CreateInks makes to their interceptable members fails as unexpected.
        /// </summary>
        private ICapricornMeasurementMode _measurementMode;
        private MeasureCapricornPaperInfoLauncher _measureCapricornPaperInfoLauncherMock;

        #endregion

        #region Setup/Teardown

        /// <summary>
        /// Setup up before each test.
        /// </summary>
        [SetUp]
        public void Setup()
        {
            _mocks = new MockRepository();
            _factory = _mocks.CreateMock<INameAndColorDataFactory>();
            _goodShower = _mocks.CreateMock < IGoodItemNameInformationShower>();
            _targetColorUtility = _mocks.CreateMock<TargetColorUtility>();
            _connectionStatus = _mocks.CreateMock<Handheld.IHandheldConnectionStatus>();
            _measurementMode = _mocks.CreateMock<ICapricornMeasurementMode>();
            _measureCapricornPaperInfoLauncherMock = _mocks.CreateMock<MeasureCapricornPaperInfoLauncher>();
        }

        /// <summary>
        /// Clean up after each test.
        /// </summary>
        [TearDown]
        public void Teardown()
        {
            // Fails the test if any expectation with a fixed count was not met; the default count
            // is exactly once, while Repeat.Any expectations may go unused.
            _mocks.VerifyAll();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Must run after every expectation is recorded, because calls made on mocks before
        /// ReplayAll are taken as new expectations rather than checked; mocks created inside a test
        /// are switched too.
        /// </summary>
        private void PrepareToPlay(bool isCapricorn)
        {
            _mocks.ReplayAll();

            // The target is built only after replay, so anything its constructor touches is
            // checked against the recorded calls; isCapricorn must equal the flag each test's
            // factory constraint demands.
            _target = new InkCreator(_factory, _goodShower, _targetColorUtility, 
                isCapricorn, _connectionStatus, _measurementMode, _measureCapricornPaperInfoLauncherMock);
        }

        #endregion

        #region Tests

        /// <summary>
        /// Test CreateInks method.
        /// </summary>
        [Test]
        public void TestCreateInks()
        {
            TarTolEditor.Data.LibraryModelTarTol libraryModelTarTol = _mocks.CreateMock<TarTolEditor.Data.LibraryModelTarTol>();
            TarTolEditor.UI.INameAndColorData nameAndColorData = _mocks.CreateMock<TarTolEditor.UI.INameAndColorData>();

            // Constraints replace the literal arguments: the model must be this exact instance,
            // the second argument (the null given to CreateInks) is not checked, and the flag must
            // be false to match PrepareToPlay(false).
            Expect.Call(_factory.GetNameAndColorData(libraryModelTarTol, null, false)).
                Return(nameAndColorData).Constraints(Is.Same(libraryModelTarTol), Is.Anything(), Is.Equal(false));

            // Identify that device is not connected.
            INameUserControl nameUserControl = _mocks.CreateMock<INameUserControl>();
            Expect.Call(nameAndColorData.NameUserControl).Return(nameUserControl);
            // Repeat.Any lets CreateInks read the connection state any number of times, including
            // none, so this test does not fix whether a plain INameAndColorData form leads to a
            // device check.
            Expect.Call(_connectionStatus.IsDeviceConnected).Return(false).Repeat.Any();
            
            // Create a color, library should look for identical, then show dialog,
            // then get name and color data.
            Expect.Call(_goodShower.Show(nameUserControl)).Return(true);

            // The list is only handed from GetAvailableColorData to CreateSolid; no member calls
            // are expected on it.
            List<ColorData> colorList = _mocks.CreateMock<List<ColorData>>();
            TargetColor targetColorAsSelected = _mocks.CreateMock<TargetColor>();
            Expect.Call(nameUserControl.ItemName).Return("itemName");
            Expect.Call(libraryModelTarTol.GetSelectedColorGroupName()).Return("library");
            Expect.Call(nameAndColorData.GetAvailableColorData()).Return(colorList);
            TemplateColorGroup templateColorGroup = new TemplateColorGroup();
            templateColorGroup.Name = "library";
            // The group name "library" mirrors GetSelectedColorGroupName, but IgnoreArguments on
            // the next line means name, group and list are not compared; only the call itself is
            // required.
            Expect.Call(_targetColorUtility.CreateSolid("itemName", templateColorGroup, colorList)).Return(targetColorAsSelected);
            LastCall.IgnoreArguments();

            TargetInk targetInk = _mocks.CreateMock<TargetInk>();
            // Returns the very ink the assertion below compares with AreSame, so CreateInks must
            // pass this object back rather than a new one.
            Expect.Call(libraryModelTarTol.GenerateDefaultTargetInkForTargetColor(targetColorAsSelected)).Return(targetInk);

            PrepareToPlay(false);
            // Passing null as the second argument matches the Is.Anything constraint on the
            // factory call.
            Assert.AreSame(targetInk, _target.CreateInks(libraryModelTarTol, null));
        }

        /// <summary>
        /// Test CreateInks method when capricorn is active and device is connected.
        /// </summary>
        [Test]
        public void TestCreateInksCapricornConnected()
        {
            TarTolEditor.Data.LibraryModelTarTol libraryModelTarTol = _mocks.CreateMock<TarTolEditor.Data.LibraryModelTarTol>();
            TarTolEditor.UI.INameAndMeasureTarget nameAndMeasureTarget = _mocks.CreateMock<TarTolEditor.UI.INameAndMeasureTarget>();
            // With isCapricorn true the factory must be asked with true; returning an
            // INameAndMeasureTarget gives InkCreator a form that exposes the measurement events.
            Expect.Call(_factory.GetNameAndColorData(libraryModelTarTol, null, true)).
                Return(nameAndMeasureTarget).Constraints(Is.Same(libraryModelTarTol), Is.Anything(), Is.Equal(true));

            // Identify that device is connected.
            INameUserControl nameUserControl = _mocks.CreateMock<INameUserControl>();
            Expect.Call(nameAndMeasureTarget.NameUserControl).Return(nameUserControl);
            // Returns true exactly once and is consumed before the Repeat.Any expectation recorded
            // later for the same property, so the first check sees a connected device.
            Expect.Call(_connectionStatus.IsDeviceConnected).Return(true);
            // Records an expected subscription: += null with IgnoreArguments accepts any handler,
            // and the event raiser is obtained but never used to fire the event.
            nameAndMeasureTarget.MeasurePaperEvent += null;
            LastCall.IgnoreArguments().GetEventRaiser();
            nameAndMeasureTarget.HandheldMeasurementError += null;
            LastCall.IgnoreArguments().GetEventRaiser();

            // Create a color, library should look for identical, then show dialog,
            // then get name and color data.
            Expect.Call(_goodShower.Show(nameUserControl)).Return(true);
            // The device may be disconnected meanwhile: the events are detached all the same.
            Expect.Call(_connectionStatus.IsDeviceConnected).Return(false).Repeat.Any();
            // Both handlers must be removed after the dialog returns; IgnoreArguments accepts
            // whatever handler is passed, so nothing checks it is the one attached earlier.
            nameAndMeasureTarget.MeasurePaperEvent -= null;
            LastCall.IgnoreArguments();
            nameAndMeasureTarget.HandheldMeasurementError -= null;
            LastCall.IgnoreArguments().GetEventRaiser();

            List<ColorData> colorList = _mocks.CreateMock<List<ColorData>>();
            TargetColor targetColorAsSelected = _mocks.CreateMock<TargetColor>();
            Expect.Call(nameUserControl.ItemName).Return("itemName");
            Expect.Call(libraryModelTarTol.GetSelectedColorGroupName()).Return("library");
            Expect.Call(nameAndMeasureTarget.GetAvailableColorData()).Return(colorList);
            TemplateColorGroup templateColorGroup = new TemplateColorGroup();
            templateColorGroup.Name = "library";
            Expect.Call(_targetColorUtility.CreateSolid("itemName", templateColorGroup, colorList)).Return(targetColorAsSelected);
            LastCall.IgnoreArguments();

            TargetInk targetInk = _mocks.CreateMock<TargetInk>();
            Expect.Call(libraryModelTarTol.GenerateDefaultTargetInkForTargetColor(targetColorAsSelected)).Return(targetInk);

            // true here matches the Is.Equal(true) constraint; passing false would leave the
            // factory expectation unmatched and the strict mock would reject the call.
            PrepareToPlay(true);
            Assert.AreSame(targetInk, _target.CreateInks(libraryModelTarTol, null));
        }

        /// <summary>
        /// Test CreateInks method when capricorn is not active and device is connected.
        /// </summary>
        [Test]
        public void TestCreateInksNotCapricornConnected()
        {
            TarTolEditor.Data.LibraryModelTarTol libraryModelTarTol = _mocks.CreateMock<TarTolEditor.Data.LibraryModelTarTol>();
            TarTolEditor.UI.INameAndMeasureTarget nameAndMeasureTarget = _mocks.CreateMock<TarTolEditor.UI.INameAndMeasureTarget>();
            // The form supports measurement but isCapricorn is false, so the factory must be asked
            // with false.
            Expect.Call(_factory.GetNameAndColorData(libraryModelTarTol, null, false)).
                Return(nameAndMeasureTarget).Constraints(Is.Same(libraryModelTarTol), Is.Anything(), Is.Equal(false));

            // Identify that device is connected.
            INameUserControl nameUserControl = _mocks.CreateMock<INameUserControl>();
            Expect.Call(nameAndMeasureTarget.NameUserControl).Return(nameUserControl);
            // No Repeat, so on this path CreateInks may read the connection state exactly once.
            Expect.Call(_connectionStatus.IsDeviceConnected).Return(true);
            // Only HandheldMeasurementError is attached; with no MeasurePaperEvent expectation,
            // subscribing to that event would fail on this strict mock.
            nameAndMeasureTarget.HandheldMeasurementError += null;
            LastCall.IgnoreArguments().GetEventRaiser();
            
            // Create a color, library should look for identical, then show dialog,
            // then get name and color data.
            Expect.Call(_goodShower.Show(nameUserControl)).Return(true);
            // Detaching mirrors the single attachment, and MeasurePaperEvent must stay untouched
            // here as well.
            nameAndMeasureTarget.HandheldMeasurementError -= null;
            LastCall.IgnoreArguments().GetEventRaiser();

            List<ColorData> colorList = _mocks.CreateMock<List<ColorData>>();
            TargetColor targetColorAsSelected = _mocks.CreateMock<TargetColor>();
            Expect.Call(nameUserControl.ItemName).Return("itemName");
            Expect.Call(libraryModelTarTol.GetSelectedColorGroupName()).Return("library");
            Expect.Call(nameAndMeasureTarget.GetAvailableColorData()).Return(colorList);
            TemplateColorGroup templateColorGroup = new TemplateColorGroup();
            templateColorGroup.Name = "library";
            Expect.Call(_targetColorUtility.CreateSolid("itemName", templateColorGroup, colorList)).Return(targetColorAsSelected);
            LastCall.IgnoreArguments();

            TargetInk targetInk = _mocks.CreateMock<TargetInk>();
            Expect.Call(libraryModelTarTol.GenerateDefaultTargetInkForTargetColor(targetColorAsSelected)).Return(targetInk);

            PrepareToPlay(false);
            Assert.AreSame(targetInk, _target.CreateInks(libraryModelTarTol, null));
        }
   
        /// <summary>
        /// Test CreateInks method when capricorn is active and device is not connected.
        /// </summary>
        [Test]
        public void TestCreateInksCapricornNotConnected()
        {
            TarTolEditor.Data.LibraryModelTarTol libraryModelTarTol = _mocks.CreateMock<TarTolEditor.Data.LibraryModelTarTol>();
            TarTolEditor.UI.INameAndMeasureTarget nameAndMeasureTarget = _mocks.CreateMock<TarTolEditor.UI.INameAndMeasureTarget>();
            Expect.Call(_factory.GetNameAndColorData(libraryModelTarTol, null, true)).
                Return(nameAndMeasureTarget).Constraints(Is.Same(libraryModelTarTol), Is.Anything(), Is.Equal(true));

            // Identify that device is not connected.
            INameUserControl nameUserControl = _mocks.CreateMock<INameUserControl>();
            Expect.Call(nameAndMeasureTarget.NameUserControl).Return(nameUserControl);
            // Read exactly once and false, so no event is attached before the dialog is shown.
            Expect.Call(_connectionStatus.IsDeviceConnected).Return(false);

            // Create a color, library should look for identical, then show dialog,
            // then get name and color data.
            Expect.Call(_goodShower.Show(nameUserControl)).Return(true);
            // Both removals are still required after Show although nothing was attached; with test
            // two, this means the isCapricorn path detaches both events whether or not the device
            // is connected.
            nameAndMeasureTarget.MeasurePaperEvent -= null;
            LastCall.IgnoreArguments();
            nameAndMeasureTarget.HandheldMeasurementError -= null;
            LastCall.IgnoreArguments();

            List<ColorData> colorList = _mocks.CreateMock<List<ColorData>>();
            TargetColor targetColorAsSelected = _mocks.CreateMock<TargetColor>();
            Expect.Call(nameUserControl.ItemName).Return("itemName");
            Expect.Call(libraryModelTarTol.GetSelectedColorGroupName()).Return("library");
            Expect.Call(nameAndMeasureTarget.GetAvailableColorData()).Return(colorList);
            TemplateColorGroup templateColorGroup = new TemplateColorGroup();
            templateColorGroup.Name = "library";
            Expect.Call(_targetColorUtility.CreateSolid("itemName", templateColorGroup, colorList)).Return(targetColorAsSelected);
            LastCall.IgnoreArguments();

            TargetInk targetInk = _mocks.CreateMock<TargetInk>();
            Expect.Call(libraryModelTarTol.GenerateDefaultTargetInkForTargetColor(targetColorAsSelected)).Return(targetInk);

            PrepareToPlay(true);
            // AreSame proves the ink from GenerateDefaultTargetInkForTargetColor reaches the
            // caller unchanged on this path too.
            Assert.AreSame(targetInk, _target.CreateInks(libraryModelTarTol, null));
        }

        #endregion
    }
}
