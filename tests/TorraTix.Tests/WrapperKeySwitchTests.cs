/*
 * Drives keyboard jobs and switch settings through their singletons. RunFunc takes an action, 0
 * for a tap or PRESS for a hold, and a job id. A tap steps or moves a device once. A held Z job
 * keeps moving until it is stopped, while the held lamp job ends at its limit. The job table is
 * then rebuilt, jobs are assigned to keys, and CheckFunc classifies each key. The switch test
 * repeats one cycle for every switch kind: send, change locally, then read back.
 */
using System.Linq;
using TorraTix.Common;
using TorraTix.Wrapper;
using Xunit;
using JobIdItem = TorraTix.Wrapper.KeyFuncMgr.JobIdItem;

namespace TorraTix.Tests
{
    [Collection("Device")]
    public class WrapperKeySwitchTests
    {
        [Fact]
        public void KeyJobs_TapStepsAndHoldRunsOrRepeats()
        {
            var keys = KeyFuncMgr.Instance;
            var z = ZStage.Instance;
            // Z starts midway between its soft limits, so a step or a short run in either
            // direction stays in range.
            z.Position = (z.RangeLogLower + z.RangeLogUpper) / 2;
            double start = z.Position;

            keys.RunFunc(0, (int)JobIdItem.Z_UP);
            // A tapped Z_UP must move exactly one Step, compared to three decimals.
            Assert.Equal(start + z.Step, z.Position, 3);
            // A held Z_DOWN keeps moving; the 200 ms sleep lets it travel before AbortVector stops
            // it, and only the direction is checked because the distance depends on timing.
            keys.RunFunc((int)KeyFuncMgr.KeyFuncItem.PRESS, (int)JobIdItem.Z_DOWN);
            System.Threading.Thread.Sleep(200);
            z.AbortVector();
            Assert.True(z.Position < start);

            // REVO_1 + 3 is the fourth nosepiece job, so the objective must end at position 4.
            keys.RunFunc(0, (int)JobIdItem.REVO_1 + 3);
            Assert.Equal(4, Objective.Instance.Position);
            keys.RunFunc(0, (int)JobIdItem.REAR);
            Assert.Equal(Const.LightPath.Rear, LightPath.Instance.Position);
            Condenser.Instance.Position = 1;
            keys.RunFunc(0, (int)JobIdItem.COND_IO);
            Assert.Equal(2, Condenser.Instance.Position);

            var lamp = DIALamp.Instance;
            lamp.IsControled = true;
            // The lamp starts one Step below its upper range, so the held LAMP_UP must end exactly
            // at RangePhysUpper.
            lamp.Value = lamp.RangePhysUpper - lamp.Step;
            keys.RunFunc((int)KeyFuncMgr.KeyFuncItem.PRESS, (int)JobIdItem.LAMP_UP);
            Assert.Equal(lamp.RangePhysUpper, lamp.Value);
            lamp.IsOn = false;
            keys.RunFunc(0, (int)JobIdItem.LAMP_ON_OFF);
            Assert.True(lamp.IsOn);
            lamp.IsControled = false;
            // With IsControled false, LAMP_ON_OFF is expected to leave the lamp on, unlike the
            // toggle just above.
            keys.RunFunc(0, (int)JobIdItem.LAMP_ON_OFF);
            Assert.True(lamp.IsOn);

            // what a key does on tap and hold follows the job assigned to it
            keys.Init();
            // The list is indexed by KeyFuncItem and holds job ids as uint; the edits reach
            // CheckFunc through Regist.
            var list = keys.GetKeyFuncList();
            list[(int)KeyFuncMgr.KeyFuncItem.Page_Up] = (uint)JobIdItem.Z_UP;
            list[(int)KeyFuncMgr.KeyFuncItem.F5] = (uint)JobIdItem.LAMP_UP;
            list[(int)KeyFuncMgr.KeyFuncItem.F6] = (uint)JobIdItem.REVO_1;
            keys.Regist(list);
            // Z_UP must classify as MOVE_CONT, LAMP_UP as RNG_CONT and REVO_1 as ONCE, matching
            // the held Z that ran on and the held lamp that stopped at its limit.
            Assert.Equal((int)KeyFuncMgr.JudgeFuncItem.MOVE_CONT, keys.CheckFunc(keys.GetKeyFuncItem(System.Windows.Forms.Keys.PageUp)));
            Assert.Equal((int)KeyFuncMgr.JudgeFuncItem.RNG_CONT, keys.CheckFunc(keys.GetKeyFuncItem(System.Windows.Forms.Keys.F5)));
            Assert.Equal((int)KeyFuncMgr.JudgeFuncItem.ONCE, keys.CheckFunc(keys.GetKeyFuncItem(System.Windows.Forms.Keys.F6)));
            // F7 receives no job here, and CheckFunc must give 0 for it.
            Assert.Equal(0, keys.CheckFunc(keys.GetKeyFuncItem(System.Windows.Forms.Keys.F7)));
        }

