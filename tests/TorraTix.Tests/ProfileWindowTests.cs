/*
 * Drives the Profile and Version windows of the shared running main window, calling their click
 * handlers and private methods through reflection on the window thread via fx.Ui. The Profile
 * tests check that the eight mode tabs match ModeInterlock, that captured values and names are
 * sent and read back, and that the settings file round-trips. Tests that change modes go through
 * WithModesKept. It saves the modes with the window's own save method first and restores and
 * re-registers them afterwards, even when the test fails. Message boxes are answered through
 * ChildWindow.Answer, which also returns their text.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TorraTix.Wrapper;
using Xunit;

namespace TorraTix.Tests
{
    /// <summary>The Profile window (Custom Observation tab) and the Version window (Information tab).</summary>
    [Collection("MainWindow")]
    public class ProfileWindowTests
    {
        /// <summary>
        /// The fixture is shared across the MainWindow collection, so these tests run one at a time
        /// against the same main window and device state.
        /// </summary>
        readonly MainWindowFixture fx;
        readonly ModeInterlock modes = ModeInterlock.Instance;

        public ProfileWindowTests(MainWindowFixture fx) { this.fx = fx; }

        /// <summary>
        /// Reads a private field of the window by name.
        /// </summary>
        static T F<T>(object form, string name) => MainWindowFixture.Field<T>(form, name);

        /// <summary>
        /// Calls a private instance method by name. A wrong name makes GetMethod return null, and
        /// the Invoke then throws NullReferenceException.
        /// </summary>
        static object Call(object form, string method, params object[] args) =>
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);

        /// <summary>
        /// Clicks a button by calling its handler, named after the field plus "_Click", with the
        /// button as sender.
        /// </summary>
        static void Click(Form form, string button) => MainWindowFixture.Handler(form, button + "_Click", F<Control>(form, button), EventArgs.Empty);

        frmProfile Open()
        {
            // Any open instance is hidden first so OpenByButton shows the window again from the
            // main window's button. The first tab is then picked and chkAll cleared, so each test
            // starts on mode 1 alone.
            fx.Ui(() => ChildWindow.Of<Form>("poFrmProfile").Hide());
            var form = ChildWindow.OpenByButton<frmProfile>(fx, "poFrmProfile", "btnProfile_Click");
            fx.Ui(() => { F<TabControl>(form, "tabProfile").SelectedIndex = 0; F<CheckBox>(form, "chkAll").Checked = false; });
            return form;
        }

        /// <summary>Runs a test on the Profile window and puts the device's eight modes back afterwards.</summary>
        void WithModesKept(Action<frmProfile> test)
        {
            var form = Open();
            // The current modes go into a temporary file that the finally block reads back.
            string kept = Path.GetTempFileName();
            fx.Ui(() => Call(form, "SaveProfileSettings", kept));
            try
            {
                test(form);
            }
            finally
            {
                // The read must come before modes.Regist so that what is registered is the
                // restored set. Position 1000 puts the Z stage back where the other tests expect
                // it.
                fx.Ui(() => Call(form, "ReadProfileSettings", kept));
                modes.Regist();
                File.Delete(kept);
                ZStage.Instance.Position = 1000;
            }
        }

        [Fact]
        public void CapturesAModeSendsItAndDownloadsItAgain() => WithModesKept(form =>
        {
            var tabs = F<TabControl>(form, "tabProfile");
            // The eight tab captions must equal ModeInterlock's names 0 to 7, in order.
            Assert.Equal(Enumerable.Range(0, 8).Select(i => modes.GetName(i)), fx.Ui(() => tabs.TabPages.Cast<TabPage>().Select(t => t.Text).ToArray()));
            Assert.True(fx.Ui(() => F<Control>(form, "txtZFocus").Enabled));
            var z = F<TextBox>(form, "txtZFocus");
            var name = F<TextBox>(form, "txtProfileName");

            // Receive asks for confirmation. Answered No, the Z field keeps its value. Answered
            // Yes, it takes the stage position with three decimals, so 1234.5 shows as "1234.500".
            ZStage.Instance.Position = 1234.5;
            ChildWindow.Answer(fx, () => Click(form, "btnReceive"), DialogResult.No);
            Assert.NotEqual("1234.500", fx.Ui(() => z.Text));
            ChildWindow.Answer(fx, () => Click(form, "btnReceive"), DialogResult.Yes);
            Assert.Equal("1234.500", fx.Ui(() => z.Text));

            // Typing "M#1x" key by key shows that the name box refuses "#", leaving "M1x".
            fx.Ui(() => { name.Text = ""; MisaRoTestUtil.Type(name, "M#1x"); });
            Assert.Equal("M1x", fx.Ui(() => name.Text));
            // With chkAll off only mode 1 is sent, and its tab caption takes the new name.
            Assert.Equal("Register Mode 1 completed.", ChildWindow.Answer(fx, () => Click(form, "btnProfileSend")));
            Assert.Equal("M1x", fx.Ui(() => tabs.TabPages[0].Text));

            // The fields are changed locally; Download answered Yes replaces both with what mode 1
            // holds.
            fx.Ui(() => { z.Text = "99"; name.Text = "Other"; });
            ChildWindow.Answer(fx, () => Click(form, "btnDownloadProfile"), DialogResult.Yes);
            Assert.Equal("1234.500", fx.Ui(() => z.Text));
            Assert.Equal("M1x", fx.Ui(() => name.Text));

            // With chkAll on, every mode is sent. Reading mode 0 back then shows the captured name
            // and a ZFocus address of 1234.5, to three decimals.
            fx.Ui(() => F<CheckBox>(form, "chkAll").Checked = true);
            Assert.Equal("Register Mode All completed.", ChildWindow.Answer(fx, () => Click(form, "btnProfileSend")));
            modes.ReceiveStatus(0);
            Assert.Equal("M1x", modes.GetName(0));
            Assert.Equal(1234.5, modes.GetAdr(0, ModeInterlock.InterLockItem.ZFocus), 3);
        });

        [Fact]
        public void FieldsRefuseValuesOutsideTheUnitsRange()
        {
            var form = Open();
            var spin = F<MisaRo.SpinButton>(form, "spnAS");
            string message;
            // As used here, Leave returns true when the typed value is refused, and gives out the
            // message box text or null. Out-of-range 99 names the spin button's limits.
            Assert.True(ChildWindow.Leave(fx, form, "txtAS", "99", out message));
            Assert.Equal("Out of range.\nThe range is from " + fx.Ui(() => spin.Minimum) + " to " + fx.Ui(() => spin.Maximum) + ".", message);
            // "1x" is refused without any message.
            Assert.True(ChildWindow.Leave(fx, form, "txtAS", "1x", out message));
            Assert.Null(message);
            // "12.34" is accepted and shown rounded to one decimal with its unit, "12.3mm".
            // Retyping that text is accepted too and sets the spin button to 12.3.
            Assert.False(ChildWindow.Leave(fx, form, "txtAS", "12.34", out message));
            Assert.Equal("12.3mm", fx.Ui(() => F<TextBox>(form, "txtAS").Text));
            Assert.False(ChildWindow.Leave(fx, form, "txtAS", "12.3mm", out message));
            Assert.Equal(12.3, fx.Ui(() => spin.Value), 3);
            // Mode 0 is reloaded into the controls to drop the edits, since this test does not use
            // WithModesKept.
            fx.Ui(() => Call(form, "SetMemoryDataToControl", 0));
        }

        [Fact]
        public void SelectAllChoosesOrDropsEveryItemOfTheMode() => WithModesKept(form =>
        {
            var button = F<Button>(form, "btnSelectAll");
            var zItem = F<CheckBox>(form, "chkZFocusEnable");
            // With the Z item cleared, the button checks every item and its text flips to
            // "UnSelect All". A second click clears them and restores "Select All".
            fx.Ui(() => { zItem.Checked = false; Click(form, "btnSelectAll"); });
            Assert.True(fx.Ui(() => zItem.Checked));
            Assert.Equal("UnSelect All", fx.Ui(() => button.Text));
            fx.Ui(() => Click(form, "btnSelectAll"));
            Assert.False(fx.Ui(() => zItem.Checked));
            Assert.Equal("Select All", fx.Ui(() => button.Text));

            // Sending with all items cleared and reading mode 0 back shows ZFocus and Condenser
            // both disabled.
            ChildWindow.Answer(fx, () => Click(form, "btnProfileSend"));
            modes.ReceiveStatus(0);
            Assert.False(modes.GetEnable(0, ModeInterlock.InterLockItem.ZFocus));
            Assert.False(modes.GetEnable(0, ModeInterlock.InterLockItem.Condenser));
        });

        [Fact]
        public void SavesTheModesToXmlAndLoadsThemBackWhenAllEightAreThere() => WithModesKept(form =>
        {
            string file = Path.GetTempFileName();
            try
            {
                // Mode 2 is named before saving so the load can be seen to restore it.
                modes.SetName(2, "Saved");
                fx.Ui(() => Call(form, "SaveProfileSettings", file));
                string xml = File.ReadAllText(file);
                // Splitting on the element's opening tag gives one piece more than there are
                // elements, so eight elements leave nine pieces. The file also records the CPU1
                // version.
                Assert.Equal(8, xml.Split(new[] { "<InterlockMode " }, StringSplitOptions.None).Length - 1);
                Assert.Contains("<CPU1_Version>" + SystemSetting.Instance.ReadVersion(1, 1) + "</CPU1_Version>", xml);

                modes.SetName(2, "Changed");
                Assert.True(fx.Ui(() => (bool)Call(form, "ReadProfileSettings", file)));
                Assert.Equal("Saved", modes.GetName(2));

                // Cutting out the last InterlockMode element leaves seven modes, and
                // ReadProfileSettings then returns false.
                int cut = xml.LastIndexOf("<InterlockMode ");
                File.WriteAllText(file, xml.Substring(0, cut) + xml.Substring(xml.IndexOf("</InterlockMode>", cut) + "</InterlockMode>".Length));
                Assert.False(fx.Ui(() => (bool)Call(form, "ReadProfileSettings", file)));
            }
            finally
            {
                File.Delete(file);
            }
        });

        [Fact]
        public void VersionListsProgramFirmwareAndLibrary()
        {
            // The firmware label starts with the Ni-E block: CPU1, then FPGA1 and FPGA2 with a V
            // prefix, each read from SystemSetting. It lists the Intensilight CPU1 further down.
            // The SDK version is shown with its spaces removed.
            var form = ChildWindow.OpenByButton<frmVersion>(fx, "poFrmVersion", "btnVer_Click");
            var settings = SystemSetting.Instance;
            string firmware = fx.Ui(() => F<Label>(form, "label1").Text);
            Assert.StartsWith("Ni-E" + Environment.NewLine + "      CPU1:" + settings.ReadVersion(1, 1) + Environment.NewLine
                + "    FPGA1:V" + settings.ReadVersion(1, 17) + Environment.NewLine + "    FPGA2:V" + settings.ReadVersion(1, 18), firmware);
            Assert.Contains("Intensilight" + Environment.NewLine + "      CPU1:" + settings.ReadVersion(7, 1), firmware);
            Assert.StartsWith("NiSDK Version :V" + settings.ReadVersion(1, 49).Replace(" ", ""), fx.Ui(() => F<Label>(form, "lblSDK").Text));
            Assert.EndsWith(Common.Util.GetAppVersion(), fx.Ui(() => F<Label>(form, "lblVersion").Text));

            // After OK the window is no longer visible.
            fx.Ui(() => Click(form, "btnOK"));
            Assert.False(fx.Ui(() => form.Visible));
        }
    }
}
