/*
 * Wraps the SolreZoControl camera and shutter-output calls for two DSC slots, logging each call as
 * debug on success and as error otherwise. Shutter ports go straight to the firmware on every get
 * and set. Camera maker and port numbers are instead held in two two-element arrays. The property
 * setters only fill these arrays, SetDSC1Camera or SetDSC2Camera sends the pair, and every getter
 * first re-reads the pair from the firmware into the arrays. A caller must therefore set both
 * maker and port and call the matching Set method before reading any getter of that slot, or the
 * read overwrites the pending values.
 */
using TorraTix.Common;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// カメラ（DSC）出力クラス
    /// </summary>
    class DSC
    {
        /// <summary>
        /// DSC1・DSC2のメーカー番号（Const.DeviceList の位置）とポート番号（Const.NiDevicePosList の位置）。
        /// 読むとGetCameraの値、SetDSC1Camera・SetDSC2Cameraで送る。
        /// </summary>
        private int[] piMaker = new int[2];
        /// <summary>
        /// Index 0 is DSC1 and index 1 is DSC2, matching dscNo - 1 in ReadCamera and WriteCamera.
        /// </summary>
        private int[] piPort = new int[2];

        // シングルトン
        private static readonly DSC poInstance = new DSC();

        // コンストラクタ
        private DSC()
        {
        }

        // シングルトンインスタンス
        public static DSC Instance
        {
            get { return poInstance; }
        }

        /// <summary>
        /// DSC1の装着状態
        /// </summary>
        public bool IsMountedDSC1
        {
            get
            {
                // Mount state is a SystemSetting lookup by accessory name, with no firmware call.
                return SystemSetting.Instance.GetMountStatus(SystemSetting.AccessoryName[(int)SystemSetting.AccessoryItem.DSC1]);
            }
        }

        /// <summary>
        /// DSC2の装着状態
        /// </summary>
        public bool IsMountedDSC2
        {
            get
            {
                return SystemSetting.Instance.GetMountStatus(SystemSetting.AccessoryName[(int)SystemSetting.AccessoryItem.DSC2]);
            }
        }

        /// <summary>
        /// シャッタ出力1のポート（Const.ShutterDict の値、0:なし）
        /// </summary>
        public int Shutter1Port
        {
            get
            {
                int port = 0;
                // Output number 1 selects shutter output 1. The port is returned whether or not
                // the call succeeded, and only the log shows a failure.
                var ret = SolreZoControl.GetShutterPort(1, out port);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetShutterPort No:1 Port:" + port);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetShutterPort No:1 Result:" + ret);
                }

                return port;
            }
            set
            {
                // A failed set is only logged. No exception or return value tells the caller.
                var ret = SolreZoControl.SetShutterPort(1, value);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetShutterPort No:1 Port:" + value);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetShutterPort No:1 Result:" + ret + " Port:" + value);
                }
            }
        }

        /// <summary>
        /// シャッタ出力2のポート（Const.ShutterDict の値、0:なし）
        /// </summary>
        public int Shutter2Port
        {
            get
            {
                int port = 0;
                var ret = SolreZoControl.GetShutterPort(2, out port);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetShutterPort No:2 Port:" + port);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetShutterPort No:2 Result:" + ret);
                }

                return port;
            }
            set
            {
                // Output number 2 goes through the same call as output 1, so the two outputs
                // differ only in this first argument.
                var ret = SolreZoControl.SetShutterPort(2, value);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetShutterPort No:2 Port:" + value);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetShutterPort No:2 Result:" + ret + " Port:" + value);
                }
            }
        }

        /// <summary>
        /// DSC1のメーカー番号
        /// </summary>
        public int DSC1Maker
        {
            get
            {
                // Every read refreshes both the maker and the port of DSC1 from the firmware. A
                // value put by the DSC1Maker or DSC1Port setter and not yet sent by SetDSC1Camera
                // is lost here.
                ReadCamera(1);
                return piMaker[0];
            }
            set
            {
                // Only the array changes; nothing reaches the firmware until SetDSC1Camera.
                piMaker[0] = value;
            }
        }

        /// <summary>
        /// DSC1のポート番号
        /// </summary>
        public int DSC1Port
        {
            get
            {
                ReadCamera(1);
                return piPort[0];
            }
            set
            {
                piPort[0] = value;
            }
        }

        /// <summary>
        /// DSC2のメーカー番号
        /// </summary>
        public int DSC2Maker
        {
            get
            {
                // Same refresh as for DSC1, on array index 1.
                ReadCamera(2);
                return piMaker[1];
            }
            set
            {
                piMaker[1] = value;
            }
        }

        /// <summary>
        /// DSC2のポート番号
        /// </summary>
        public int DSC2Port
        {
            get
            {
                ReadCamera(2);
                return piPort[1];
            }
            set
            {
                piPort[1] = value;
            }
        }

        /// <summary>
        /// DSC1のメーカー番号とポート番号を送る
        /// </summary>
        public void SetDSC1Camera()
        {
            // Sends whatever piMaker[0] and piPort[0] hold now. Before any set or successful read
            // both are 0, the array defaults.
            WriteCamera(1);
        }

        /// <summary>
        /// DSC2のメーカー番号とポート番号を送る
        /// </summary>
        public void SetDSC2Camera()
        {
            WriteCamera(2);
        }

        /// <summary>
        /// カメラ設定を読む
        /// </summary>
        private void ReadCamera(int dscNo)
        {
            int maker, port;
            // dscNo must be 1 or 2, since it indexes the two-element arrays as dscNo - 1; for
            // example 3 would throw IndexOutOfRangeException.
            var ret = SolreZoControl.GetCamera(dscNo, out maker, out port);
            if (ret == (int)ResultCodes.Success)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetCamera DSC:" + dscNo + " Maker:" + maker + " Port:" + port);
                // The arrays are updated only on success, so after a failed read the getters
                // return the last read or last set values.
                piMaker[dscNo - 1] = maker;
                piPort[dscNo - 1] = port;
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetCamera DSC:" + dscNo + " Result:" + ret);
            }
        }

        /// <summary>
        /// カメラ設定を送る
        /// </summary>
        private void WriteCamera(int dscNo)
        {
            int maker = piMaker[dscNo - 1];
            int port = piPort[dscNo - 1];
            // Maker and port always go together in one call, so neither can be sent alone.
            var ret = SolreZoControl.SetCamera(dscNo, maker, port);
            if (ret == (int)ResultCodes.Success)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetCamera DSC:" + dscNo + " Maker:" + maker + " Port:" + port);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetCamera DSC:" + dscNo + " Result:" + ret + " Maker:" + maker + " Port:" + port);
            }
        }
    }
}
