// The user's part in the tests: the library screen that the start's own composition builds on a
// temporary libraries folder; the test clicks its buttons and answers each dialog as it opens, on
// the UI thread, through that dialog's own controls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ATSIICore;
using ATSIICore.Targets;
using NUnit.Framework;
using TarTolEditor.Host;
using XRite.ColorEnumerations;
using XRite.ColorEnumerations.ColorStructs;
using XRite.UI.TigerStudio;
using XRite.UI.TigerStudio.ListBox;

namespace TarTolEditor.Tests
{
    public abstract class UserActions
    {
        protected const DeviceMeasurementCondition M0 = DeviceMeasurementCondition.M0;
        protected const DeviceMeasurementCondition M1 = DeviceMeasurementCondition.M1;
        protected const DeviceMeasurementCondition M3 = DeviceMeasurementCondition.M3;
        protected static readonly TemplateColorGroup Group = new TemplateColorGroup { Name = "Library" };
        protected string _folder;
        protected HostComposition _host;

        /// <summary>The text of the last message box read.</summary>
        protected string _message;

        protected string Library => Path.Combine(_folder, "Library");

        [SetUp]
        public void SetUp()
        {
            // A random name under the temp folder gives each test its own libraries folder.
            _folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Start();
        }

        [TearDown]
        public void TearDown()
        {
            // Copied first, because disposing a form removes it from OpenForms during the loop.
            foreach (var form in Application.OpenForms.Cast<Form>().ToArray())
            {
                form.Dispose();
            }
            Directory.Delete(_folder, true);
        }

        /// <summary>Starts the library screen as the start does, with these arguments after the folder.</summary>
        protected void Start(params string[] args)
        {
            _host?.Form.Dispose();
            // Empty arguments are dropped, so a test can pass "" for "no extra argument".
            _host = HostComposition.Build(new[] { _folder }.Concat(args.Where(a => a != "")).ToArray());
            _host.Form.Show();
        }

        /// <summary>Clicks an action button of the library screen and answers the dialogs it opens.</summary>
        protected void Do(string action, params Action<Form>[] answers)
        {
            Answer(((Button) _host.Actions.Controls[action]).PerformClick, answers);
        }

        /// <summary>Acts; each dialog that comes on top meanwhile gets the next answer (or is closed).</summary>
        protected static void Answer(Action act, params Action<Form>[] answers)
        {
            var queue = new Queue<Action<Form>>(answers);
            Form last = null;
            Exception error = null;
            EventHandler idle = (sender, e) =>
            {
                var top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                // Idle fires many times per dialog; remembering the last top form answers each
                // showing once.
                if (top == last)
                {
                    return;
                }
                last = top;
                if (top == null)
                {
                    return;
                }
                top.VisibleChanged += (s, a) =>
                {
                    if (!top.Visible && last == top)
                    {
                        last = null; // shown again (a name asked again), it comes on top again
                    }
                };
                // Unanswered dialogs are closed so act() can return instead of blocking.
                try
                {
                    (queue.Count > 0 ? queue.Dequeue() : f => f.Close())(top);
                }
                catch (Exception ex)
                {
                    // Only the first failure is kept; the queue is emptied so later dialogs are
                    // just closed, and the failing dialog is closed to unblock act().
                    error = error ?? ex;
                    queue.Clear();
                    top.Close();
                }
            };
            Application.Idle += idle;
            try
            {
                act();
            }
            finally
            {
                // Unhooked even when act() throws, so later tests are not answered by this
                // handler.
                Application.Idle -= idle;
            }
            if (error != null)
            {
                throw new AssertionException("A dialog's answer failed: " + error.Message, error);
            }
            // Answers left over mean fewer dialogs came up than the test expected.
            Assert.IsEmpty(queue, "dialogs not shown");
        }

        /// <summary>Clicks the enabled controls showing these texts, in turn.</summary>
        protected static Action<Form> Click(params string[] texts)
        {
            return form =>
            {
                foreach (var text in texts)
                {
                    Click(All(form).First(c => c.Text == text && c.Enabled));
                }
            };
        }