        [Fact]
        public void Switches_AreSentAndReadBack()
        {
            var ni = NiSwitch.Instance;
            ni.GetNiSwitchSettingsFromFirm();
            // The third front switch is remembered by SwitchID, and the read-back finds it by that
            // ID rather than by list index.
            int swid = ni.FrontSwitchList[2].SwitchID;
            ni.SetNiSwitchSettingsFront(swid, (int)JobIdItem.BINO, 1);
            Assert.Equal(0, ni.SetNiSwitchSettingsForFirm());
            // Setting NULL locally before the read makes the BINO check depend on the firmware's
            // copy.
            ni.SetNiSwitchSettingsFront(swid, (int)JobIdItem.NULL, 1);
            ni.GetNiSwitchSettingsFromFirm();
            Assert.Equal((int)JobIdItem.BINO, ni.FrontSwitchList.First(s => s.SwitchID == swid).JobID);

            var ci = CiSwitch.Instance;
            ci.SetSwitchEnable(1, 1);
            Assert.Equal(0, ci.SetCiSwitchEnable());
            // The local value is cleared after sending, so the 1 returned for switch 1 comes from
            // the firmware read.
            ci.SetSwitchEnable(1, 0);
            Assert.Equal(0, ci.GetCiSwitchEnable());
            Assert.Equal(1, ci.GetCiSwitchEnable(1));

            var ergo = ErgoSwitch.Instance;
            ergo.UpdateSwitchData();
            // Setting switch 3 is read back from SwitchList[2], so the setter's switch number is
            // one-based.
            ergo.SetErgoSwitchSettings(3, (int)JobIdItem.REAR, 0);
            Assert.Equal(0, ergo.SetErgoSwitchSettingsForFirm());
            ergo.UpdateSwitchData();
            Assert.Equal((int)JobIdItem.REAR, ergo.SwitchList[2].JobID);
            // Loading the firmware defaults replaces the REAR just sent; switch 3 must then hold
            // Z_ESC_RET and be disabled.
            ergo.GetErgoSwitchDefaultSettingsFromFirm();
            Assert.Equal((int)JobIdItem.Z_ESC_RET, ergo.SwitchList[2].JobID);
            Assert.Equal(0, ergo.SwitchList[2].Enabled);

            var toggle = ToggleMgr.Instance;
            toggle.RecieveAdr();
            toggle.SetAdr1(new[] { 2, 5 });
            Assert.True(toggle.RegistAdr());
            toggle.SetAdr1(new[] { 0, 0 });
            toggle.RecieveAdr();
            Assert.Equal(new[] { 2, 5 }, toggle.GetAdr1());
            toggle.ToggleTypeSelectedIndex = 1;
            Assert.Equal(0, toggle.NiControl_SetToggleMode());
            // The local index is set to ToggleUnused, so reading 1 afterwards shows the mode came
            // back from the device.
            toggle.ToggleTypeSelectedIndex = (int)EXToggleType.ToggleUnused;
            toggle.NiControl_GetToggleMode();
            Assert.Equal(1, toggle.ToggleTypeSelectedIndex);
            Assert.True(toggle.IsToggleEnable);

            Assert.Equal(0, RemoteSwitch.Instance.SetRemoteSwitchEnable(true));
            Assert.True(RemoteSwitch.Instance.IsEnable);
            // The remote switch is turned off again because the singleton keeps its state for
            // later tests.
            RemoteSwitch.Instance.SetRemoteSwitchEnable(false);
            Assert.False(RemoteSwitch.Instance.IsEnable);
        }
    }
}
