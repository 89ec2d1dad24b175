/*
 * Tests MainForm by showing a real instance, reading its private fields and calling its private
 * handlers by reflection, and clicking its buttons. Each test starts from an empty settings
 * folder, so only the Reopen calls inside one test see values saved by an earlier form. Message
 * boxes and file dialogs are modal and block the action that opened them. Answer therefore starts
 * a WinForms timer first, and its Tick, dispatched by the modal loop, closes the box or fills and
 * confirms the dialog. Dispose restores the culture that the chart test changes.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ProfileSplineLib;
using TIME.Visualisation.Layers;
using Xunit;

namespace GUITool.Tests
{
    /// <summary>
    /// Drives MainForm under Xvfb through its own controls; a timer answers the message boxes and
    /// file dialogs that they open.
    /// </summary>
    public class WindowTests : IDisposable
    {
        /// <summary>
        /// Used both for MainForm's private members and for the internals of the message box and
        /// file dialog.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Static so that the static constructor can point XDG_DATA_HOME at it before any MainForm
        /// exists.
        /// </summary>
        private static readonly string settings = ConsoleTests.NewFolder();
        /// <summary>
        /// Captured per instance so Dispose can undo the switch to de-DE.
        /// </summary>
        private readonly CultureInfo culture = CultureInfo.CurrentCulture;
        private MainForm form;

        /// <summary>
        /// A static constructor runs before the first instance constructor, so no form can read the
        /// variable before it is set.
        /// </summary>
        static WindowTests()
        {
            // The settings are saved to a folder of the tests' own.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", settings);
        }

        public WindowTests()
        {
            // Wipes whatever an earlier test saved, so each test's first form starts from
            // defaults.
            Directory.Delete(settings, true);
            form = Open();
        }

        public void Dispose()
        {
            form.Dispose();
            CultureInfo.CurrentCulture = culture;
        }

        /// <summary>
        /// DoEvents processes the messages queued by Show before a test reads the form's controls.
        /// </summary>
        private static MainForm Open()
        {
            MainForm opened = new MainForm();
            opened.Show();
            Application.DoEvents();
            return opened;
        }

        /// <summary>
        /// Close comes before Dispose so that the form's closing handling runs; tests use this to
        /// check which values carry over into a new form.
        /// </summary>
        private void Reopen()
        {
            form.Close();
            form.Dispose();
            form = Open();
        }

        private T Get<T>(string name)
        {
            // GetField returns null for an unknown name, which makes this throw, and a wrong T
            // gives an InvalidCastException.
            return (T)typeof(MainForm).GetField(name, Private).GetValue(form);
        }

        private void Click(string button)
        {
            // btnImport is on the first tab and every other name selects the second; a button on a
            // hidden page can't be selected, and PerformClick then raises no Click.
            Get<TabControl>("tabControl1").SelectedIndex = button == "btnImport" ? 0 : 1;
            Get<Button>(button).PerformClick();
        }

        private void Handle(string handler, object sender, EventArgs args)
        {
            // Calls the handler directly, with whatever sender and args the caller passes,
            // including null.
            typeof(MainForm).GetMethod(handler, Private).Invoke(form, new object[] { sender, args });
        }

        private void AddDepth(string text)
        {
            Get<TextBox>("tbAddDepth").Text = text;
            // '\r' is the character of the Enter key, which the handler takes as the signal to add
            // the typed value.
            Handle("tbAddDepth_KeyPress", null, new KeyPressEventArgs('\r'));
        }

        private void ClearDepths()
        {
            // Both arguments are null, so the handler must not depend on them.
            Handle("linkLabel1_LinkClicked", null, null);
        }

        private void Import()
        {
            Get<TextBox>("tbFilename").Text = ConsoleTests.Example;
            Click("btnImport");
        }

        /// <summary>
        /// Runs the action and closes the message box that it shows, returning its text.
        /// </summary>
        private static string Message(Action action)
        {
            // Stays null if no message box appears while the action runs, which makes the caller's
            // assertion fail.
            string text = null;
            Answer(action, delegate
            {
                // The box is found by its type name and its text is read from a private field of
                // that form.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                // Returning false keeps the timer running, so the search is retried 50 ms later.
                if (box == null)
                    return false;
                text = (string)box.GetType().GetField("msgbox_text", Private).GetValue(box);
                // Closing the box ends its modal loop, which lets the action return.
                box.Close();
                return true;
            });
            return text;
        }

        /// <summary>
        /// Runs the action and answers the file dialog that it shows with the given path.
        /// </summary>
        private static void Pick(FileDialog dialog, string path, Action action)
        {
            Answer(action, delegate
            {
                // The dialog's inner form is only visible once it is showing; until then the tick
                // retries.
                if (!((Form)typeof(FileDialog).GetField("form", Private).GetValue(dialog)).Visible)
                    return false;
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(dialog)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", Private).GetValue(dialog)).PerformClick();
                return true;
            });
        }

        private static void Answer(Action action, Func<bool> answer)
        {
            // This is the System.Windows.Forms timer, whose ticks run on the UI thread, including
            // inside a modal loop. Disposing it after the action stops it even if no answer
            // succeeded.
            using (Timer timer = new Timer() { Interval = 50 })
            {
                // Stopping after the first success keeps the timer from also closing a later box.
                timer.Tick += delegate { if (answer()) timer.Stop(); };
                timer.Start();
                // The timer has to be started before the action, because the action blocks until
                // the box or dialog is closed.
                action();
            }
        }

        [Fact]
        public void InputFile_IsPickedImportedAndKept()
        {
            Pick(Get<OpenFileDialog>("openFileDialog1"), ConsoleTests.Example, () => Click("btnOpenFile"));
            Assert.Equal(ConsoleTests.Example, Get<TextBox>("tbFilename").Text);

            Click("btnImport");
            // P2 is not listed; the export test finds it in the singles output instead.
            Assert.Equal(new[] { "P1", "P3" }, Get<ListBox>("listBoxInput").Items.Cast<Profile>().Select(p => p.ID));

            // The new form must show the imported file name again and the default depth export
            // name.
            Reopen();
            Assert.Equal("Soil Profile Generator v1.0", form.Text);
            Assert.Equal(ConsoleTests.Example, Get<TextBox>("tbFilename").Text);
            Assert.Equal("stdout.txt", Get<TextBox>("tbExportDepthFile").Text);

            Get<TextBox>("tbFilename").Text = "missing.csv";
            Assert.Equal("Specified file can't be found.", Message(() => Click("btnImport")));
        }

        [Fact]
        public void Chart_FollowsTheProfileTheLambdaAndTheIntervals()
        {
            Import();
            Get<RadioButton>("rbStandard").Checked = true;
            // Index 2 of the file's profiles is P3, which sits at index 1 of the list because P2
            // is left out.
            Profile p3 = UtilityFunctions.ProfilesFromFile(ConsoleTests.Example)[2];
            Get<ListBox>("listBoxInput").SelectedIndex = 1;
            // A machine whose culture writes a decimal comma still reads 0.01 as a hundredth.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            // Index 3 must select the 0.01 lambda that the expected values below are computed
            // with.
            Get<ComboBox>("cbLambda").SelectedIndex = 3;

            double tmse;
            double[] pyc = p3.GetPycqgen(0.01, 0.0025);
            // Only tmse is used from this call; it sets the width of the uncertainty band.
            Profile.GetPycquad(p3.DepthLayers, 0.01, 0.0025, out tmse);
            Assert.Equal(6.0, Get<VariableWidthBarsLayer>("originalDepthsLayer").East);
            Assert.Equal(p3.ResampleStdDepthLayers(pyc).Max(l => l.Value), Get<VariableWidthBarsLayer>("reprojectedDepthsLayer").East);
            Assert.Equal(pyc, Get<GraphLayer>("cmsLayer").xAxis.Values);
            // The low and high curves are the fitted values shifted down and up by the square root
            // of tmse.
            Assert.Equal(pyc.Select(v => v - Math.Sqrt(tmse)), Get<GraphLayer>("cmsLayerLowUncertainty").xAxis.Values);
            Assert.Equal(pyc.Select(v => v + Math.Sqrt(tmse)), Get<GraphLayer>("cmsLayerHighUncertainty").xAxis.Values);
            Assert.Equal(50.5, Get<VariableWidthBarsLayer>("reprojectedDepthsLayer").North);

            ClearDepths();
            AddDepth("0");
            AddDepth("20");
            Get<RadioButton>("rbCustom").Checked = true;
            // With the custom depths 0 and 20, North falls from 50.5 to 20.5.
            Assert.Equal(20.5, Get<VariableWidthBarsLayer>("reprojectedDepthsLayer").North);

            Control chart = Get<Control>("viewControl1");
            using (Bitmap picture = new Bitmap(chart.Width, chart.Height))
            {
                chart.DrawToBitmap(picture, new Rectangle(Point.Empty, chart.Size));
                // Scans one pixel row, a tenth of the way down the chart, for at least one red
                // pixel.
                Assert.Contains(Color.Red.ToArgb(), Enumerable.Range(0, chart.Width).Select(x => picture.GetPixel(x, chart.Height / 10).ToArgb()));
            }
        }

        [Fact]
        public void CustomDepths_AreAddedRefusedClearedAndKept()
        {
            Get<TabControl>("tabControl1").SelectedIndex = 1;
            Get<RadioButton>("rbCustom").Checked = true;
            ClearDepths();
            // The error label is shown whenever the custom list is empty.
            Assert.True(Get<Label>("lblCustomDepthError").Visible);

            AddDepth("30");
            AddDepth("0");
            Assert.Equal("Value is not a valid number.", Message(() => AddDepth("ten")));
            Assert.Equal("Duplicate value are not allowed", Message(() => AddDepth("30")));
            // The depths are stored as ints and kept in ascending order even though 30 was added
            // first.
            Assert.Equal(new[] { 0, 30 }, Get<ListBox>("listBoxDepths").Items.Cast<int>());
            Assert.False(Get<Label>("lblCustomDepthError").Visible);

            Reopen();
            Get<TabControl>("tabControl1").SelectedIndex = 1;
            Assert.True(Get<RadioButton>("rbCustom").Checked);
            Assert.Equal(new[] { 0, 30 }, Get<ListBox>("listBoxDepths").Items.Cast<int>());
            ClearDepths();
            Assert.Empty(Get<ListBox>("listBoxDepths").Items);
            Assert.True(Get<Label>("lblCustomDepthError").Visible);
        }

        [Fact]
        public void Export_WritesTheCheckedOutputs_AfterItsOwnChecks()
        {
            Assert.Equal("You must import values before you are able to export them.", Message(() => Click("btnExport")));
            Import();
            string folder = ConsoleTests.NewFolder();
            // Each entry splits into the check box, the file name box, and the word that appears
            // in the error message and is used as the output file name.
            var outputs = new[] { "cbResample:tbExportDepthFile:Depths", "cb1cm:tbExportCmsFile:Intervals", "cbSingles:tbExportSinglesFile:Singles" }
                .Select(o => o.Split(':')).ToArray();
            foreach (string[] output in outputs)
                Get<CheckBox>(output[0]).Checked = false;
            Assert.Equal("No outputs are selected.", Message(() => Click("btnExport")));

            foreach (string[] output in outputs)
            {
                Get<CheckBox>(output[0]).Checked = true;
                Get<TextBox>(output[1]).Text = "";
                // The name box is emptied while the output's box is checked, then filled in so the
                // next output's check is reached.
                Assert.Equal("You must specify a valid Export " + output[2] + " filename.", Message(() => Click("btnExport")));
                Get<TextBox>(output[1]).Text = Path.Combine(folder, output[2]);
            }

            ClearDepths();
            Get<RadioButton>("rbCustom").Checked = true;
            // Custom depths with an empty list block the export even after every file name is
            // valid.
            Assert.Equal("You must specify valid custom ranges before proceeding.", Message(() => Click("btnExport")));

            Get<RadioButton>("rbStandard").Checked = true;
            Assert.Equal("Export completed successfully", Message(() => Click("btnExport")));
            Assert.Equal(9, File.ReadAllLines(Path.Combine(folder, "Depths")).Length);
            Assert.Equal(150, File.ReadAllLines(Path.Combine(folder, "Intervals")).Length);
            // The singles file holds the one profile that was left out of the input list.
            Assert.Equal(new[] { "P2,0,20,5" }, File.ReadAllLines(Path.Combine(folder, "Singles")));
        }

        [Fact]
        public void ExportNames_ArePickedAndKept()
        {
            string folder = ConsoleTests.NewFolder();
            string[] names = { "tbExportDepthFile", "tbExportCmsFile", "tbExportSinglesFile" };
            foreach (string name in names)
                Pick(Get<SaveFileDialog>("saveFileDialog1"), Path.Combine(folder, name), () => Click(name.Replace("tb", "btn")));

            Reopen();
            // The picked paths must reappear in the same boxes after reopening.
            Assert.Equal(names.Select(n => Path.Combine(folder, n)), names.Select(n => Get<TextBox>(n).Text));
        }
    }
}
