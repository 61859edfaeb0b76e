/*
 * Drives each optical device singleton through a set and a read-back, checking the rules the
 * wrappers keep. Turret positions wrap at their ends, a value past a range does not stick, and
 * continuous values come back cut to their step or precision. A nosepiece interlock preset applies
 * when the nosepiece moves. The nosepiece tests also tie the device list to the objective
 * catalogue, whose last ten codes, 500 to 509, are custom slots. Several tests restore what they
 * change because the singletons are shared, and the Device collection keeps them serial with the
 * other device tests.
 */
using System.Collections.Generic;
using System.Linq;
using TorraTix.Common;
using TorraTix.Wrapper;
using Xunit;

namespace TorraTix.Tests
{
    [Collection("Device")]
    public class WrapperOpticsTests
    {
        [Fact]
        public void Nosepiece_TurnsWrapsAndRefusesAPositionOutsideItsRange()
        {
            var obj = Objective.Instance;
            int upper = obj.RangePhysUpper;

            obj.Position = 2;
            Assert.Equal(2, obj.Position);
            obj.Clockwise();
            Assert.Equal(3, obj.Position);
            obj.Position = upper;
            // From the upper end, Clockwise must wrap to RangePhysLower, and CounterClockwise from
            // there must wrap back to upper.
            obj.Clockwise();
            Assert.Equal(obj.RangePhysLower, obj.Position);
            obj.CounterClockwise();
            Assert.Equal(upper, obj.Position);

            // The position is already upper, so this shows that a value one past the range leaves
            // no position beyond upper.
            obj.Position = upper + 1;
            Assert.Equal(upper, obj.Position);
        }

        [Fact]
        public void Nosepiece_ObjectivesComeFromTheCatalogueAndAreRegistered()
        {
            var obj = Objective.Instance;
            // GetStatus refreshes the data read next; the list must hold one entry per nosepiece
            // position.
            obj.GetStatus();
            List<Item> list = obj.GetNosepieceList();
            Assert.Equal(obj.RangePhysUpper, list.Count);
            // A display name is the one-based position, the colon character from the literal, and
            // the catalogue name of the code.
            Assert.Equal("1：" + DBObjective.Instance.GetName(list[0].Code), obj.GetNosepieceDispName()[0]);

            int first = list[0].Code;
            // Slot 1 is given slot 2's objective, registered and reread to show it reached the
            // device; the first code is put back afterwards.
            list[0] = new Item(1, list[1].Code, list[1].Name);
            Assert.True(obj.RegistAll(list));
            obj.GetStatus();
            Assert.Equal(list[1].Code, obj.GetNosepieceList()[0].Code);

            list[0] = new Item(1, first, "");
            obj.RegistAll(list);
            obj.GetStatus();
            obj.Position = 1;
            // na and mag start at -1, so the positive check proves that both getters wrote a
            // value.
            double na = -1;
            int mag = -1;
            Assert.True(obj.GetCurrentNosepieceNA(ref na));
            Assert.True(obj.GetCurrentNosepieceMag(ref mag));
            Assert.True(na > 0 && mag > 0);
        }

        [Fact]
        public void Nosepiece_SafetyPositionsAreStoredAndReset()
        {
            var obj = Objective.Instance;
            obj.Position = 2;
            ZStage.Instance.Position = (ZStage.Instance.RangeLogLower + ZStage.Instance.RangeLogUpper) / 2;

            // With nosepiece position 2 selected, index 1 of the stored array must become nonzero,
            // so the array is indexed from 0 by position.
            obj.SetSafetyPos();
            Assert.NotEqual(0, obj.ReadSafetyPos()[1]);
            Assert.Equal(7, obj.ReadSafetyPos().Length);
            // ResetSafetyPos must clear the entry of the current position, and ResetAllSafetyPos
            // must clear all seven.
            obj.ResetSafetyPos();
            Assert.Equal(0, obj.ReadSafetyPos()[1]);

            obj.SetSafetyPos();
            obj.ResetAllSafetyPos();
            Assert.True(obj.ReadSafetyPos().All(p => p == 0));

            // The flag is set back to false because it persists on the singleton.
            obj.IsFocusSettingEnable = true;
            Assert.True(obj.IsFocusSettingEnable);
            obj.IsFocusSettingEnable = false;
        }

