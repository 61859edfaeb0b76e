/*
 * Exercises the mode, nosepiece and capture interlocks, which share one cycle: ReceiveStatus loads
 * the device's settings, the setters change a local copy, and Regist sends it. A deliberate local
 * change followed by a second ReceiveStatus then shows that the asserted values came back from the
 * device. The Device collection keeps these tests from running in parallel with the others that
 * drive the same singletons.
 */
using TorraTix.Wrapper;
using Xunit;

namespace TorraTix.Tests
{
    [Collection("Device")]
    public class WrapperInterlockTests
    {
        [Fact]
        public void ModeInterlock_RegistersReadsBackAndRunsAMode()
        {
            var mode = ModeInterlock.Instance;
            mode.ReceiveStatus();
            mode.SetName(0, "BF");
            mode.SetEnable(0, ModeInterlock.InterLockItem.Condenser, true);
            mode.SetAdr(0, ModeInterlock.InterLockItem.Condenser, 3);
            Assert.True(mode.Regist(0));

            // The address is cleared locally after registering, so the 3 asserted below can only
            // come from the refreshed status.
            mode.SetAdr(0, ModeInterlock.InterLockItem.Condenser, 0);
            mode.ReceiveStatus();
            Assert.Equal("BF", mode.GetName(0));
            Assert.Equal(3, mode.GetAdr(0, ModeInterlock.InterLockItem.Condenser));
            // Registering slot 0 is expected to enable the mode reported as Recall1.
            Assert.True(mode.GetEnable(ModeInterlock.ModeIDRecall.Recall1));

            // The condenser starts at 1 so that running mode 1, stored in slot 0, visibly moves it
            // to the registered address 3.
            Condenser.Instance.Position = 1;
            mode.RunInterlock(1);
            Assert.Equal(3, Condenser.Instance.Position);
        }

        [Fact]
        public void NosepieceAndCaptureInterlocks_AreRegisteredAndReadBack()
        {
            var revo = NosepieceInterlock.Instance;
            revo.ReceiveStatus();
            revo.SettmpRevoInterlockEnable(1, NosepieceInterlock.NosepieceInterLockItem.ApertureStop, true);
            revo.SettmpRevoInterlockAddress(1, NosepieceInterlock.NosepieceInterLockItem.ApertureStop, 2);
            revo.Regist();
            revo.SettmpRevoInterlockEnable(1, NosepieceInterlock.NosepieceInterLockItem.ApertureStop, false);
            revo.ReceiveStatus();
            Assert.True(revo.GettmpRevoInterlockEnable(1, NosepieceInterlock.NosepieceInterLockItem.ApertureStop));
            Assert.Equal(2, revo.GettmpRevoInterlockAddress(1, NosepieceInterlock.NosepieceInterLockItem.ApertureStop));

            var capture = CaptureInterlock.Instance;
            capture.ReceiveStatus();
            capture.SetEnable(CaptureInterlock.InterlockItem.LightPath, true);
            capture.SetAdr(CaptureInterlock.InterlockItem.LightPath, 3);
            capture.Regist();
            capture.SetEnable(CaptureInterlock.InterlockItem.LightPath, false);
            capture.ReceiveStatus();
            Assert.True(capture.GetEnable(CaptureInterlock.InterlockItem.LightPath));
            Assert.Equal(3, capture.GetAdr(CaptureInterlock.InterlockItem.LightPath));
            // IsLink is set back to false because the singleton keeps the value for later tests.
            capture.IsLink = true;
            Assert.True(capture.IsLink);
            capture.IsLink = false;
        }
    }
}