        internal static void Click(Control control)
        {
            // Raises the Click event directly through the protected OnClick, so it works for any
            // control type, not just buttons, and skips PerformClick's own checks.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>Types into fields (a control name, or "" for the dialog's text box, then the text) and clicks the button.</summary>
        protected static Action<Form> Fill(string button, params string[] fieldsAndTexts)
        {
            return form =>
            {
                // Arguments come in name/text pairs; an odd count runs past the array's end.
                for (var i = 0; i < fieldsAndTexts.Length; i += 2)
                {
                    All(form).First(c => fieldsAndTexts[i] == "" ? c is TextBox : c.Name == fieldsAndTexts[i]).Text = fieldsAndTexts[i + 1];
                }
                Click(button)(form);
            };
        }

        /// <summary>Waits for the device's measurement to enable Next, then names it and clicks Next.</summary>
        protected static Action<Form> Measured(string name)
        {
            return form =>
            {
                WaitFor(() => ((FrmEditorsCreate) form).NextEnabled);
                Fill("Next", "_edtbxName", name)(form);
            };
        }

        /// <summary>Reads a message box and clicks OK.</summary>
        protected void Read(Form form)
        {
            // The first label in that order is taken as the message text.
            _message = All(form).OfType<Label>().First().Text;
            Click("OK")(form);
        }

        /// <summary>Lets the form's pending work (a measurement) run until the condition holds.</summary>
        protected static void WaitFor(Func<bool> condition)
        {
            var end = DateTime.Now.AddSeconds(10);
            // DoEvents lets the pending measurement finish on this thread; after 10 seconds the
            // test fails instead of hanging.
            while (!condition())
            {
                Assert.IsTrue(DateTime.Now < end, "timed out waiting for the screen");
                Application.DoEvents();
            }
        }

        internal static IEnumerable<Control> All(Control control)
        {
            // Depth-first with each parent before its children, so First finds the outermost
            // match.
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>The rows of a list of the control.</summary>
        internal static List<ListBoxItem> Rows(Control control, string list)
        {
            return All(control).First(c => c.Name == list).Controls.Cast<ListBoxItem>().ToList();
        }

        /// <summary>The names the library screen lists as the selected library's targets.</summary>
        protected List<string> Targets => Rows(_host.Libraries, "_lstBoxTargets").Select(r => r.Text).ToList();

        protected Target Stored(string name)
        {
            return _host.Model.GetTarget(Path.Combine(Library, name + ".tt"));
        }

        protected static string Strings(string key)
        {
            return ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString(key);
        }

        protected static double[] Reflectances()
        {
            // 31 values on a bell curve, 0.05 at the base and 0.80 at index 8; index 14 gives 0.05
            // + 0.75·e⁻¹ ≈ 0.33.
            return Enumerable.Range(0, 31).Select(i => 0.05 + 0.75 * Math.Exp(-Math.Pow((i - 8) / 6.0, 2))).ToArray();
        }

        /// <summary>A file of M0, M1 and M3 measurements for the device.</summary>
        protected string Measurements()
        {
            var file = Path.Combine(_folder, "measurements.txt");
            // Invariant culture keeps the decimal point a dot on any system locale, e.g. "M1
            // 0.177… 0.2…".
            File.WriteAllLines(file, new[] { "M0", "M1", "M3" }.Select(c => c + " " + string.Join(" ", Reflectances().Select(r => r.ToString(CultureInfo.InvariantCulture)))));
            return file;
        }

        protected static List<ColorData> Data(DeviceMeasurementCondition condition)
        {
            return new List<ColorData> { new ColorData(new CIELABCOORD(55, -37, -50), EIllumObs.D50_2, EDensityStatus.StatusT, ECalSpaceType.XRGA, condition) };
        }

        protected TargetInk Ink(string name, DeviceMeasurementCondition condition = M1)
        {
            return _host.Model.GenerateDefaultTargetInkForTargetColor(new TargetColorUtility().CreateSolid(name, Group, Data(condition)));
        }

        /// <summary>Stores the targets and lists them, as when the user starts on a store holding them.</summary>
        protected void Store(params Target[] targets)
        {
            foreach (var target in targets)
            {
                _host.Model.StoreTarget(target);
            }
            // Without the reload the screen would not list the newly stored targets.
            _host.Controller.ReloadSelectionList();
        }
    }
}