        [Fact]
        public void ObjectiveDatabase_HoldsNamesAndCustomSlots()
        {
            List<ObjectInfo> list = DBObjective.Instance.GetObjectiveList();
            Assert.True(list.Count > 10);
            // The catalogue must end with ten custom slots coded 500 through 509.
            Assert.Equal(Enumerable.Range(500, 10), list.Skip(list.Count - 10).Select(o => o.Code));
            // A catalogue code must produce a name other than the dashed string.
            Assert.NotEqual("------------", DBObjective.Instance.MakeObjectiveName(list[1].Code));

            // a catalogue objective named in Const.NeedCustom moves into a free custom slot
            DBObjective.Instance.GetDBData();
            List<ObjectInfo> read = DBObjective.Instance.GetObjectiveList();
            // Single requires exactly one entry whose name is in Const.NeedCustom. After the move
            // it must sit in 500 to 509 with SeriesIndex 4, and the count stays equal, so the move
            // adds no entry.
            ObjectInfo moved = read.Single(o => Const.NeedCustom.Contains(o.Name));
            Assert.InRange(moved.Code, 500, 509);
            Assert.Equal(4, moved.SeriesIndex);
            Assert.Equal(list.Count, read.Count);
            DBObjective.Instance.GetCustomDBData();

            // list.Count - 10 is the first custom slot, code 500 by the check above.
            ObjectInfo custom = list[list.Count - 10];
            custom.Name = "CUSTOM A";
            // Regist takes the list by ref; after SystemSetting rereads both stores, code 500 must
            // carry the new name.
            Assert.True(DBObjective.Instance.Regist(ref list));
            SystemSetting.Instance.ReadDB();
            SystemSetting.Instance.ReadCustom();
            Assert.Equal("CUSTOM A", DBObjective.Instance.GetName(500));
        }

        [Fact]
        public void FilterTurrets_AndTheirShutters()
        {
            var fl = TurretFilter.Instance;
            // The two turrets are set to different positions to show they are kept apart.
            fl.FL1Position = 2;
            fl.FL2Position = 3;
            Assert.Equal(2, fl.FL1Position);
            Assert.Equal(3, fl.FL2Position);
            fl.FL1Clockwise();
            Assert.Equal(3, fl.FL1Position);

            fl.FL1IsOpen = true;
            // FL2 is closed while FL1 is open, showing that each turret has its own shutter.
            fl.FL2IsOpen = false;
            Assert.True(fl.FL1IsOpen);
            Assert.False(fl.FL2IsOpen);
            fl.FL1IsOpen = false;
            Assert.False(fl.FL1IsOpen);
        }

        [Fact]
        public void CondenserAndWheels_MoveAndNameTheirPositions()
        {
            Condenser.Instance.Position = 2;
            Assert.Equal(2, Condenser.Instance.Position);
            // CounterClockwise from 2 must give 1.
            Condenser.Instance.CounterClockwise();
            Assert.Equal(1, Condenser.Instance.Position);

            var ex = ExciterFilterWheel.Instance;
            ex.GetStatus();
            ex.Position = 2;
            ex.Clockwise();
            Assert.Equal(3, ex.Position);
            // There is one name per wheel position.
            Assert.Equal(ex.RangePhysUpper, ex.GetNameListWithIndex().Length);
            // GetList is zero-based while GetNameFromPos is one-based, so position 3 is list entry
            // 2.
            Assert.Equal(DBExciterFilter.Instance.GetName(ex.GetList()[2].Code), ex.GetNameFromPos(3));
            // A position past the wheel's range must give an empty string rather than throw.
            Assert.Equal(string.Empty, ex.GetNameFromPos(ex.RangePhysUpper + 1));

            var ba = BarrierFilterWheel.Instance;
            ba.GetStatus();
            ba.Position = 4;
            ba.CounterClockwise();
            Assert.Equal(3, ba.Position);
            Assert.Equal(ba.RangePhysUpper, ba.GetList().Count);
        }

        [Fact]
        public void LightPath_MovesAndAPatternSetsTheMicroscopeSetting()
        {
            var lp = LightPath.Instance;
            lp.Position = Const.LightPath.Rear;
            Assert.Equal(Const.LightPath.Rear, lp.Position);
            lp.Position = Const.LightPath.Bino;
            Assert.Equal(Const.LightPath.Bino, lp.Position);

            LightPath.enMicMainSetting main = LightPath.enMicMainSetting.None;
            // The handler keeps only the main setting and is removed right after the call, so it
            // does not stay subscribed on the shared singleton.
            LightPath.delegateUpdateMicSetting handler = (m, fl1, fl2, dia) => main = m;
            lp.OnUpdateMicSetting += handler;
            lp.SetLightPathSetting(LightPath.PATH_PATTER4);
            lp.OnUpdateMicSetting -= handler;

            // PATH_PATTER4 must report TwoSteps and become the current pattern.
            Assert.Equal(LightPath.enMicMainSetting.TwoSteps, main);
            Assert.Equal(LightPath.PATH_PATTER4, lp.GetLightPathPattern());
        }

        [Fact]
        public void DiaLampAndZoom_TakeValuesSwitchesAndLinks()
        {
            var lamp = DIALamp.Instance;
            lamp.IsControled = true;
            lamp.IsOn = true;
            // The value lies exactly three steps above the lower end, so it must read back
            // unchanged.
            lamp.Value = lamp.RangePhysLower + 3 * lamp.Step;
            Assert.True(lamp.IsControled && lamp.IsOn);
            Assert.Equal(lamp.RangePhysLower + 3 * lamp.Step, lamp.Value);
            lamp.IsPhoto = true;
            // GetPhoto rereads the state, and IsPhoto must still be true.
            lamp.GetPhoto();
            Assert.True(lamp.IsPhoto);
            lamp.IsPhoto = false;
            lamp.IsOn = false;
            Assert.False(lamp.IsOn);

            var zoom = OpticalZoom.Instance;
            // Set 0.004 past a step boundary, the zoom must read back the boundary itself,
            // compared to six decimals.
            zoom.Position = zoom.RangePhysLower + zoom.Step + 0.004;
            Assert.Equal(zoom.RangePhysLower + zoom.Step, zoom.Position, 6);
            zoom.IsLink = true;
            Assert.True(zoom.IsLink);
            zoom.IsLink = false;
            Assert.False(zoom.IsLink);
        }

