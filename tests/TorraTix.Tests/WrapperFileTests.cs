/*
 * Checks the wrapper's file-backed parts against real files. A custom path colour saved through
 * the shared manager must come back through a newly built manager. A setup record must survive a
 * save and load, and a load must be refused once its file is gone. A log line must reach its file,
 * and the shipped skin XML files must parse into keys and colours.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using TorraTix.Common;
using TorraTix.Wrapper;
using Xunit;

namespace TorraTix.Tests
{
    public class WrapperFileTests
    {
        [Fact]
        public void PathColors_SavedColourIsLoadedByTheNextManager()
        {
            // the program's data folder, which its installer creates
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Bellerio", "TorraTix"));
            // The singleton writes the colour and a separate instance reads it, so the check
            // passes only if the value travels through the saved data rather than through the same
            // object.
            var manager = PathColorManager.Instance;
            manager.SetLightPathPattern(LightPath.PATH_PATTER3);
            manager.SetCustomColor(PathColorManager.enLightPathType.Sample_to_Up, Color.FromArgb(255, 10, 20, 30));
            manager.SaveCustomColor();

            var loaded = new PathColorManager();
            // The loading manager selects the same pattern as the saving one, so both look the
            // colour up under the same setting.
            loaded.SetLightPathPattern(LightPath.PATH_PATTER3);
            // ToArgb compares only the four channels, whereas Color equality also compares name
            // and known-colour state, which a colour read back need not share.
            Assert.Equal(Color.FromArgb(255, 10, 20, 30).ToArgb(), loaded.GetCustomColor(PathColorManager.enLightPathType.Sample_to_Up).ToArgb());
        }

        [Fact]
        public void SetupFile_IsSavedLoadedAndAMissingFileIsRefused()
        {
            // A GUID in the name gives each run its own temp file, so a file left by an earlier
            // run cannot make the load pass.
            string path = Path.Combine(Path.GetTempPath(), "setup-" + Guid.NewGuid() + ".xml");
            var access = new SetupFileAccess();
            var data = new SetupFile { SystemName = "Ni-E", NumOfRevo = 6, DSC1Port = 3, RemoteEnable = true };

            Assert.True(access.SaveSetupData(path, ref data));
            SetupFile read;
            Assert.True(access.LoadSetupData(path, out read));
            Assert.Equal("Ni-E", read.SystemName);
            Assert.Equal(6, read.NumOfRevo);
            Assert.Equal(3, read.DSC1Port);
            Assert.True(read.RemoteEnable);
            File.Delete(path);

            // Once the file is deleted, the loader must return false and set the out value to null
            // rather than leave the record read before.
            Assert.False(access.LoadSetupData(path, out read));
            Assert.Null(read);
        }

        [Fact]
        public void Log_WritesTheLineToItsFile()
        {
            // The GUID makes the text unique, so finding it shows that this call wrote it.
            string text = "log line " + Guid.NewGuid();
            LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, text);

            // The writer opens the file for each line and skips a line it cannot open, so the
            // file is read here without blocking it.
            string file = LogOutput.Instance.GetFullPath();
            string written = "";
            // Polls up to 50 times at 100 ms, about five seconds, and stops as soon as the text
            // appears, since the line may land in the file after LogOut returns.
            for (int i = 0; i < 50 && !written.Contains(text); i++)
            {
                Thread.Sleep(100);
                using (var reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    written = reader.ReadToEnd();
                }
            }
            Assert.Contains(text, written);
        }

        [Fact]
        public void Skins_ShippedDefinitionsParseIntoKeysAndColours()
        {
            // The screens name the skin relative to the program's folder; under the test host the
            // program's folder is the test output, which the skin folder is copied to.
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Properties.Resources.SkinResourceFolder);

            var remote = new KeyManage();
            remote.ParseXML(Path.Combine(folder, "RemoteSwitchSkin.xml"));
            Assert.NotEmpty(remote.buttons);
            // Each parsed button has one colour entry, so the two counts must match.
            Assert.Equal(remote.buttons.Count, remote.ColorList.Count);
            // Looking up button 1 by its own RGB must return that very object; index 1 also
            // requires at least two buttons.
            Assert.Same(remote.buttons[1], remote.CmdKeyFromRGB(remote.buttons[1].IntRGB));

            var ni = new NiSwitchKeyManage();
            ni.ParseXML(Path.Combine(folder, "NiSwitchSkin.xml"));
            Assert.NotEmpty(ni.buttons);

            var ci = new CiSwitchKeyManager();
            ci.ParseXML(Path.Combine(folder, "CiSwitchSkin.xml"));
            Assert.NotEmpty(ci.buttons);

            // A missing skin must raise FileNotFoundException from ParseXML rather than leave an
            // empty button list.
            Assert.Throws<FileNotFoundException>(() => new KeyManage().ParseXML(Path.Combine(folder, "NoSuchSkin.xml")));
        }
    }
}
