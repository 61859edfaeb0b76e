/*
 * Checks the MisaRo controls the screens use by driving each one directly: events are raised with
 * On and Mouse, window messages are posted with Send, and private child panels and bars are
 * reached with Part. Each test builds its own controls. Those that need a window handle are shown
 * inside a using block from Show, so they are torn down afterwards. The assertions follow a
 * sequence of property changes, so the order of steps inside each test matters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MisaRo;
using Xunit;
using static TorraTix.Tests.MisaRoTestUtil;

namespace TorraTix.Tests
{
    /// <summary>The MisaRo controls the screens create, and the enum names the screens set.</summary>
    public class MisaRoScreenControlTests
    {
        [Fact]
        public void EnableButton_TextFollowsTheState()
        {
            // With IsOnOffButton set, Text follows Checked. The "OFF" written between BeginInit
            // and EndInit is replaced when initialisation ends, so the test expects "ON".
            var btn = new EnableButton { IsOnOffButton = true };
            ((ISupportInitialize)btn).BeginInit();
            btn.Checked = true;
            btn.Text = "OFF";
            ((ISupportInitialize)btn).EndInit();
            Assert.Equal("ON", btn.Text);

            // The click toggles Checked from true to false, and the text changes with it.
            On(btn, "Click", EventArgs.Empty);          // the user turns it off
            Assert.Equal(new object[] { false, "OFF" }, new object[] { btn.Checked, btn.Text });

            btn.CustomOnText = "IN";
            btn.CustomOffText = "OUT";
            // Reassigning the same Checked value is the step that refreshes Text from the new
            // custom texts. Here Checked is false, so Text becomes "OUT".
            btn.Checked = btn.Checked;                   // as the screens do to show new texts
            Assert.Equal("OUT", btn.Text);
            // CheckStateType picks which CheckState a true Checked maps to; the text still takes
            // CustomOnText.
            btn.CheckStateType = CheckState.Indeterminate;
            btn.Checked = true;
            Assert.Equal(new object[] { "IN", CheckState.Indeterminate }, new object[] { btn.Text, btn.CheckState });

            // Without IsOnOffButton the text is left as set, whatever Checked becomes.
            var plain = new EnableButton { Text = "Lamp" };
            plain.Checked = true;
            Assert.Equal("Lamp", plain.Text);
        }

        [Fact]
        public void CSCombBox_IgnoresTheKeyboardWithoutKeyEnable_AndShowsDisableBackColorWhileDisabled()
        {
            var box = new CSCombBox { DropDownStyle = ComboBoxStyle.DropDownList, DrawMode = DrawMode.OwnerDrawFixed,
                BackColor = Color.Navy, DisableBackColor = Color.Gray };
            box.Items.AddRange(new object[] { "Fast", "Middle", "Slow" });
            // Show gives the box a handle so the key messages below reach it; disposing the result
            // closes it.
            using (Show(box))
            {
                box.SelectedIndex = 0;
                // With KeyEnable at its default, Down moves the selection from 0 to 1.
                Send(box, 0x0100, (int)Keys.Down);      // WM_KEYDOWN
                Assert.Equal(1, box.SelectedIndex);
                // With KeyEnable off, the same key leaves index 1 and does not open the drop-down
                // list.
                box.KeyEnable = false;
                Send(box, 0x0100, (int)Keys.Down);
                Assert.Equal(1, box.SelectedIndex);
                Assert.False(box.VisibleDropDownList);

                // While disabled, BackColor reads as DisableBackColor; enabling again brings back
                // Navy, so the own colour is kept across the switch.
                box.Enabled = false;
                Assert.Equal(Color.Gray, box.BackColor);
                box.Enabled = true;
                Assert.Equal(Color.Navy, box.BackColor);
            }
        }

        [Fact]
        public void ExButtonAndExCheckBox_AreDisposedWithTheirContainer_AndDrawTheDisableColours()
        {
            ExButton button;
            ExCheckBox check;
            // Both controls are built with the container, so disposing it at the end of the block
            // disposes them too.
            using (var components = new Container())
            {
                button = new ExButton(components) { Size = new Size(60, 24), DisableBackColor = Color.Lime, Enabled = false };
                check = new ExCheckBox(components);
                var bmp = new Bitmap(60, 24);
                // The disabled button is rendered off screen, and a pixel inside its 60 by 24 face
                // must carry DisableBackColor.
                button.DrawToBitmap(bmp, new Rectangle(0, 0, 60, 24));
                Assert.Equal(Color.Lime.ToArgb(), bmp.GetPixel(5, 5).ToArgb());
            }
            Assert.True(button.IsDisposed && check.IsDisposed);
        }

        [Fact]
        public void EnumNamesTheScreensSet_DoWhatTheScreensExpect()
        {
            // FormedTextBox: SelectAll/Center/Tab/MathType select the text on entry, NONE/NoAction/IS_NOEDIT leave it.
            var box = new FormedTextBox { Text = "123", GetFocusMotion = FormedTextBox.ForcusGetMotion.NONE };
            using (Show(box))
            {
                // Select(1, 0) leaves a caret with no selection. With NONE, entering keeps the
                // length at 0; with Center, it selects all three characters.
                box.Select(1, 0);
                On(box, "Enter", EventArgs.Empty);
                Assert.Equal(0, box.SelectionLength);
                box.GetFocusMotion = FormedTextBox.ForcusGetMotion.Center;
                On(box, "Enter", EventArgs.Empty);
                Assert.Equal(3, box.SelectionLength);

                // With padding on, MaxLength 3 and RIGHT alignment, Pad fills "7" out to three
                // characters, and the fill lands after the text, giving "700".
                box.PadEnabled = true;
                box.MaxLength = 3;
                box.Text = "7";
                box.PadAlign = FormedTextBox.PadAlignConstants.RIGHT;
                box.Pad();
                Assert.Equal("700", box.Text);
            }

            // VerticalTrackBar: LimitMode edits the limits (a bar click leaves the value), NormalMode moves the value.
            var bar = new VerticalTrackBar { Maximum = 100, ValueMax = 100, Value = 50, TrackBarMode = VerticalTrackBar.Mode.LimitMode };
            // A press at (3, 0) on the pnlBar track leaves Value at 50 in LimitMode. In NormalMode
            // the same press sets it to 100, the maximum.
            var track = Part<Panel>(bar, "pnlBar");
            Mouse(track, "MouseDown", 3, 0);
            Assert.Equal(50, bar.Value);
            bar.TrackBarMode = VerticalTrackBar.Mode.NormalMode;
            Mouse(track, "MouseDown", 3, 0);
            Assert.Equal(100, bar.Value);
            // TickTopLeft docks the inner pnlTrackBar to the left.
            bar.TrackBarAlignment = VerticalTrackBar.Alignment.TickTopLeft;
            Assert.Equal(DockStyle.Left, Part<Panel>(bar, "pnlTrackBar").Dock);

            // StageCtrl: RANGE shows the range track bars, MOVE hides them.
            var stage = new StageCtrl { StageMode = StageCtrl.Mode.RANGE };
            // The visibility of sliderXRange follows StageMode: shown for RANGE, hidden after
            // MOVE.
            Assert.True(Part<HorizontalTrackBar>(stage, "sliderXRange").Visible);
            stage.StageMode = StageCtrl.Mode.MOVE;
            Assert.False(Part<HorizontalTrackBar>(stage, "sliderXRange").Visible);
        }
    }
}
