/*
 * Drives the target library screen. It answers create, edit, delete, duplicate, rename, import and
 * export actions by calling the shared LibraryModelTarTol for data and the TarTolShower for
 * dialogs, then reloads the list through LibrarySelectedEvent and RefreshWidgetsEnabled. Creation
 * goes through CreateTargetByType, which picks a dialog for each selection type and returns a
 * default target. EditTarget then opens the matching editor and stores the result, and a true
 * return from it restarts creation for another item. Paper is measured on a connected device or
 * entered in a dialog, depending on the _isCapricorn and _isDensityOnly flags.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ATSIICore;
using ATSIICore.CapricornPaperInfo;
using ATSIICore.Data;
using ATSIICore.Editors;
using ATSIICore.Library;
using ATSIICore.Library.Model;
using ATSIICore.Targets;
using ATSIICore.Util;
using ColorBar;
using GenericGUI;
using Handheld;
using LibraryUI;
using TarTolEditor.Data;
using TarTolEditor.UI;
using XRite.ColorEnumerations;
using XRite.Help.UI;
using XRite.Utility;
using ResourceBundle = XRite.Localization.ResourceBundle;

namespace TarTolEditor
{

    /// <summary>
    /// Controller for TarTol library management.
    /// </summary>
    public class LibraryControllerTarTol : LibraryController, ITargetLibraryCreatorLauncher
    {
        private readonly ShowerWaitDialog m_reportShower;
        /// <summary>
        /// Read fresh each time paper options are decided, so the connection state can differ
        /// between two create calls.
        /// </summary>
        private readonly IHandheldConnectionStatus m_connectionStatus;

        /// <summary>
        /// Runs the ink creation flow for INK selections and returns null when no target results.
        /// </summary>
        private readonly IInkCreator m_inkCreator;
        /// <summary>
        /// Builds the name-and-color dialogs for paper creation. The result of
        /// GetNameAndColorDataForCapricornPaper is later cast to FrmCreateTargetMeasure so
        /// measurement events can reach it.
        /// </summary>
        private readonly INameAndColorDataFactory m_nameAndColorDataFactory;
        private readonly UIFactory _uiFactory;
        private readonly TargetImportLogic _targetImportLogic;
        /// <summary>
        /// Gives, for each standard type, which target attributes and tolerances may be edited and
        /// whether update scans are allowed. EditTarget uses it to configure every editor and to
        /// decide whether an OK stores anything.
        /// </summary>
        private readonly IEditableTargetDeterminer _editableTargetDeterminer;
        /// <summary>
        /// Starts and stops background paper measurement. Each start in CreateCapricornPaperTarget
        /// is paired with DisableBackgroundPaperMeasurements in
        /// RemoveCapricornPaperMeasurementListeners.
        /// </summary>
        private readonly MeasureCapricornPaperInfoLauncher _measureCapricornPaperInfoLauncher;
        /// <summary>
        /// Holds the station button mode, which paper creation switches to MEASURE_PAPER and then
        /// restores.
        /// </summary>
        private readonly ICapricornMeasurementMode _measurementMode;
        /// <summary>
        /// Fixed at construction. Together with the live connection state, these flags choose
        /// between device-measured paper and dialog-entered paper, and decide whether paper is
        /// offered at all.
        /// </summary>
        private readonly bool _isCapricorn;
        private readonly bool _isDensityOnly;
        /// <summary>
        /// Detects and converts imported targets whose calibration standard needs changing. It is
        /// initialized once for each import batch.
        /// </summary>
        private readonly IImportTargetColorDataConverter _importedTargetDataConverter;
        /// <summary>
        /// Asks the user for a calibration space when an imported target reports UNKNOWN.
        /// </summary>
        private readonly IPromptForUnknownCalStandard _promptForUnknownCalStandard;

        /// <summary>
        /// Only reportShower and connectionStatus are checked for null. The other dependencies are
        /// stored as given, so a null one shows up only when the path that uses it runs.
        /// </summary>
        public LibraryControllerTarTol(
            ILibraryUserControl userControl,
            IEditorActionsView actionsView,
            LibraryModel model,
            IGoodItemNameInformationShower goodShower,
            Shower shower,
            HelpEvent helpEvent,
            ShowerWaitDialog reportShower,
            IHandheldConnectionStatus connectionStatus,
            IInkCreator inkCreator,
            INameAndColorDataFactory nameAndColorDataFactory,
            UIFactory uiFactory,
            TargetImportLogic targetImportLogic,
            IEditableTargetDeterminer editableTargetDeterminer,
            MeasureCapricornPaperInfoLauncher measureCapricornPaperInfoLauncher,
            ICapricornMeasurementMode measurementMode,
            bool isCapricorn,
            bool isDensityOnly,
            ATS2IniFile ats2INIFile,
            InstrumentOptions instrumentOptions,
            IMeasurementOptions measurementOptions,
            IImportTargetColorDataConverter importedTargetDataConverter,
            IPromptForUnknownCalStandard promptForUnknownCalStandard)
            : base(
                userControl,
                actionsView,
                model,
                goodShower,
                shower,
                helpEvent,
                ats2INIFile,
                instrumentOptions,
                measurementOptions)
        {
            if (reportShower == null)
            {
                throw new ArgumentNullException("reportShower");
            }
            if (connectionStatus == null)
            {
                throw new ArgumentNullException("connectionStatus");
            }

            m_reportShower = reportShower;
            m_connectionStatus = connectionStatus;
            m_inkCreator = inkCreator;
            m_nameAndColorDataFactory = nameAndColorDataFactory;
            _uiFactory = uiFactory;
            _targetImportLogic = targetImportLogic;
            _editableTargetDeterminer = editableTargetDeterminer;
            _measureCapricornPaperInfoLauncher = measureCapricornPaperInfoLauncher;
            _measurementMode = measurementMode;
            _isCapricorn = isCapricorn;
            _isDensityOnly = isDensityOnly;
            _importedTargetDataConverter = importedTargetDataConverter;
            _promptForUnknownCalStandard = promptForUnknownCalStandard;
        }

        /// <summary>
        /// Adds library-change handling on top of the base handlers. The cast requires the user
        /// control to be a PnlTarTolLibrary.
        /// </summary>
        protected override void InitializeHandlers()
        {
            base.InitializeHandlers();
            ((PnlTarTolLibrary) m_userControl).SelectedLibraryIndexChanged += LibrarySelectedEvent;
        }

        /// <summary>
        /// Refreshes the color-group list from the model and pushes it into the panel. When no
        /// groups exist, it also clears the item list, drops the model's item selection and
        /// re-evaluates the buttons, so no action stays enabled for a target that is no longer
        /// shown.
        /// </summary>
        public override void ReloadSelectionList()
        {
            ((LibraryModelTarTol) m_model).ReloadColorGroups();

            var userControl = (PnlTarTolLibrary) m_userControl;
            var colorGroups = ((LibraryModelTarTol) m_model).GetColorGroups();

            userControl.ReloadLibrarySelectionList(colorGroups);
            if (colorGroups.Count == 0)
            {
                userControl.ClearSelectionList();
                m_model.UnSelectListIndex();
                RefreshWidgetsEnabled();
            }
        }

        /// <summary>
        /// Works like the public overload but passes the index of strName within the reloaded
        /// groups, so the panel reselects that group. The groups are reloaded first, so the index
        /// refers to the new list rather than the old one.
        /// </summary>
        protected override void ReloadSelectionList(string strName)
        {
            ((LibraryModelTarTol) m_model).ReloadColorGroups();
            ((PnlTarTolLibrary) m_userControl).ReloadLibrarySelectionList(
                ((LibraryModelTarTol) m_model).GetColorGroups(),
                ((LibraryModelTarTol) m_model).GetColorGroupItemIndex(strName));
        }

        protected override void ItemSelectedEventHandler(int index)
        {
            // Buttons are re-evaluated after the base handles the selection, because the allowed
            // actions depend on the selected target's patch type and origin (see
            // RefreshWidgetsEnabled).
            base.ItemSelectedEventHandler(index);
            RefreshWidgetsEnabled();
        }

        /// <summary>
        /// Callback handed to the dialog factories and the ink creator. It casts sender to
        /// INameAndColorData and fires its edit-box click, so the sender must implement that
        /// interface.
        /// </summary>
        private static void NameAndColorDataLoad(object sender, EventArgs e)
        {
            ((INameAndColorData) sender).FireEditBoxClick();
        }

        /// <param name="owner">owner window</param>
        /// <param name="selectedTargetLibraryIndex">TarTol selected library</param>
        /// <returns>Returns the name of the newly create paper.  If cancelled, returns the empty string.</returns>
        public string LaunchPaperCreateSequence(IWin32Window owner, int selectedTargetLibraryIndex)
        {
            // Delegates to CreateTarget, which temporarily switches the model's library and the
            // dialog owner. Returns the new paper's color name or an empty string.
            return CreateTarget(owner, selectedTargetLibraryIndex, ESelectionType.PAPER);
        }

        /// <param name="owner">owner window</param>
        /// <param name="selectedTargetLibraryIndex">TarTol selected library</param>
        /// <returns>Returns the name of the newly create ink.  If cancelled, returns the empty string.</returns>
        public string LaunchSolidInkCreateSequence(IWin32Window owner, int selectedTargetLibraryIndex)
        {
            // Same path as paper creation, with the type fixed to INK.
            return CreateTarget(owner, selectedTargetLibraryIndex, ESelectionType.INK);
        }

        protected override bool IsMatchingEditorType(EEditorType editorType)
        {
            // Only Target editor types match this controller.
            return editorType == EEditorType.Target;
        }

        /// <summary>
        /// Asks the user for a target type, then repeats create-and-edit while the editor reports
        /// Save and Create Another, so several targets of one type can be made in a row. Returns
        /// the first color name of the last created target, or an empty string when no color group
        /// is selected, the user cancels, or an error is shown.
        /// </summary>
        protected override string CreateEventHandler()
        {
            try
            {
                var tarTolModel = m_model as LibraryModelTarTol;
                // Creation needs a selected color group; without one, or with a model of another
                // type, nothing is created.
                if (tarTolModel != null && tarTolModel.IsColorGroupNameSelected())
                {
                    // The paper choice is offered only when IsCreatePaperEnabled allows it.
                    var selectionType = ((TarTolShower) m_shower).PopupPickTargetType(IsCreatePaperEnabled());

                    Target target;
                    bool loopAgain;
                    do
                    {
                        // Reset on each pass, so a null target or an editor closed without Save
                        // and Create Another ends the loop.
                        loopAgain = false;
                        target = CreateTargetByType(selectionType, tarTolModel);
                        if (target != null)
                        {
                            loopAgain = EditTarget(target, true);
                        }
                    } while (loopAgain);

                    // Holds only the last pass's result. For example, if one target is saved with
                    // Save and Create Another and the next creation is cancelled, target is null
                    // and the empty string is returned.
                    if (target != null)
                    {
                        // Uses the first entry of GetTargetColors, whereas CreateTarget reads
                        // TargetColor.
                        return target.GetTargetColors()[0].ColorName;
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure in the dialogs or the model is shown to the user, and the method
                // falls through to the empty result.
                m_shower.PopupErrorMessageBox(e);
            }

            return string.Empty;
        }

        /// <summary>
        /// Runs the same create-and-edit loop as CreateEventHandler, but for a caller-supplied
        /// library index, owner window and fixed type. The model's selected library and the
        /// shower's parent are swapped in and put back in the finally block, so they are restored
        /// even if creation throws.
        /// </summary>
        private string CreateTarget(
            IWin32Window owner, int selectedTargetLibraryIndex, ESelectionType targetType)
        {
            try
            {
                var tarTolModel = m_model as LibraryModelTarTol;
                // The color-group check runs before the library index is switched, so it reflects
                // the selection already in the model.
                if (tarTolModel != null && tarTolModel.IsColorGroupNameSelected())
                {
                    var prevSelectedLibraryIndex = tarTolModel.SelectedLibraryIndex;
                    // Example: with library 2 selected and selectedTargetLibraryIndex 5, targets
                    // are created in library 5 and the model returns to 2 afterward.
                    tarTolModel.SelectedLibraryIndex = selectedTargetLibraryIndex;

                    var prevParent = m_shower.Parent;
                    // Dialogs opened during creation are parented to the caller's window.
                    m_shower.Parent = owner;

                    Target target;
                    bool loopAgain;
                    try
                    {
                        do
                        {
                            loopAgain = false;
                            target = CreateTargetByType(targetType, tarTolModel);
                            if (target != null)
                            {
                                loopAgain = EditTarget(target, true);
                            }
                        } while (loopAgain);
                    }
                    finally
                    {
                        // Runs even when EditTarget throws; the exception then reaches the outer
                        // catch with the model already restored.
                        tarTolModel.SelectedLibraryIndex = prevSelectedLibraryIndex;

                        m_shower.Parent = prevParent;
                    }

                    if (target != null)
                    {
                        // The last created target's main color name is what the launcher's caller
                        // receives.
                        return target.TargetColor.ColorName;
                    }
                }
            }
            catch (Exception e)
            {
                m_shower.PopupErrorMessageBox(e);
            }

            return string.Empty;
        }

        /// <summary>
        /// Paper creation is withheld only when _isCapricorn, _isDensityOnly and a connected device
        /// all hold. If any one is false, paper is allowed; for example, a density-only setup with
        /// no device attached still offers paper.
        /// </summary>
        private bool IsCreatePaperEnabled()
        {
            if (_isCapricorn && _isDensityOnly && m_connectionStatus.IsDeviceConnected)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Turns the chosen selection type into a new default Target, or null when the user
        /// cancels, a check fails or no type was picked. The overprint and gray balance types share
        /// one pattern: a business-logic object built from the current library's solid colors backs
        /// a modal form. After OK, the combined color must have consistent measurement conditions
        /// and a free name before the model generates the target.
        /// </summary>
        private Target CreateTargetByType(ESelectionType selectionType, LibraryModelTarTol tarTolModel)
        {
            Target target = null;

            if (selectionType == ESelectionType.INK)
            {
                // The ink creator drives its own dialogs and returns null on cancel.
                target = m_inkCreator.CreateInks(tarTolModel, NameAndColorDataLoad);

                if (target == null)
                {
                    return null;
                }
            }
            else if (selectionType == ESelectionType.PAPER)
            {
                // Device measurement is used only when _isCapricorn is set, a device is connected
                // and the setup is not density-only. Every other case, including a disconnected
                // device, uses the dialog path.
                if (_isCapricorn && m_connectionStatus.IsDeviceConnected && !_isDensityOnly)
                {
                    target = CreateCapricornPaperTarget(tarTolModel);
                }
                else
                {
                    target = CreateIntelliTraxPaperTarget(tarTolModel);
                }
            }
            else if (selectionType == ESelectionType.TWO_COLOR_OVERPRINT)
            {
                // Built from the solid targets of the current library, which the form offers as
                // overprint components.
                var createLogic = new CreateOverprintBusinessLogic(
                    tarTolModel.GetSolidTargetColorListForCurrentLibrary());
                var createOverprint = new TarTolEditor.View.FrmCreateOverprint();
                createOverprint.SetModel(createLogic);

                DialogResult result;
                try
                {
                    // Any exception raised while the form is shown is reported as inconsistent
                    // measurement conditions, and this type yields null.
                    result = m_shower.PopupDialogAndBlock(createOverprint);
                }
                catch
                {
                    m_shower.PopupErrorMessageBox(
                        ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                            "InconsistentOverprintColorMeasCond"),
                        ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                            "InconsistentOverprintColorMeasCondDetails"));
                    return null;
                }

                if (result == DialogResult.OK)
                {
                    var targetColor = createLogic.GetTargetColor();
                    // Rejects the combined color when its measurement conditions don't agree, with
                    // the same message as the catch above.
                    if (!MeasurementConditionUtility.VerifyConsistentMeasurementConditions(targetColor))
                    {
                        m_shower.PopupErrorMessageBox(
                            ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                                "InconsistentOverprintColorMeasCond"),
                            ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                                "InconsistentOverprintColorMeasCondDetails"));
                        return null;
                    }
                    // Serves as the duplicate-name check; the message tells the user that a target
                    // with this name already exists.
                    if (m_model.IsInvalidItemName(targetColor.ColorName))
                    {
                        m_shower.PopupMessageBox(
                            string.Format(
                                ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                                    "LibraryControllerTarTol.Target named [ {0} ] already exists.  This target cannot be created"),
                                targetColor.ColorName));
                        return null;
                    }

                    // Builds the default two-color overprint target for the accepted color.
                    target = tarTolModel.GenerateDefaultTargetOverprintForTargetColor(targetColor);
                }
                else
                {
                    return null;
                }
            }
            else if (selectionType == ESelectionType.THREE_COLOR_OVERPRINT)
            {
                // Same flow as the two-color case, using the three-color form and business logic.
                var createLogic = new Create3ColorOverprintBusinessLogic(
                    tarTolModel.GetSolidTargetColorListForCurrentLibrary());
                var createOverprint = new TarTolEditor.View.FrmCreateThreeColorOverprint();
                createOverprint.SetModel(createLogic);

                DialogResult result;
                try
                {
                    result = m_shower.PopupDialogAndBlock(createOverprint);
                }
                catch
                {
                    m_shower.PopupErrorMessageBox(
                        ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                            "InconsistentOverprintColorMeasCond"),
                        ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                            "InconsistentOverprintColorMeasCondDetails"));
                    return null;
                }

                if (result == DialogResult.OK)
                {
                    var targetColor = createLogic.GetTargetColor();
                    if (!MeasurementConditionUtility.VerifyConsistentMeasurementConditions(targetColor))
                    {
                        m_shower.PopupErrorMessageBox(
                            ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                                "InconsistentOverprintColorMeasCond"),
                            ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                                "InconsistentOverprintColorMeasCondDetails"));
                        return null;
                    }
                    if (m_model.IsInvalidItemName(targetColor.ColorName))
                    {
                        m_shower.PopupMessageBox(
                            string.Format(
                                ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString("LibraryControllerTarTol.Target named [ {0} ] already exists.  This target cannot be created"),
                                targetColor.ColorName));
                        return null;
                    }

                    target = tarTolModel.GenerateDefaultTarget3ColorOverprintForTargetColor(targetColor);
                }
                else
                {
                    return null;
                }
            }
            else if (selectionType == ESelectionType.GRAY_BALANCE_1)
            {
                // Gray balance levels 1 to 3 differ only in the default percentages loaded from
                // the model. All three reuse the three-color form and the same gray-balance
                // generator.
                var createLogic = new CreateGrayBalanceBusinessLogic(
                    tarTolModel.GetSolidTargetColorListForCurrentLibrary(),
                    tarTolModel.LoadDefaultGrayBalancePercents(EGrayBalanceType.GRAY_BALANCE_1));
                var createOverprint = new TarTolEditor.View.FrmCreateThreeColorOverprint();
                createOverprint.SetModel(createLogic);

                DialogResult result;
                try
                {
                    result = m_shower.PopupDialogAndBlock(createOverprint);
                }
                catch
                {
                    // Failures here use the gray-balance form of the inconsistency message.
                    m_shower.PopupErrorMessageBox(
                        ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                            "InconsistentGrayBalanceColorMeasCond"),
                        ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                            "InconsistentGrayBalanceColorMeasCondDetails"));
                    return null;
                }

                if (result == DialogResult.OK)
                {
                    var targetColor = createLogic.GetTargetColor();
                    if (!MeasurementConditionUtility.VerifyConsistentMeasurementConditions(targetColor))
                    {
                        m_shower.PopupErrorMessageBox(
                            ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                                "InconsistentGrayBalanceColorMeasCond"),
                            ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                                "InconsistentGrayBalanceColorMeasCondDetails"));
                        return null;
                    }
                    if (m_model.IsInvalidItemName(targetColor.ColorName))
                    {
                        m_shower.PopupMessageBox(
                            string.Format(
                                ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString("LibraryControllerTarTol.Target named [ {0} ] already exists.  This target cannot be created"),
                                targetColor.ColorName));
                        return null;
                    }

                    target = tarTolModel.GenerateDefaultTargetGrayBalanceForTargetColor(targetColor);
                }
                else
                {
                    return null;
                }
            }
            else if (selectionType == ESelectionType.GRAY_BALANCE_2)
            {
                // Uses the GRAY_BALANCE_2 default percentages; otherwise identical to
                // GRAY_BALANCE_1.
                var createLogic = new CreateGrayBalanceBusinessLogic(
                    tarTolModel.GetSolidTargetColorListForCurrentLibrary(),
                    tarTolModel.LoadDefaultGrayBalancePercents(EGrayBalanceType.GRAY_BALANCE_2));
                var createOverprint = new TarTolEditor.View.FrmCreateThreeColorOverprint();
                createOverprint.SetModel(createLogic);

                DialogResult result;
                try
                {
                    result = m_shower.PopupDialogAndBlock(createOverprint);
                }
                catch
                {
                    m_shower.PopupErrorMessageBox(
                        ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                            "InconsistentGrayBalanceColorMeasCond"),
                        ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                            "InconsistentGrayBalanceColorMeasCondDetails"));
                    return null;
                }

                if (result == DialogResult.OK)
                {
                    var targetColor = createLogic.GetTargetColor();
                    if (!MeasurementConditionUtility.VerifyConsistentMeasurementConditions(targetColor))
                    {
                        m_shower.PopupErrorMessageBox(
                            ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                                "InconsistentGrayBalanceColorMeasCond"),
                            ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                                "InconsistentGrayBalanceColorMeasCondDetails"));
                        return null;
                    }
                    if (m_model.IsInvalidItemName(targetColor.ColorName))
                    {
                        m_shower.PopupMessageBox(
                            string.Format(
                                ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString("LibraryControllerTarTol.Target named [ {0} ] already exists.  This target cannot be created"),
                                targetColor.ColorName));
                        return null;
                    }

                    target = tarTolModel.GenerateDefaultTargetGrayBalanceForTargetColor(targetColor);
                }
                else
                {
                    return null;
                }
            }
            else if (selectionType == ESelectionType.GRAY_BALANCE_3)
            {
                // Uses the GRAY_BALANCE_3 default percentages; otherwise identical to
                // GRAY_BALANCE_1.
                var createLogic = new CreateGrayBalanceBusinessLogic(
                    tarTolModel.GetSolidTargetColorListForCurrentLibrary(),
                    tarTolModel.LoadDefaultGrayBalancePercents(EGrayBalanceType.GRAY_BALANCE_3));
                var createOverprint = new TarTolEditor.View.FrmCreateThreeColorOverprint();
                createOverprint.SetModel(createLogic);

                DialogResult result;
                try
                {
                    result = m_shower.PopupDialogAndBlock(createOverprint);
                }
                catch
                {
                    m_shower.PopupErrorMessageBox(
                        ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                            "InconsistentGrayBalanceColorMeasCond"),
                        ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                            "InconsistentGrayBalanceColorMeasCondDetails"));
                    return null;
                }

                if (result == DialogResult.OK)
                {
                    var targetColor = createLogic.GetTargetColor();
                    if (!MeasurementConditionUtility.VerifyConsistentMeasurementConditions(targetColor))
                    {
                        m_shower.PopupErrorMessageBox(
                            ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                                "InconsistentGrayBalanceColorMeasCond"),
                            ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                                "InconsistentGrayBalanceColorMeasCondDetails"));
                        return null;
                    }
                    if (m_model.IsInvalidItemName(targetColor.ColorName))
                    {
                        m_shower.PopupMessageBox(
                            string.Format(
                                ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString("LibraryControllerTarTol.Target named [ {0} ] already exists.  This target cannot be created"),
                                targetColor.ColorName));
                        return null;
                    }

                    target = tarTolModel.GenerateDefaultTargetGrayBalanceForTargetColor(targetColor);
                }
                else
                {
                    return null;
                }
            }
            else if (selectionType == ESelectionType.NOT_SELECTED)
            {
                // No type was picked, so nothing is created.
                return null;
            }

            // Any selection value not handled above also ends here, with target still null.
            return target;
        }

        /// <summary>
        /// Creates a paper target from a device measurement. It switches the station button to
        /// MEASURE_PAPER, starts background paper measurement and routes completed measurements
        /// into the dialog, then asks for a name. After the name step, the listener is detached and
        /// background measurement disabled whether the name is accepted, rejected or throws, and
        /// the finally block restores the previous button mode.
        /// </summary>
        private Target CreateCapricornPaperTarget(LibraryModelTarTol tarTolModel)
        {
            // This default is what gets restored if reading StationButtonMode throws before the
            // previous mode is captured.
            var prevButtonMode = EStationButtonMode.MEASURE_TARGET;
            try
            {
                prevButtonMode = _measurementMode.StationButtonMode;
                _measurementMode.StationButtonMode = EStationButtonMode.MEASURE_PAPER;

                var paperMeasurementListener = _measureCapricornPaperInfoLauncher.HandlePaperMeasurementsInBackground();

                var nameAndColorDlg =
                    m_nameAndColorDataFactory.GetNameAndColorDataForCapricornPaper(
                        tarTolModel,
                        NameAndColorDataLoad);
                // Measurements that finish while the name dialog is open are pushed into the
                // dialog through this handler.
                paperMeasurementListener.PaperMeasurementCompleted +=
                    ((TarTolEditor.View.FrmCreateTargetMeasure) nameAndColorDlg).OnCapricornPaperMeasurement;

                var nuc = nameAndColorDlg.NameUserControl;
                bool isGoodName;
                try
                {
                    // Guarded so the listener is detached and background measurement stopped
                    // before any exception is rethrown.
                    isGoodName = GetGoodItemNameInformation(nuc);
                }
                catch
                {
                    RemoveCapricornPaperMeasurementListeners(paperMeasurementListener, nameAndColorDlg);
                    throw;
                }

                if (isGoodName)
                {
                    // Listeners come off before the target is built, so later measurements no
                    // longer feed the dialog whose color data is read below.
                    RemoveCapricornPaperMeasurementListeners(paperMeasurementListener, nameAndColorDlg);

                    var group = new TemplateColorGroup
                                {
                                    Name = tarTolModel.GetSelectedColorGroupName()
                                };

                    // Creates the paper color in the selected group from the color data the dialog
                    // collected.
                    var targetColor = TargetColor.CreatePaper(
                        nuc.ItemName,
                        group,
                        0,
                        null,
                        nameAndColorDlg.GetAvailableColorData());

                    return tarTolModel.GenerateDefaultTargetPaperForTargetColor(targetColor);
                }

                RemoveCapricornPaperMeasurementListeners(paperMeasurementListener, nameAndColorDlg);
                return null;
            }
            finally
            {
                // Restores the previous mode; _isCapricorn is already true on the only path that
                // calls this method.
                if (_isCapricorn)
                {
                    _measurementMode.StationButtonMode = prevButtonMode;
                }
            }
        }

        /// <summary>
        /// Creates paper without device measurement: the user names the paper and supplies color
        /// data in a dialog titled from the CreatePaperLab resource. Returns null when no good name
        /// is given.
        /// </summary>
        private Target CreateIntelliTraxPaperTarget(LibraryModelTarTol tarTolModel)
        {
            var nameAndColorDlg =
                m_nameAndColorDataFactory.GetNameAndColorData(
                    tarTolModel,
                    NameAndColorDataLoad,
                    false);
            nameAndColorDlg.TitleText = ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                "CreatePaperLab");

            var nuc = nameAndColorDlg.NameUserControl;
            if (GetGoodItemNameInformation(nuc))
            {
                var availableDataList = nameAndColorDlg.GetAvailableColorData();
                var group = new TemplateColorGroup
                            {
                                Name = tarTolModel.GetSelectedColorGroupName()
                            };

                var targetColor = TargetColor.CreatePaper(
                    nuc.ItemName,
                    group,
                    0,
                    null,
                    availableDataList);

                return tarTolModel.GenerateDefaultTargetPaperForTargetColor(targetColor);
            }

            return null;
        }

        /// <summary>
        /// Detaches the dialog's measurement handler and stops background measurement. The dialog
        /// cast matches the one used when subscribing, so the same handler is removed.
        /// </summary>
        private void RemoveCapricornPaperMeasurementListeners(IPaperMeasurementListener paperMeasurementListener, INameAndColorData dialog)
        {
            paperMeasurementListener.PaperMeasurementCompleted -=
                ((TarTolEditor.View.FrmCreateTargetMeasure) dialog).OnCapricornPaperMeasurement;
            _measureCapricornPaperInfoLauncher.DisableBackgroundPaperMeasurements();
        }

        /// <summary>
        /// Deletes the selected target after a yes/no confirmation that names its type, color and
        /// library. It then reloads the current library so the list and buttons match the model.
        /// </summary>
        protected override void DeleteEventHandler()
        {
            try
            {
                var tarTolModel = m_model as LibraryModelTarTol;
                if (tarTolModel != null && m_model.IsItemSelectionListSelected)
                {
                    // ItemListIndex indexes the model's target color list, so both must refer to
                    // the same loaded library.
                    var target = (TargetColor) tarTolModel.GetTargetColors()[m_model.ItemListIndex];

                    if (
                        m_shower.PopupYesNoMessageBox(
                            string.Format(
                                ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                                    "LibraryControllerTarTol.{0} [ {1} ] in library [ {2} ] will be permanently deleted."),
                                m_model.GetLibraryType(),
                                target.ColorName,
                                target.ColorGroupName) + "\n" +
                            ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                                "LibraryControllerTarTol.Are you sure you want to delete this target?"),
                            ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                                "LibraryControllerTarTol.Delete Confirmation")))
                    {
                        m_model.RemoveSelectedItem();
                        // A reload with no name selects the first row (see LibrarySelectedEvent).
                        LibrarySelectedEvent(tarTolModel.SelectedLibraryIndex);
                    }
                }
            }
            catch (Exception e)
            {
                m_shower.PopupErrorMessageBox(e);
            }
        }

        /// <summary>
        /// Edit an existing target
        /// </summary>
        /// <param name="target">The target to edit.</param>
        /// <param name="allowSaveAndCreateAnother">Allow the "Save and Create Another" button.</param>
        /// <returns>Return true if the "Save and Create Another button is pressed."</returns>
        protected virtual bool EditTarget(Target target, bool allowSaveAndCreateAnother)
        {
            // Starts as Cancel, so a target type with no matching case opens no editor and stores
            // nothing.
            var result = DialogResult.Cancel;
            var shower = (TarTolShower) m_shower;
            var createAnother = false;

            // The editable sets depend only on the target's standard type and are passed to every
            // editor.
            var targetTypes = _editableTargetDeterminer.GetEditableTargets(target.TargetColor.StandardType);
            var actionTolTypes = _editableTargetDeterminer.GetEditableActionTolerances(target.TargetColor.StandardType);
            var controlTolTypes = _editableTargetDeterminer.GetEditableControlTolerances(target.TargetColor.StandardType);

            // When all three sets are empty, an OK still reloads the list but stores nothing.
            var isAnythingEditable = IsAnythingEditable(targetTypes, actionTolTypes, controlTolTypes);

            // The same three density conditions are passed to every editor type.
            var conditionList = new List<DeviceMeasurementCondition>
                                {
                                    DeviceMeasurementCondition.DENSITY_ABSDENS,
                                    DeviceMeasurementCondition.DENSITY_ISOT,
                                    DeviceMeasurementCondition.DENSITY_ISOE,
                                };

            switch (target.TargetType)
            {
                case ETargetType.INK:
                    result = shower.PopupTargetInkEditor(
                        (TargetInk) target,
                        _editableTargetDeterminer.IsUpdateScanAllowed(target.TargetColor.StandardType),
                        allowSaveAndCreateAnother,
                        targetTypes,
                        actionTolTypes,
                        controlTolTypes,
                        conditionList);
                    // Only the ink editor offers Save and Create Another. The other cases leave
                    // createAnother false, which ends the creation loops after one pass.
                    createAnother = shower.CreateAnotherTargetNext;
                    break;

                case ETargetType.PAPER:
                    // Paper with no reflectance data is opened with the second argument set, since
                    // it passes !hasReflectances.
                    var hasReflectances = IsReflsAvailableForPaperTarget(target);
                    result = shower.PopupTargetPaperEditor(
                        (TargetPaper) target,
                        !hasReflectances,
                        IsUpdateScanAllowedForPaper(target),
                        targetTypes,
                        actionTolTypes,
                        controlTolTypes,
                        conditionList);
                    break;

                case ETargetType.OVERPRINT:
                    result = shower.PopupTargetOverprintEditor(
                        (TargetOverprint) target,
                        targetTypes,
                        actionTolTypes,
                        controlTolTypes,
                        conditionList);
                    break;

                case ETargetType.OVERPRINT3:
                    result = shower.PopupTarget3ColorOverprintEditor(
                        (Target3ColorOverprint) target,
                        targetTypes,
                        actionTolTypes,
                        controlTolTypes,
                        conditionList);
                    break;

                case ETargetType.GRAY_BALANCE:
                    result = shower.PopupTargetGrayBalanceEditor(
                        (TargetGrayBalance) target,
                        targetTypes,
                        actionTolTypes,
                        controlTolTypes,
                        conditionList);
                    break;
            }

            if (result == DialogResult.OK)
            {
                if (isAnythingEditable)
                {
                    ((LibraryModelTarTol) m_model).StoreTarget(target);
                }

                // Reloads the current library and reselects the edited target by its current color
                // name.
                LibrarySelectedEvent(
                    ((LibraryModelTarTol) m_model).SelectedLibraryIndex,
                    target.TargetColor.ColorName);
            }

            // Returned even when the editor was cancelled; for inks it holds whatever
            // CreateAnotherTargetNext reported.
            return createAnother;
        }

        /// <summary>
        /// Prefers color data for the system colorimetric condition. Otherwise it falls back to the
        /// first entry of ColorDataList, and returns false when that list is empty.
        /// </summary>
        private bool IsReflsAvailableForPaperTarget(Target target)
        {
            if (target.TargetColor.HasColorDataFor(_measurementOptions.GetSystemColorimetricMeasurementCondition()))
            {
                return target.TargetColor.ColorDataFor(_measurementOptions.GetSystemColorimetricMeasurementCondition()).IsReflsAvailable();
            }

            var colorData = target.TargetColor.ColorDataList.FirstOrDefault();
            if (colorData == null)
            {
                return false;
            }

            return colorData.IsReflsAvailable();
        }

        /// <summary>
        /// When _isCapricorn is set, update scans are off for paper regardless of standard type;
        /// otherwise the determiner decides.
        /// </summary>
        private bool IsUpdateScanAllowedForPaper(Target target)
        {
            if (_isCapricorn)
            {
                return false;
            }

            return _editableTargetDeterminer.IsUpdateScanAllowed(target.TargetColor.StandardType);
        }

        /// <summary>
        /// Edits the selected target without Save and Create Another, so the return value is not
        /// needed.
        /// </summary>
        protected override void EditEventHandler()
        {
            try
            {
                if (m_model.IsItemSelectionListSelected)
                {
                    EditTarget(((LibraryModelTarTol) m_model).GetSelectedTarget(), false);
                }
            }
            catch (Exception e)
            {
                m_shower.PopupErrorMessageBox(e);
            }
        }

        /// <summary>
        /// Duplicates by sending the selected target through FindNameAndSaveTarget with a title
        /// formatted from the library type.
        /// </summary>
        protected override void DuplicateEventHandler()
        {
            try
            {
                if (m_model.IsItemSelectionListSelected)
                {
                    var target = ((LibraryModelTarTol) m_model).GetSelectedTarget();
                    FindNameAndSaveTarget(
                        target,
                        string.Format(
                            ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                                "LibraryControllerTarTol.Duplicate"),
                            m_model.GetLibraryType()));
                }
            }
            catch (Exception e)
            {
                m_shower.PopupErrorMessageBox(e);
                // Reloading after an error brings the list back in line with the model.
                LibrarySelectedEvent(((LibraryModelTarTol) m_model).SelectedLibraryIndex);
            }
        }

        /// <summary>
        /// Asks for a new name prefilled with the current one, renames the target and opens it in
        /// EditTarget, which stores it on OK. For an ink, every tint color is renamed too: new name
        /// N with tint 50 becomes CreateCombinedColorName({N}, {50}), and its Color1 name becomes
        /// N.
        /// </summary>
        private void FindNameAndSaveTarget(Target target, string strDlgTitle)
        {
            var nuc = _uiFactory.CreateNameUserControl(strDlgTitle, target.TargetColor.ColorName, true);

            if (GetGoodItemNameInformation(nuc))
            {
                var targetInk = target as TargetInk;
                var itemName = nuc.ItemName;

                if (targetInk != null)
                {
                    // Tint colors carry the ink's name, so each one is renamed along with the ink.
                    foreach (var tint in targetInk.TintPercentages)
                    {
                        var tintTargetColor = targetInk.GetTintTargetColor(tint);
                        tintTargetColor.ColorName = TargetColorNamer.CreateCombinedColorName(
                            new[] {itemName},
                            new[] {tint});

                        tintTargetColor.Color1.ColorName = itemName;
                    }
                }

                // Set after the tints, then handed to EditTarget without Save and Create Another.
                target.TargetColor.ColorName = itemName;
                EditTarget(target, false);
            }
        }

        /// <summary>
        /// Prefills the rename dialog with the current item name and a Finish button label. On a
        /// good name, it renames the item in the model and reloads with the new name selected.
        /// </summary>
        protected override void RenameEventHandler()
        {
            try
            {
                if (m_model.IsItemSelectionListSelected)
                {
                    var resources = ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor();

                    var nuc = _uiFactory.CreateNameUserControl(
                        string.Format(resources.GetString("LibraryControllerTarTol.Rename"), m_model.GetLibraryType()),
                        m_model.GetItemNames()[m_model.ItemListIndex] as string,
                        true,
                        resources.GetString("Finish"));

                    if (GetGoodItemNameInformation(nuc))
                    {
                        var targetName = nuc.ItemName;
                        m_model.RenameSelectedItem(targetName);
                        LibrarySelectedEvent(((LibraryModelTarTol) m_model).SelectedLibraryIndex, targetName);
                    }
                }
            }
            catch (Exception e)
            {
                m_shower.PopupErrorMessageBox(e);
                LibrarySelectedEvent(((LibraryModelTarTol) m_model).SelectedLibraryIndex);
            }
        }

        /// <summary>
        /// Imports one file into the given library. A missing or unsupported target, or an invalid
        /// name, throws ApplicationException, which ImportEventHandler reports for that file. An
        /// UNKNOWN calibration space must be resolved by the user and a needed standard conversion
        /// confirmed; cancelling either skips the file without a message. A name clash asks the
        /// user: Yes overwrites, No renames through FindNameAndSaveTarget, and Cancel skips.
        /// </summary>
        private void ImportXML(string fName, string strSelectedColorGroup)
        {
            var target = ((LibraryModelTarTol) m_model).GetTarget(fName);
            if (target == null)
            {
                throw new ApplicationException(
                    ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                        "LibraryControllerTarTol.No target found in file"));
            }

            if (!_targetImportLogic.IsTargetTypeSupported(target))
            {
                throw new ApplicationException(
                    ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                        "Only imports of Inks and Paper are allowed."));
            }

            // The library name is set before the clash check, which tests the name within that
            // library.
            _targetImportLogic.SetLibraryNameOnTarget(target, strSelectedColorGroup);

            if (target.TargetColor.GetCalibrationSpaceType() == ECalSpaceType.UNKNOWN)
            {
                _promptForUnknownCalStandard.Initialize();

                var selectedCalSpace = _promptForUnknownCalStandard.PromptForColor(target.TargetColor.ColorName);
                if (selectedCalSpace == ECalSpaceType.UNKNOWN)
                {
                    return;
                }

                // Only the first color data entry receives the chosen calibration space.
                target.TargetColor.ColorDataList.First().SetCalibrationSpaceType(selectedCalSpace);
            }

            if (!CheckImportedCalibrationStandard(target))
            {
                return;
            }

            // Name validity is checked after the calibration steps, so the user may answer those
            // prompts before the file is rejected.
            if (!_targetImportLogic.IsValidTargetName(target.TargetColor.ColorName))
            {
                throw new ApplicationException(
                    string.Format(
                        ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                            "Invalid import file.  Error on target name [{0}]"),
                        target.TargetColor.ColorName));
            }

            if (((LibraryModelTarTol)m_model).IsInvalidTargetName(target.TargetColor.ColorName, target.TargetColor.ColorGroupName))
            {
                var overwriteResult = m_shower.PopupYesNoCancelMessageBox(
                    string.Format(
                        ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                            "LibraryControllerTarTol.Target already exists in library [ {0} ] named [ {1} ]. Overwrite it?"),
                        target.TargetColor.ColorGroupName,
                        target.TargetColor.ColorName),
                    ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                        "LibraryControllerTarTol.Overwrite Target"));

                // Cancel matches neither branch, so the target is not stored.
                if (overwriteResult == DialogResult.No)
                {
                    FindNameAndSaveTarget(target,
                        string.Format(
                            ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                                "LibraryControllerTarTol.Rename"),
                            m_model.GetLibraryType()));
                }
                else if (overwriteResult == DialogResult.Yes)
                {
                    StoreImportedTarget(target);
                }
            }
            else
            {
                StoreImportedTarget(target);
            }
        }

        /// <summary>
        /// Returns false only when a needed conversion prompt is cancelled. Yes converts the target
        /// in place with ConvertTargetToXRGA, No keeps its data unchanged, and targets that need no
        /// conversion pass straight through.
        /// </summary>
        private bool CheckImportedCalibrationStandard(Target target)
        {
            if (_importedTargetDataConverter.DoesTargetNeedCalStandardTypeConversion(target))
            {
                var result = _importedTargetDataConverter.PromptForCalStandardTypeConversion(target);
                if (result == DialogResult.Cancel)
                {
                    return false;
                }
                if (result == DialogResult.Yes)
                {
                    _importedTargetDataConverter.ConvertTargetToXRGA(target);
                }
            }

            return true;
        }

        /// <summary>
        /// Stores the target, then reloads the current library with it selected.
        /// </summary>
        private void StoreImportedTarget(Target target)
        {
            ((LibraryModelTarTol)m_model).StoreTarget(target);
            LibrarySelectedEvent(((LibraryModelTarTol)m_model).SelectedLibraryIndex, target.TargetColor.ColorName);
        }

        /// <summary>
        /// True when at least one of the three sets has an entry; for example, counts of 0, 0 and 2
        /// give true.
        /// </summary>
        private static bool IsAnythingEditable(ICollection<EAttributeType> targetTypes, ICollection<EAttributeType> actionToleranceTypes, ICollection<EAttributeType> controlToleranceTypes)
        {
            return (targetTypes.Count > 0 || actionToleranceTypes.Count > 0 || controlToleranceTypes.Count > 0);
        }

        /// <summary>
        /// Lets the user pick files, then imports each into the currently selected color group. The
        /// converter is initialized once, before any file is processed. A failure in one file is
        /// caught and shown with its name, message and stack trace, so the remaining files are
        /// still imported.
        /// </summary>
        protected override void ImportEventHandler()
        {
            var fileNames = m_shower.PopupImportFilesDialog(
                m_model.GetFileFilterString(true),
                m_model.GetLibraryType(),
                _ats2INIFile.GetImportFileDirectory());

            // A null list means the file dialog was cancelled.
            if (fileNames != null)
            {
                var selectedColorGroup = ((LibraryModelTarTol) m_model).GetSelectedColorGroupName();

                _importedTargetDataConverter.Initialize();

                foreach (var fName in fileNames)
                {
                    // Recorded before the import attempt, so the import directory is saved even
                    // for a file that fails.
                    _ats2INIFile.SetImportFileDirectory(fName);

                    try
                    {
                        ImportXML(fName, selectedColorGroup);
                    }
                    catch (Exception e)
                    {
                        m_shower.PopupErrorMessageBox(
                            string.Format(
                                ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(
                                    "LibraryControllerTarTol.Could not import [ {0} ]"),
                                fName) +
                            "\r\n" +
                            e.Message,
                            e.StackTrace);
                    }
                }
            }
        }

        /// <summary>
        /// Exports the selected target to a file the user chooses, suggesting its color name; a
        /// null file name means cancel. The library is reloaded after the write, and also after a
        /// failure once the error is shown.
        /// </summary>
        protected override void ExportEventHandler()
        {
            if (m_model.IsItemSelectionListSelected)
            {
                var target = ((LibraryModelTarTol) m_model).GetSelectedTarget();

                var fName = m_shower.PopupExportFileDialogWithDefaultFileName(
                    m_model.GetFileFilterString(false),
                    target.TargetColor.ColorName);

                if (fName != null)
                {
                    try
                    {
                        ((LibraryModelTarTol) m_model).WriteTarget(target, fName);
                        LibrarySelectedEvent(
                            ((LibraryModelTarTol) m_model).SelectedLibraryIndex, target.TargetColor.ColorName);
                    }
                    catch (Exception e)
                    {
                        m_shower.PopupErrorMessageBox(e);
                        LibrarySelectedEvent(((LibraryModelTarTol) m_model).SelectedLibraryIndex);
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the given library's targets into the list and selects strColorName, or the first
        /// row when the name is null or not found (index -1). The hourglass is shown only while the
        /// parent window is visible, but it is always cleared in finally. AmountOfItems is set to
        /// the reloaded count before the list is filled.
        /// </summary>
        protected virtual void LibrarySelectedEvent(int iSelectedLibraryIndex, string strColorName)
        {
            try
            {
                if (m_shower.IsParentVisible())
                {
                    m_shower.HourglassVisible = true;
                }

                ((LibraryModelTarTol) m_model).ReloadTargetColors(iSelectedLibraryIndex);
                // Clears the old selection, since indexes from the previous list no longer apply.
                m_model.UnSelectListIndex();

                var listItemIndex = m_model.GetItemInLibraryIndex(strColorName);

                var targets = ((LibraryModelTarTol) m_model).GetTargetColors();
                AmountOfItems = targets.Count;
                if (listItemIndex > -1)
                {
                    m_userControl.ReloadSelectionList(targets, listItemIndex);
                }
                else
                {
                    // Row 0 is passed even when the list is empty.
                    m_userControl.ReloadSelectionList(targets, 0);
                }

                RefreshWidgetsEnabled();
            }
            finally
            {
                m_shower.HourglassVisible = false;
            }
        }

        protected virtual void LibrarySelectedEvent(int iSelectedLibraryIndex)
        {
            // Reloads without a preferred name, so the first row is selected.
            LibrarySelectedEvent(iSelectedLibraryIndex, null);
        }

        /// <summary>
        /// Starts from the base enablement and then only disables actions. A target whose patch
        /// type is neither DYE nor SPOT can't be renamed, duplicated or exported, and one with
        /// IsFromPantoneLive set also blocks create, delete and import. Without a selected color
        /// group, create and import are off regardless of the item.
        /// </summary>
        protected override void RefreshWidgetsEnabled()
        {
            base.RefreshWidgetsEnabled();

            if (m_model.IsItemSelectionListSelected)
            {
                var tc = ((LibraryModelTarTol) m_model).GetSelectedTargetColor();

                if (tc.ColorType != EPatchType.DYE && tc.ColorType != EPatchType.SPOT)
                {
                    ActionsView.RenameEnabled = false;
                    ActionsView.DuplicateEnabled = false;
                    ActionsView.ExportEnabled = false;
                }

                if (tc.IsFromPantoneLive)
                {
                    ActionsView.CreateEnabled = false;
                    ActionsView.DeleteEnabled = false;
                    ActionsView.DuplicateEnabled = false;
                    ActionsView.ExportEnabled = false;
                    ActionsView.ImportEnabled = false;
                    ActionsView.RenameEnabled = false;
                }
            }

            if (!((LibraryModelTarTol) m_model).IsColorGroupNameSelected())
            {
                ActionsView.CreateEnabled = false;
                ActionsView.ImportEnabled = false;
            }
        }
    }
}
