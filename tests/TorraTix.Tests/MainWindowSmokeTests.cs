/*
 * Smoke test that the main window held by the shared collection fixture is visible and that its
 * btnMicroscope button carries the expected caption, both read through fx.Ui.
 */
using System.Windows.Forms;
using Xunit;

namespace TorraTix.Tests
{
    [Collection("MainWindow")]
    public class MainWindowSmokeTests
    {
        readonly MainWindowFixture fx;
        public MainWindowSmokeTests(MainWindowFixture fx) { this.fx = fx; }

        [Fact]
        public void Opens()
        {
            Assert.True(fx.Ui(() => fx.Main.Visible));
            Assert.Equal("Ni Switch", fx.Ui(() => MainWindowFixture.Field<Button>(fx.Main, "btnMicroscope").Text));
        }
    }
}
