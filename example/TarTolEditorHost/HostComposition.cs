// The start: does the host program's part for the TarTol editor plug-in. It creates the host's
// stand-ins and the plug-in's classes, joins them as the host would, and shows the library screen.
// Arguments: [LIBRARIES_FOLDER] [--capricorn] [--handheld FILE] [--density-only]
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ATSIICore;
using ATSIICore.CapricornPaperInfo;
using ATSIICore.ColorLibrary;
using ATSIICore.Data;
using ATSIICore.DefaultSettings;
using ATSIICore.Editors;
using ATSIICore.Measurement.Capricorn;
using ATSIICore.Targets;
using ATSIICore.Util;
using Handheld;
using LibraryUI;
using TarTolEditor.Data;
using TarTolEditor.Data.ImportPreprocessor;
using TarTolEditor.Targets;
using TarTolEditor.UI;
using TarTolEditor.View;
using XRite.ColorEnumerations;
using XRite.Utility;
using XRite.Utility.Application;

namespace TarTolEditor.Host
{
    /// <summary>
    /// Wires the editor's model, controller and screen together in code; Build is the only place
    /// its properties are set, and each one is set once.
    /// </summary>
    public class HostComposition
    {
        public LibraryControllerTarTol Controller { get; private set; }

        /// <summary>The library screen: the libraries and targets above the action buttons.</summary>
        public Form Form { get; private set; }

        public EditorActionsPanel Actions { get; private set; }

        public PnlTarTolLibrary Libraries { get; private set; }

        public LibraryModelTarTol Model { get; private set; }

        /// <summary>
        /// Reads the arguments, makes sure the libraries folder has a subfolder, and sets up the
        /// shared handheld device. It then builds the form and the import pipeline, model, showers
        /// and ink creator, and hands them all to the controller before filling its list.
        /// </summary>
        public static HostComposition Build(string[] args)
        {
            string folder = "libraries", measurementFile = null;
            bool isCapricorn = false, isDensityOnly = false;
            // Any argument that is not a known switch becomes the folder, so the last one wins.
            // For example, "libs --capricorn --handheld m.txt" gives folder "libs", Capricorn on
            // and the full path of m.txt. "--handheld" takes the next argument and skips past it;
            // if "--handheld" is the last argument, the array index throws.
            for (var i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--capricorn": isCapricorn = true; break;
                    case "--density-only": isDensityOnly = true; break;
                    case "--handheld": measurementFile = Path.GetFullPath(args[++i]); break;
                    default: folder = args[i]; break;
                }
            }
            // If the folder is missing or has no subfolders (even if it holds files), a "Library"
            // subfolder is created. Directory.CreateDirectory also creates the parent folder.
            if (!Directory.Exists(folder) || Directory.GetDirectories(folder).Length == 0)
            {
                Directory.CreateDirectory(Path.Combine(folder, "Library"));
            }

            // The same device object goes to the shower, the colour-data factory, the ink creator
            // and the controller. Its measurement file and density-only flag are therefore set
            // before any of them gets it.
            var device = HandheldDeviceManager.GetInstance();
            device.MeasurementFile = measurementFile;
            device.IsDensityOnlyDevice = isDensityOnly;

            var host = new HostComposition
            {
                Form = new Form { Text = "TarTol Editor", ClientSize = new Size(686, 856), StartPosition = FormStartPosition.CenterScreen },
                Libraries = new PnlTarTolLibrary { Dock = DockStyle.Fill },
                Actions = new EditorActionsPanel { Dock = DockStyle.Bottom }
            };
            // Windows Forms docks the last-added control first. Actions is added after Libraries,
            // so it takes the bottom strip and Libraries fills what is left. In the other order,
            // the filled panel would cover the buttons.
            host.Form.Controls.Add(host.Libraries);
            host.Form.Controls.Add(host.Actions);

            var iniFile = new ATS2IniFile();
            var options = new InstrumentOptions();
            var body = new TargetImportBodyProcessor();
            // Both scan processors and the pre-processor share one body processor. Each scan
            // processor searches only the field names listed for it.
            var preProcessor = new TargetImportPreProcessor(new XmlFactory(), new StreamFactory(), new IScanProcessor[]
            {
                new ColorDataScanProcessor(body, new FieldSearcher(new[] { "m_darrPolarizedRefls", "m_darrD65Refls", "_calSpaceType", "_colorimetricMeasurementCondition", "_densitometricMeasurementCondition" })),
                new TargetColorScanProcessor(body, new FieldSearcher(new[] { "m_standard" }))
            }, body);
            // The store gives the model both its source and its serializer, so library data is
            // read and written under the given folder.
            var store = new ColorDataSourceFactory(folder, preProcessor);
            // New libraries default to D50/2°, Status T and an empty name list.
            var model = host.Model = new LibraryModelTarTol(store, store.Source, new DefaultSettingsDataSource(), EIllumObs.D50_2,
                EDensityStatus.StatusT, store.Serializer, new DefaultTargetGenerator(), EApplicationType.TarTol, new List<string>());

            var shower = new TarTolShower(host.Form, new TarTolTargetInkEditorFactory(), new TarTolPaperEditorFactory(),
                new FrmTargetOverprintFactory(), new FrmTargetGrayBalanceFactory(), device, options, null, null, iniFile);
            var goodShower = new GoodItemNameInformationShower(model, shower);
            var paperLauncher = new MeasureCapricornPaperInfoLauncher();
            var measurementMode = new CapricornMeasurementMode();
            var nameAndColorDataFactory = new NameAndColorDataFactory(device, device, new NameAndColorDataFactoryCreator(),
                new CapricornColorDataHelper(), device, iniFile, options, options, null, null, EApplicationType.TarTol);
            var inkCreator = new InkCreator(nameAndColorDataFactory, goodShower, new TargetColorUtility(), isCapricorn, device,
                measurementMode, paperLauncher);

            // The Capricorn and density-only flags come from the command line. The options object
            // fills two parameters, as it does in the factory above.
            host.Controller = new LibraryControllerTarTol(host.Libraries, host.Actions, model, goodShower, shower, null,
                new GenericGUI.ShowerWaitDialog(), device, inkCreator, nameAndColorDataFactory, new UIFactory(),
                new TargetImportLogic(), new EditableTargetDeterminer(), paperLauncher, measurementMode, isCapricorn,
                isDensityOnly, iniFile, options, options, new ImportTargetColorDataConverter(shower),
                new PromptForUnknownCalStandard(shower));
            // The library list is loaded before Build returns, which is before the form is run.
            host.Controller.ReloadSelectionList();
            return host;
        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment for its COM-based features, such as the
        /// clipboard and drag and drop.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            // Runs the message loop until the library screen is closed.
            Application.Run(Build(args).Form);
        }
    }
}