        [Fact]
        public void StopsAndND_TakeValuesAndApplyTheObjectivesPreset()
        {
            ApertureStop.Instance.Position = ApertureStop.Instance.RangePhysLower + 1.234;
            // The aperture keeps two decimals: lower + 1.234 must read back as lower + 1.23.
            Assert.Equal(ApertureStop.Instance.RangePhysLower + 1.23, ApertureStop.Instance.Position, 6);
            // Whole-unit offsets for the field stop and the ND filter must read back unchanged.
            FieldStop.Instance.Position = FieldStop.Instance.RangePhysLower + 2;
            Assert.Equal(FieldStop.Instance.RangePhysLower + 2, FieldStop.Instance.Position, 6);
            NDFilter.Instance.Value = NDFilter.Instance.RangePhysLower + 5;
            Assert.Equal(NDFilter.Instance.RangePhysLower + 5, NDFilter.Instance.Value, 6);

            // the preset of nosepiece position 3: the aperture opens, the ND filter lets all light through
            var revo = NosepieceInterlock.Instance;
            revo.ReceiveStatus();
            // Index 2 holds the preset for nosepiece position 3, one below the position number,
            // with aperture address 3 and ND address 1.
            revo.SettmpRevoInterlockEnable(2, NosepieceInterlock.NosepieceInterLockItem.ApertureStop, true);
            revo.SettmpRevoInterlockAddress(2, NosepieceInterlock.NosepieceInterLockItem.ApertureStop, 3);
            revo.SettmpRevoInterlockEnable(2, NosepieceInterlock.NosepieceInterLockItem.ND, true);
            revo.SettmpRevoInterlockAddress(2, NosepieceInterlock.NosepieceInterLockItem.ND, 1);
            revo.Regist();
            Objective.Instance.Position = 3;
            // Moving the nosepiece to 3 must leave the aperture preset enabled and apply both
            // presets, putting each device at its RangePhysUpper.
            Assert.True(ApertureStop.Instance.IsPresetEnable);
            ApertureStop.Instance.IsPresetEnable = true;
            NDFilter.Instance.IsPresetEnable = true;
            Assert.Equal(ApertureStop.Instance.RangePhysUpper, ApertureStop.Instance.Position, 6);
            Assert.Equal(NDFilter.Instance.RangePhysUpper, NDFilter.Instance.Value, 6);
        }

        [Fact]
        public void Intensilight_TurnsItsNDAndOpensItsShutter()
        {
            var ints = Intensilight.Instance;
            ints.Position = 1;
            // Clockwise must take the Intensilight ND from 1 to 2.
            ints.Clockwise();
            Assert.Equal(2, ints.Position);
            ints.IsOpen = true;
            Assert.True(ints.IsOpen);
            ints.IsOpen = false;
            Assert.False(ints.IsOpen);
        }

        [Fact]
        public void Shutters_OpenAndClose()
        {
            EPIShutter.Instance.IsOpen = true;
            DIAShutter.Instance.IsOpen = true;
            Assert.True(EPIShutter.Instance.IsOpen && DIAShutter.Instance.IsOpen);
            // IsShutterAll is turned off again right away because the singleton keeps it.
            EPIShutter.Instance.IsShutterAll = true;
            Assert.True(EPIShutter.Instance.IsShutterAll);
            EPIShutter.Instance.IsShutterAll = false;
            EPIShutter.Instance.IsOpen = false;
            Assert.False(EPIShutter.Instance.IsOpen);
        }

        [Fact]
        public void Dsc_CamerasAndShutterPortsAreSentAndReadBack()
        {
            var dsc = DSC.Instance;
            // Each camera slot takes a maker and a port, and each is sent by its own call before
            // the four values are read back.
            dsc.DSC1Maker = 1;
            dsc.DSC1Port = 3;
            dsc.SetDSC1Camera();
            dsc.DSC2Maker = 2;
            dsc.DSC2Port = 9;
            dsc.SetDSC2Camera();
            Assert.Equal(1, dsc.DSC1Maker);
            Assert.Equal(3, dsc.DSC1Port);
            Assert.Equal(2, dsc.DSC2Maker);
            Assert.Equal(9, dsc.DSC2Port);

            // ShutterDict must map "DIA" to port 2.
            dsc.Shutter1Port = Const.ShutterDict["DIA"];
            Assert.Equal(2, dsc.Shutter1Port);
            Assert.True(dsc.IsMountedDSC1);
        }
    }
}
