using System;
using TorraTix.Wrapper;
using Xunit;

namespace TorraTix.Tests
{
    /// <summary>
    /// Opens the stand-in's first device (the Ni-E with the fullest set of units) once for all
    /// device tests and reads the catalogues, as the program does at start.
    /// </summary>
    public class DeviceFixture
    {
        public DeviceFixture()
        {
            if (!SystemSetting.Instance.OpenMicroScope(1))
            {
                throw new InvalidOperationException(SystemSetting.Instance.OpenLastErrMsg);
            }
            SystemSetting.Instance.ReadDB();
            SystemSetting.Instance.ReadCustom();
        }
    }

    /// <summary>
    /// The device tests share one stand-in, so they run one after another.
    /// </summary>
    [CollectionDefinition("Device")]
    public class DeviceCollection : ICollectionFixture<DeviceFixture>
    {
    }
}
