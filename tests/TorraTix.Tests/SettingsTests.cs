using System.Collections.Specialized;
using System.Linq;
using TorraTix.Properties;
using Xunit;

namespace TorraTix.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// The XY memory, edited in place as frmXYStage does, is read back from the saved user settings.
        /// </summary>
        [Fact]
        public void SavedPositionListsAreReadBack()
        {
            Settings settings = Settings.Default;
            settings.PositionXList = new StringCollection { string.Empty, string.Empty };
            settings.PositionYList = new StringCollection { string.Empty, string.Empty };
            settings.PositionXList[1] = "1250.5";
            settings.PositionYList[1] = "-300";
            settings.Save();

            settings.Reload();

            Assert.Equal(new[] { string.Empty, "1250.5" }, settings.PositionXList.Cast<string>());
            Assert.Equal(new[] { string.Empty, "-300" }, settings.PositionYList.Cast<string>());
        }
    }
}
