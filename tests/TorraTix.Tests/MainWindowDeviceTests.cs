/*
 * Works the main window's device controls as a user would and checks two things: that the device
 * objects follow, and that the window shows what those devices then report. Every private control
 * and handler is reached by reflection through MainWindowFixture inside fx.Ui. Most steps end with
 * fx.Settle, so the window's follow-up work has landed before an assert. All tests share one
 * window and the device singletons, so many of them put back what they changed, often in a finally
 * block: positions, links, modes, the key map and the selected microscope. The xUnit collection
 * keeps them from running at the same time as the other main-window tests.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TorraTix.Common;
using TorraTix.Wrapper;
using Xunit;

namespace TorraTix.Tests
{
    /// <summary>
    /// The device jobs of the main window, run from the control a user works (the combo's commit,
    /// the skin button's press, the spin button's mouse events, a key) on the stand-in's Ni-E.
    /// </summary>
    [Collection("MainWindow")]
    public class MainWindowDeviceTests
    {
        /// <summary>
        /// The shared window fixture that xUnit hands to every test in the MainWindow collection;
        /// fx.Main is the window itself.
        /// </summary>
        readonly MainWindowFixture fx;
        public MainWindowDeviceTests(MainWindowFixture fx) { this.fx = fx; }

        /// <summary>
        /// Reads a private field of the main window by name inside fx.Ui, e.g.
        /// C&lt;ComboBox&gt;("cboObj"); a wrong name or type fails at the reflection call, not at
        /// compile time.
        /// </summary>
        T C<T>(string name) { return fx.Ui(() => MainWindowFixture.Field<T>(fx.Main, name)); }

        /// <summary>
        /// The args go straight through as the handler's parameters, so Fire("x", null, e) calls
        /// x(null, e). Nothing settles here; callers that assert on the device settle or wait
        /// themselves.
        /// </summary>
        void Fire(string handler, params object[] args)
        {
            fx.Ui(() => { MainWindowFixture.Handler(fx.Main, handler, args); });
        }

        /// <summary>Picks an item and commits it, as a user's choice in the drop-down does.</summary>
        void Choose(string combo, int index)
        {
            // Setting SelectedIndex from code does not raise SelectionChangeCommitted in WinForms,
            // and the device move lives in that handler, so it is called by hand with a null
            // sender right after the index is set.
            fx.Ui(() =>
            {
                MainWindowFixture.Field<ComboBox>(fx.Main, combo).SelectedIndex = index;
                MainWindowFixture.Handler(fx.Main, combo + "_SelectionChangeCommitted", null, EventArgs.Empty);
            });
            // Lets the device's answer reach the window before the caller checks the device or the
            // combo.
            fx.Settle();
        }

        /// <summary>A left press and release on a control, through its own mouse events.</summary>
        void Press(string control)
        {
            // The control is fetched first through its own fx.Ui call; one left-button args object
            // with a single click at (1,1) serves both the press and the release.
            var c = C<Control>(control);
            var a = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);
            fx.Ui(() =>
            {
                // Down and up run in the same fx.Ui call, so no other window work can slip between
                // the press and the release.
                Raise(c, "OnMouseDown", a);
                Raise(c, "OnMouseUp", a);
            });
            fx.Settle();
        }

        static void Raise(Control c, string method, EventArgs a)
        {
            // OnMouseDown and OnMouseUp are protected, hence the reflection; Invoke dispatches
            // virtually, so a control that overrides them gets its own version, just as a real
            // click would.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { a });
        }

        /// <summary>
        /// A press on a spin button's arrow (dir +1/-1), as the spin control reports it: its value
        /// steps from the device's value first, then Mouse_Down, then what follows (Timer while held, Mouse_Up).
        /// </summary>
        void Spin(string spin, string handler, double current, int dir, params string[] then)
        {
            // The spin's value and the Mouse_Down both happen in one fx.Ui call, so the handler
            // sees the stepped value. For example, with current 1000, dir +1 and ChangeValue 1,
            // Value becomes 1001 before Mouse_Down.
            fx.Ui(() =>
            {
                var s = MainWindowFixture.Field<MisaRo.SpinButton>(fx.Main, spin);
                s.Value = current + dir * s.ChangeValue;
                MainWindowFixture.Handler(fx.Main, handler, s, new PropertyChangedEventArgs("Mouse_Down"));
            });
            foreach (string e in then)
            {
                // Each later phase is sent in the order given, with a null sender and in its own
                // fx.Ui call, after Mouse_Down has already run.
                Fire(handler, null, new PropertyChangedEventArgs(e));
            }
            fx.Settle();
        }

        /// <summary>Waits for the background worker the window queues device moves on.</summary>
        void WaitWorker()
        {
            // Polls IsBusy at most 50 times, 100 ms apart (about 5 s), then settles. A worker
            // still busy after that does not fail here; the assert that follows does.
            var worker = C<BackgroundWorker>("bgWorker");
            for (int i = 0; i < 50 && fx.Ui(() => worker.IsBusy); i++)
            {
                Thread.Sleep(100);
            }
            fx.Settle();
        }

        [Fact]
        public void Objective_ComboMovesTheNosepieceThroughTheWorker()
        {
            // Combo indexes start at 0 and nosepiece positions at 1, so index 2 must land on
            // position 3. Choose returns before the worker has moved, hence WaitWorker.
            Choose("cboObj", 2);
            WaitWorker();
            Assert.Equal(3, Objective.Instance.Position);
            Choose("cboObj", 0);
            WaitWorker();
            Assert.Equal(1, Objective.Instance.Position);
            Assert.Equal(0, fx.Ui(() => C<ComboBox>("cboObj").SelectedIndex));
        }

        [Fact]
        public void Turrets_WheelsAndIntensilightNd_ComboSelectsTheDevicePosition()
        {
            // Each choice at index i must set device position i + 1; for example, cboBA at 5 gives
            // BarrierFilterWheel position 6.
            Choose("cboFL1", 2);
            Choose("cboFL2", 1);
            Choose("cboCondenser", 3);
            Choose("cboEX", 4);
            Choose("cboBA", 5);
            Choose("cboINTS_ND", 2);
            Assert.Equal(3, TurretFilter.Instance.FL1Position);
            Assert.Equal(2, TurretFilter.Instance.FL2Position);
            Assert.Equal(4, Condenser.Instance.Position);
            Assert.Equal(5, ExciterFilterWheel.Instance.Position);
            Assert.Equal(6, BarrierFilterWheel.Instance.Position);
            Assert.Equal(3, Intensilight.Instance.Position);
            foreach (string combo in new[] { "cboFL1", "cboFL2", "cboCondenser", "cboEX", "cboBA", "cboINTS_ND" })
            {
                // Puts every combo back to its first item, so later tests start from position 1.
                Choose(combo, 0);
            }
            Assert.Equal(1, TurretFilter.Instance.FL1Position);
        }

        [Fact]
        public void ZFocus_ClickStepsAndHoldDrivesUntilRelease()
        {
            var z = ZStage.Instance;
            // Starts from a known height and settles so the spin picks it up as the current value.
            z.Position = 1000;
            fx.Settle();
            // Mouse_Up straight after Mouse_Down is a click: exactly one z.Step up, e.g. 1000 →
            // 1000 + Step, compared to 3 decimals.
            Spin("spnZFocus", "spnZFocus_MouseChanged", z.Position, 1, "Mouse_Up");
            Assert.Equal(1000 + z.Step, z.Position, 3);

            // A hold downwards: Mouse_Down and then Timer with no Mouse_Up, so the drive keeps
            // running until released below.
            Spin("spnZFocus", "spnZFocus_MouseChanged", z.Position, -1, "Timer");
            // the drive takes its speed from the speed button: state 0, 1, 2 drives at 2, 1, 0
            Assert.Equal(2 - fx.Ui(() => C<SkinButton3Status>("skinZSpeed").ButtonStatus), z.Speed);
            // Lets the drive run for 300 ms before the release stops it.
            Thread.Sleep(300);
            Fire("spnZFocus_MouseChanged", null, new PropertyChangedEventArgs("Mouse_Up"));
            double stopped = z.Position;
            // More than 1 below the start shows the hold drove the stage well past a single click.
            Assert.True(stopped < 1000 - 1);
            // The position read at release must hold over the next 200 ms, which proves the drive
            // really stopped rather than just being sampled mid-move.
            Thread.Sleep(200);
            Assert.Equal(stopped, z.Position, 3);
            // Three decimals and "um", e.g. 1234.5 shows as "1234.500um".
            Assert.Equal(string.Format("{0:0.000}um", stopped), fx.Ui(() => C<Control>("txtZFocus").Text));
        }

        [Fact]
        public void ZFocus_InvertedObjectiveDirectionTurnsTheArrow()
        {
            var z = ZStage.Instance;
            z.Position = 1000;
            // With the objective's Z direction set to 1, the same up click must move the stage
            // down to 1000 - Step.
            SolreZoControl.SetObjectiveZDirection(1);
            try
            {
                Spin("spnZFocus", "spnZFocus_MouseChanged", z.Position, 1, "Mouse_Up");
                Assert.Equal(1000 - z.Step, z.Position, 3);
            }
            finally
            {
                // Put back in finally, so the later Z tests see the normal direction even if the
                // assert fails.
                SolreZoControl.SetObjectiveZDirection(0);
            }
        }

        [Fact]
        public void XYStage_ClickStepsAndHeldYStopsOnRelease()
        {
            var x = XStage.Instance;
            var y = YStage.Instance;
            // Both axes start at the origin, so after an X click up and a Y click down, X = Step
            // and Y = -Step.
            x.SetXYPosition(0, 0);
            fx.Settle();
            Spin("spnXStage", "spnXStage_MouseChanged", x.Position, 1, "Mouse_Up");
            Spin("spnYStage", "spnYStage_MouseChanged", y.Position, -1, "Mouse_Up");
            Assert.Equal(x.Step, x.Position, 3);
            Assert.Equal(-y.Step, y.Position, 3);

            // A Y hold upwards, released after 300 ms; Y must end above 1 and stay put, while X
            // stays at Step, so the Y hold never moved X.
            Spin("spnYStage", "spnYStage_MouseChanged", y.Position, 1, "Timer");
            Thread.Sleep(300);
            Fire("spnYStage_MouseChanged", null, new PropertyChangedEventArgs("Mouse_Up"));
            double stopped = y.Position;
            Assert.True(stopped > 1);
            Thread.Sleep(200);
            Assert.Equal(stopped, y.Position, 3);
            Assert.Equal(x.Step, x.Position, 3);
        }

        [Fact]
        public void SpeedButtons_EachPressSendsTheNextSpeed()
        {
            // from speed 1 (state 1, as the window starts) a press sends 0, the next 2, the next 1;
            // the device's answer sets the state shown (speed 0, 1, 2 shows state 2, 1, 0)
            var axes = new[]
            {
                Tuple.Create("skinZSpeed", (Func<int>)(() => ZStage.Instance.Speed), (Action<int>)(v => ZStage.Instance.Speed = v)),
                Tuple.Create("skinXSpeed", (Func<int>)(() => XStage.Instance.Speed), (Action<int>)(v => XStage.Instance.Speed = v)),
                Tuple.Create("skinYSpeed", (Func<int>)(() => YStage.Instance.Speed), (Action<int>)(v => YStage.Instance.Speed = v)),
            };
            foreach (var axis in axes)
            {
                // Sets speed 1 through the device and settles, so the button shows state 1 before
                // the first press.
                axis.Item3(1);
                fx.Settle();
                // Each pair is {speed sent, state shown}: 1 → 0 shows 2, 0 → 2 shows 0, 2 → 1
                // shows 1. Three presses bring the axis back to speed 1 for the next axis and the
                // next test.
                foreach (int[] next in new[] { new[] { 0, 2 }, new[] { 2, 0 }, new[] { 1, 1 } })
                {
                    Press(axis.Item1);
                    Assert.Equal(next[0], axis.Item2());
                    Assert.Equal(next[1], fx.Ui(() => C<SkinButton3Status>(axis.Item1).ButtonStatus));
                }
                // the window disabled and enabled again (a dialog of its own) keeps the state's picture
                var button = C<SkinButton3Status>(axis.Item1);
                // Assert.Same checks identity, so after the window is disabled and enabled again,
                // the button must hand back the very NormalImage2 object.
                fx.Ui(() => { fx.Main.Enabled = false; fx.Main.Enabled = true; });
                Assert.Same(button.NormalImage2, fx.Ui(() => button.Image));
            }
        }

        [Fact]
        public void StopsNdAndZoom_StepAndHoldRepeat()
        {
            // Known starting values, settled so each spin steps from them.
            ApertureStop.Instance.Position = 10;
            FieldStop.Instance.Position = 10;
            NDFilter.Instance.Value = 50;
            OpticalZoom.Instance.Position = 1.5;
            fx.Settle();
            // One click on AS and a single Timer hold on each of the others. The asserts below
            // require these totals: FS moves 5 steps, ND 10 steps and zoom 2 steps for that one
            // Timer, e.g. FS 10 → 10 - 5·Step.
            Spin("spnAS", "spnAS_MouseChanged", ApertureStop.Instance.Position, 1, "Mouse_Up");
            Spin("spnFS", "spnFS_MouseChanged", FieldStop.Instance.Position, -1, "Timer");
            Spin("spnND", "spnND_MouseChanged", NDFilter.Instance.Value, -1, "Timer");
            Spin("spnZoom", "spnZoom_MouseChanged", OpticalZoom.Instance.Position, 1, "Timer");
            Assert.Equal(10 + ApertureStop.Instance.Step, ApertureStop.Instance.Position, 3);
            Assert.Equal(10 - 5 * FieldStop.Instance.Step, FieldStop.Instance.Position, 3);
            Assert.Equal(50 - 10 * NDFilter.Instance.Step, NDFilter.Instance.Value, 3);
            Assert.Equal(1.5 + 2 * OpticalZoom.Instance.Step, OpticalZoom.Instance.Position, 3);
            // Stops show one decimal with "mm", and zoom one decimal with "x".
            Assert.Equal(string.Format("{0:0.0}mm", ApertureStop.Instance.Position), fx.Ui(() => C<Control>("txtAS").Text));
            Assert.Equal(string.Format("{0:0.0}x", OpticalZoom.Instance.Position), fx.Ui(() => C<Control>("txtZoom").Text));
        }

        [Fact]
        public void StopsNdAndZoom_HoldRepeatStopsAtTheRangeEnd()
        {
            var a = ApertureStop.Instance;
            var f = FieldStop.Instance;
            var nd = NDFilter.Instance;
            var zoom = OpticalZoom.Instance;
            // Each value starts one step inside its range end, so a hold of several steps would
            // overshoot; the asserts need it clamped exactly at the end.
            a.Position = a.RangePhysUpper - a.Step;
            f.Position = f.RangePhysLower + f.Step;
            nd.Value = nd.RangePhysUpper - nd.Step;
            fx.Settle();
            Spin("spnAS", "spnAS_MouseChanged", ApertureStop.Instance.Position, 1, "Timer");
            Spin("spnFS", "spnFS_MouseChanged", FieldStop.Instance.Position, -1, "Timer");
            Spin("spnND", "spnND_MouseChanged", NDFilter.Instance.Value, 1, "Timer");
            Assert.Equal(a.RangePhysUpper, a.Position, 3);
            Assert.Equal(f.RangePhysLower, f.Position, 3);
            Assert.Equal(nd.RangePhysUpper, nd.Value, 3);

            // the zoom keeps its single step in range too
            zoom.Position = zoom.RangePhysUpper;
            // Zoom starts at its upper end, so a single click up must leave it there.
            fx.Settle();
            Spin("spnZoom", "spnZoom_MouseChanged", OpticalZoom.Instance.Position, 1, "Mouse_Up");
            Assert.Equal(zoom.RangePhysUpper, zoom.Position, 3);
        }

        [Fact]
        public void DiaLamp_StepHoldAndClamp()
        {
            var lamp = DIALamp.Instance;
            // The lamp is on, controlled and not in photo, which is the state in which the other
            // lamp test finds spnLamp enabled.
            lamp.IsOn = true;
            lamp.IsControled = true;
            lamp.IsPhoto = false;
            lamp.Value = 30;
            fx.Settle();
            // A click adds one Step (30 → 30 + Step), then a Timer hold takes off 5 Steps. The
            // values are compared exactly, with no decimal precision.
            Spin("spnLamp", "spnLamp_MouseChanged", lamp.Value, 1, "Mouse_Up");
            Assert.Equal(30 + lamp.Step, lamp.Value);
            Spin("spnLamp", "spnLamp_MouseChanged", lamp.Value, -1, "Timer");
            Assert.Equal(30 + lamp.Step - 5 * lamp.Step, lamp.Value);
            // One below the upper end; the hold must stop at RangePhysUpper itself.
            lamp.Value = lamp.RangePhysUpper - 1;
            fx.Settle();
            Spin("spnLamp", "spnLamp_MouseChanged", lamp.Value, 1, "Timer");
            Assert.Equal(lamp.RangePhysUpper, lamp.Value);
            // Puts the lamp back to 30, the value the display test also ends on.
            lamp.Value = 30;
        }

        [Fact]
        public void DiaLamp_OnOffControlAndLatchedPhoto()
        {
            var lamp = DIALamp.Instance;
            // Each flag is driven through both values, ending on on and controlled, so the test
            // starts from the same lamp state whatever came before.
            lamp.IsOn = false;
            lamp.IsOn = true;
            lamp.IsControled = false;
            lamp.IsControled = true;
            lamp.IsPhoto = false;
            fx.Settle();
            // skinDIAon and skinDIALamp both switch the lamp: pressing one turns it off, unchecks
            // the other and disables the spin; pressing the other turns it back on and checks the
            // first.
            Press("skinDIAon");
            Assert.False(lamp.IsOn);
            Assert.False(fx.Ui(() => C<SkinControl>("skinDIALamp").Checked));
            Assert.False(fx.Ui(() => C<Control>("spnLamp").Enabled));
            Press("skinDIALamp");
            Assert.True(lamp.IsOn);
            Assert.True(fx.Ui(() => C<SkinControl>("skinDIAon").Checked));

            // skinDIActrl toggles control, so two presses return it to on.
            Press("skinDIActrl");
            Assert.False(lamp.IsControled);
            Press("skinDIActrl");
            Assert.True(lamp.IsControled);

            // Photo latches: after one press the button is disabled, so the test clears the flag
            // through the device.
            Press("skinPhoto");
            Assert.True(lamp.IsPhoto);
            Assert.False(fx.Ui(() => C<SkinControl>("skinPhoto").Enabled));
            lamp.IsPhoto = false;
        }

        [Fact]
        public void Shutters_ButtonsAndPathSymbolsOpenAndClose()
        {
            // Opens FL1, FL2, EPI (through its picture) and Intensilight; the FL1 symbol in the
            // light path must show open too.
            Press("skinFL1Shutter");
            Press("skinFL2Shutter");
            Press("pctDummy_EPIShutter");
            Press("skinIntensilight");
            Assert.True(TurretFilter.Instance.FL1IsOpen);
            Assert.True(TurretFilter.Instance.FL2IsOpen);
            Assert.True(EPIShutter.Instance.IsOpen);
            Assert.True(Intensilight.Instance.IsOpen);
            Assert.True(fx.Ui(() => C<ShutterComponent>("shtCompFL1").IsOpen()));

            // the shutter symbols in the light path close what they show open
            Press("skinCtrlFL1ShutterOpen");
            // The open symbols close their shutters, and the FL1 button must uncheck with them.
            Press("skinCtrlFL2ShutterOpen");
            Press("skinCtrlEPIShutterOpen");
            Assert.False(TurretFilter.Instance.FL1IsOpen);
            Assert.False(TurretFilter.Instance.FL2IsOpen);
            Assert.False(EPIShutter.Instance.IsOpen);
            Assert.False(fx.Ui(() => C<SkinControl>("skinFL1Shutter").Checked));

            // The DIA shutter's start state is unknown, so it is recorded. The picture toggles it,
            // then the symbol matching the new state toggles it back, e.g. open → closed, then
            // skinCtrlDIAShutter opens it again.
            bool dia = DIAShutter.Instance.IsOpen;
            Press("pctDummy_DIAShutter");
            Assert.Equal(!dia, DIAShutter.Instance.IsOpen);
            Press(dia ? "skinCtrlDIAShutter" : "skinCtrlDIAShutterOpen");
            Assert.Equal(dia, DIAShutter.Instance.IsOpen);

            // The EPI-all picture toggles IsShutterAll, and a second Intensilight press closes
            // what the first opened.
            Press("pctDummy_EPIAll");
            Assert.True(EPIShutter.Instance.IsShutterAll);
            Press("pctDummy_EPIAll");
            Assert.False(EPIShutter.Instance.IsShutterAll);
            Press("skinIntensilight");
            Assert.False(Intensilight.Instance.IsOpen);
        }

        [Fact]
        public void LightPath_EachButtonSelectsThePortItNames()
        {
            foreach (var p in new[] { new { Btn = "skinFront", Path = Const.LightPath.Front, Name = "Front" },
                                      new { Btn = "skinRear", Path = Const.LightPath.Rear, Name = "Rear" },
                                      new { Btn = "skinBino", Path = Const.LightPath.Bino, Name = "Bino" } })
            {
                // Each button must select its Const.LightPath port, show as checked, and put the
                // port's name in txtPath; Trim allows for padding around the text.
                Press(p.Btn);
                Assert.Equal(p.Path, LightPath.Instance.Position);
                Assert.True(fx.Ui(() => C<SkinControl>(p.Btn).Checked));
                Assert.Equal(p.Name, fx.Ui(() => C<Control>("txtPath").Text).Trim());
            }
        }

        [Fact]
        public void Zoom_SameSizeButtonSetsOneX()
        {
            OpticalZoom.Instance.Position = 2.0;
            // The same-size picture must put the zoom at 1.0 from any position, shown as "1.0x".
            Press("pctDummy_Zoom");
            Assert.Equal(1.0, OpticalZoom.Instance.Position, 3);
            Assert.Equal("1.0x", fx.Ui(() => C<Control>("txtZoom").Text));
        }

        [Fact]
        public void Presets_OfferedWithObjectiveDataAndApplied()
        {
            // light path, objective and condenser are mounted on the Ni-E, and the objective has NA
            // and magnification, so all three presets are shown and enabled
            foreach (string p in new[] { "skinASPreset", "skinDIAPreset", "skinNDPreset" })
            {
                Assert.True(fx.Ui(() => C<Control>(p).Visible && C<Control>(p).Enabled));
            }
            // All three start at 2, so a preset that applies any other value shows up; the test
            // checks only that they moved, plus the FS text.
            ApertureStop.Instance.Position = 2;
            FieldStop.Instance.Position = 2;
            NDFilter.Instance.Value = 2;
            Press("skinASPreset");
            Press("skinDIAPreset");
            Press("skinNDPreset");
            Assert.NotEqual(2, ApertureStop.Instance.Position, 3);
            Assert.NotEqual(2, FieldStop.Instance.Position, 3);
            Assert.NotEqual(2, NDFilter.Instance.Value, 3);
            Assert.Equal(string.Format("{0:0.0}mm", FieldStop.Instance.Position), fx.Ui(() => C<Control>("txtFS").Text));
        }

        [Fact]
        public void LinkBoxes_SetTheDeviceLinks()
        {
            // Runs true and then false, so the links are left off afterwards.
            foreach (bool on in new[] { true, false })
            {
                foreach (string chk in new[] { "chkObjLink", "chkPathLink", "chkZoomLink", "chkCaptureInterlock" })
                {
                    // Setting Checked from code raises CheckedChanged, which is where the window
                    // sets the device link.
                    fx.Ui(() => C<CheckBox>(chk).Checked = on);
                    // Mono draws the back colour but not FlatAppearance.CheckedBackColor
                    Assert.Equal(on, fx.Ui(() => C<CheckBox>(chk).BackColor == C<CheckBox>(chk).FlatAppearance.CheckedBackColor));
                }
                // After the four boxes are set, every device link must equal the box state.
                Assert.Equal(on, Objective.Instance.IsLink);
                Assert.Equal(on, LightPath.Instance.IsLink);
                Assert.Equal(on, OpticalZoom.Instance.IsLink);
                Assert.Equal(on, CaptureInterlock.Instance.IsLink);
            }
        }

        [Fact]
        public void SleepMode_LocksTheControlsUntilWoken()
        {
            // Sleep mode must disable the filter panel, and clearing the box must enable it again.
            fx.Ui(() => C<CheckBox>("chkSleepMode").Checked = true);
            fx.Settle();
            Assert.True(NiControls.Instance.IsSleepMode);
            Assert.False(fx.Ui(() => C<Control>("pnlFL1").Enabled));
            fx.Ui(() => C<CheckBox>("chkSleepMode").Checked = false);
            fx.Settle();
            Assert.False(NiControls.Instance.IsSleepMode);
            Assert.True(fx.Ui(() => C<Control>("pnlFL1").Enabled));
        }

        [Fact]
        public void Modes_EachButtonRunsTheModeItNames()
        {
            var modes = ModeInterlock.Instance;
            var item = ModeInterlock.InterLockItem.ApertureStop;
            try
            {
                // modes 2 and 3 (indexes 1 and 2) preset the aperture stop to different values
                modes.SetEnable(1, item, true);
                // The aperture stop is given address 5 for mode index 1 and address 8 for index 2;
                // Regist then stores each mode.
                modes.SetAdr(1, item, 5);
                modes.SetEnable(2, item, true);
                modes.SetAdr(2, item, 8);
                modes.Regist(1);
                modes.Regist(2);
                // Starts at 2, away from both mode values, so each mode's move is seen.
                ApertureStop.Instance.Position = 2;
                Func<bool> offered = () => C<Button>("btnMode2").Enabled && C<Button>("btnMode3").Enabled;
                // Waits until both mode buttons are enabled before checking them; btnMode3 carries
                // the name of mode index 2.
                ChildWindow.WaitFor(fx, offered);
                Assert.True(offered());
                Assert.Equal(modes.GetName(2), fx.Ui(() => C<Button>("btnMode3").Text));

                // Modes run through the worker, so each click is followed by WaitWorker before the
                // stop is checked: 8 after Mode3, then 5 after Mode2.
                Fire("btnMode3_Click", null, EventArgs.Empty);
                WaitWorker();
                Assert.Equal(8, ApertureStop.Instance.Position, 3);
                Fire("btnMode2_Click", null, EventArgs.Empty);
                WaitWorker();
                Assert.Equal(5, ApertureStop.Instance.Position, 3);
            }
            finally
            {
                // Disabled and re-registered in finally, so later tests see no aperture preset in
                // these modes.
                modes.SetEnable(1, item, false);
                modes.SetEnable(2, item, false);
                modes.Regist(1);
                modes.Regist(2);
                fx.Settle();
            }
        }

        [Fact]
        public void PathColours_SystemOnlyWithThePatternsTurretsAndCustomPanelLocksTheFilters()
        {
            // Pattern 1 has no turret to colour: custom colours only
            Assert.False(fx.Ui(() => C<Control>("rbtSystemColor").Enabled));
            // Only custom colours are on offer here. Pattern 7 enables the system colours;
            // choosing system and then returning to Pattern 1 must fall back to custom.
            Assert.True(fx.Ui(() => C<RadioButton>("rbtCustomColor").Checked));
            fx.Ui(() => LightPath.Instance.SetLightPathSetting(LightPath.PATH_PATTER7));
            fx.Settle();
            Assert.True(fx.Ui(() => C<Control>("rbtSystemColor").Enabled));
            fx.Ui(() => C<RadioButton>("rbtSystemColor").Checked = true);
            fx.Ui(() => LightPath.Instance.SetLightPathSetting(LightPath.PATH_PATTER1));
            fx.Settle();
            Assert.True(fx.Ui(() => C<RadioButton>("rbtCustomColor").Checked));

            // An open custom-colour panel must disable the filter panel and the objective combo,
            // and closing it must enable both again.
            Fire("btnCustomColor_Click", null, EventArgs.Empty);
            Assert.True(fx.Ui(() => C<Control>("pnlCustomColor").Visible));
            Assert.False(fx.Ui(() => C<Control>("pnlFL1").Enabled || C<Control>("cboObj").Enabled));
            Fire("btnCustomColor_Click", null, EventArgs.Empty);
            Assert.True(fx.Ui(() => C<Control>("pnlFL1").Enabled && C<Control>("cboObj").Enabled));
        }

        [Fact]
        public void PcKeys_TapStepsAndHoldDrivesUntilKeyUp()
        {
            var settings = Properties.Settings.Default;
            var z = ZStage.Instance;
            // Maps PageUp to Z_UP in the settings; Init reloads the key map from them.
            settings.Key_PageUp = (uint)KeyFuncMgr.JobIdItem.Z_UP;
            KeyFuncMgr.Instance.Init();
            try
            {
                z.Position = 1000;
                fx.Settle();
                // KeyDown then KeyUp is a tap: one Step, 1000 → 1000 + Step.
                Fire("frmMain_KeyDown", null, new KeyEventArgs(Keys.PageUp));
                Fire("frmMain_KeyUp", null, new KeyEventArgs(Keys.PageUp));
                fx.Settle();
                Assert.Equal(1000 + z.Step, z.Position, 3);

                // Held for about 900 ms before the releases below.
                Fire("frmMain_KeyDown", null, new KeyEventArgs(Keys.PageUp));
                fx.Settle(900);
                // a modifier pressed and released during the hold leaves the held key to stop it
                Fire("frmMain_KeyUp", null, new KeyEventArgs(Keys.ShiftKey));
                Fire("frmMain_KeyUp", null, new KeyEventArgs(Keys.PageUp));
                double stopped = z.Position;
                // After the release, Z must be above 1001 and stay where it stopped.
                Assert.True(stopped > 1001);
                Thread.Sleep(200);
                Assert.Equal(stopped, z.Position, 3);

                // a key without a job does nothing
                Fire("frmMain_KeyDown", null, new KeyEventArgs(Keys.PageDown));
                Fire("frmMain_KeyUp", null, new KeyEventArgs(Keys.PageDown));
                fx.Settle();
                Assert.Equal(stopped, z.Position, 3);
            }
            finally
            {
                // Unmapped and reloaded in finally, so PageUp does nothing in other tests.
                settings.Key_PageUp = 0;
                KeyFuncMgr.Instance.Init();
            }
        }

        [Fact]
        public void FactoryReset_HiddenKeyAsksAndCancelKeepsTheProgram()
        {
            using (var answerer = new Answerer("Cancel"))
            {
                // Ctrl+Alt+Shift+Home on key up must ask first; Cancel, answered by the Answerer,
                // leaves the window open.
                Fire("frmMain_KeyUp", null, new KeyEventArgs(Keys.Home | Keys.Control | Keys.Alt | Keys.Shift));
                Assert.Equal(new[] { "Initializing all data." }, answerer.Seen);
            }
            Assert.True(fx.Ui(() => fx.Main.Visible));
        }

        [Fact]
        public void SwingOutLens_OnTheCiEMovesTheCondenserInAndOut()
        {
            var list = C<ListBox>("lstMachine");
            Action<int> pick = i => fx.Ui(() =>
            {
                list.SelectedIndex = i;
                MainWindowFixture.Handler(fx.Main, "lstMachine_MouseDoubleClick", list, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
            });
            try
            {
                // Index 2 is the Ci-E; switching to it needs only the Yes, because no light path
                // setting is shown for it.
                using (new Answerer("Yes"))
                {
                    pick(2);
                }
                // the lens takes the condenser's place; no presets without a light path
                Assert.True(fx.Ui(() => C<Control>("pnlHanenoke").Visible && !C<Control>("pnlCondenser").Visible));
                Assert.False(fx.Ui(() => C<Control>("skinASPreset").Visible));
                Press("skinHanenoke");
                // The first press must give 1 when the lens shows checked, or 2 otherwise. The
                // second press gives the other one, 3 - first (1 ↔ 2).
                int first = Condenser.Instance.Position;
                Assert.Equal(fx.Ui(() => C<SkinControl>("skinHanenoke").Checked) ? 1 : 2, first);
                Press("skinHanenoke");
                Assert.Equal(3 - first, Condenser.Instance.Position);
            }
            finally
            {
                // Back to the Ni-E: Yes to the question, then OK to the light path setting shown
                // over the splash.
                using (new Answerer("Yes", "OK"))
                {
                    pick(0);
                }
            }
            Assert.Equal("Ni-E", fx.Ui(() => C<Control>("lblName").Text));
        }

        [Fact]
        public void Display_FollowsChangesTheDeviceReports()
        {
            DIALamp.Instance.IsPhoto = false;
            // Device-side changes with no user input must reach the window: FL1 position 4 shows
            // as index 3, Z 1234.5 as "1234.500um", and the lamp's 42 in its spin.
            TurretFilter.Instance.FL1Position = 4;
            ZStage.Instance.Position = 1234.5;
            DIALamp.Instance.Value = 42;
            fx.Settle();
            Assert.Equal(3, fx.Ui(() => C<ComboBox>("cboFL1").SelectedIndex));
            Assert.Equal("1234.500um", fx.Ui(() => C<Control>("txtZFocus").Text));
            Assert.Equal(42, fx.Ui(() => C<MisaRo.SpinButton>("spnLamp").Value));
            // Puts FL1 back to 1 and the lamp back to 30 for the tests that follow.
            TurretFilter.Instance.FL1Position = 1;
            DIALamp.Instance.Value = 30;
            fx.Settle();
        }
    }
}
