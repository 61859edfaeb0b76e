/*
 * Holds a local copy of the capture interlock settings for three parts: two filter turrets and the
 * light path, each with an enable flag and a link address. ReceiveStatus pulls both arrays from
 * the device through unmanaged buffers. The Get/Set methods only read or change the local arrays,
 * and Regist pushes them back, so callers should read after ReceiveStatus and must call Regist for
 * edits to reach the device. IsLink is separate and goes to the device on every access.
 */
using TorraTix.Common;
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// CaptureInterlockクラス定義
    /// </summary>
    class CaptureInterlock
    {
        /// <summary>
        /// 取得できるインターロックの最大数
        /// </summary>
        public const int MAX_INTERLOCK_ITEM = 3;

        /// <summary>
        /// インターロック部位
        /// </summary>
        public enum InterlockItem
        {
            FilterTurret1 = 0,                                                  // フィルターターレット1
            FilterTurret2,                                                      // フィルターターレット2
            LightPath,                                                          // ライトパス
            /// <summary>
            /// Equals 3, matching MAX_INTERLOCK_ITEM. It is not a real part: passing it to the
            /// accessors indexes past the 3-element arrays and throws IndexOutOfRangeException.
            /// </summary>
            NUM_OF_INTERLOCK_ITEM,                                              // インターロック部位数
        }

        /// <summary>
        /// インターロックリンクの有効/無効を返す
        /// </summary>
        public bool IsLink
        {
            get
            {
                int iEnable;
                // Any non-zero flag counts as linked. A failed read is logged at debug level only
                // and still falls through to the flag check below.
                int iRet = SolreZoControl.GetCaptureLinkEnable(out iEnable);

                if(iRet != 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetCaptureInterlockLinkEnable Result:" + iRet);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetCaptureInterlockLinkEnable Enable:" + iEnable);
                }

                if (iEnable == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }

            }
            set
            {
                int iEnable;

                // true is sent as 1 and false as 0. A failed write is logged and not thrown.
                if (value == false)
                {
                    iEnable = 0;
                }
                else
                {
                    iEnable = 1;
                }

                int iRet = SolreZoControl.SetCaptureLinkEnable(iEnable);

                if (iRet != 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetCaptureInterlockLinkEnable Result:" + iRet);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetCaptureInterlockLinkEnable IsLink:" + iEnable);
                }
            }
        }

        /// <summary>
        /// リンク有効/無効フラグの領域
        /// </summary>
        private int[] poEnableList = new int[MAX_INTERLOCK_ITEM];

        /// <summary>
        /// リンク先領域
        /// </summary>
        private int[] poAdrList = new int[MAX_INTERLOCK_ITEM];

        /// <summary>
        /// 本クラスのインスタンスを返す
        /// </summary>
        internal static CaptureInterlock Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// メンバ変数を更新
        /// </summary>
        public void ReceiveStatus()
        {
            // Enable flags are fetched before addresses. Each fetch leaves its array unchanged
            // when its device call fails, so after a partial failure the two arrays can come from
            // different reads.
            GetCaptureInterlockItemEnable();
            GetCaptureInterlockItemAdd();
        }

        /// <summary>
        /// リンク有効/無効フラグを取得
        /// </summary>
        private void GetCaptureInterlockItemEnable()
        {
            // Marshal.SizeOf on a boxed int gives 4, so the buffer is 12 bytes for the three
            // flags.
            int iSize = Marshal.SizeOf(poEnableList[0]) * MAX_INTERLOCK_ITEM;
            IntPtr iPtr = Marshal.AllocHGlobal(iSize);

            int iRet = SolreZoControl.GetCaptureInterlockItemEnable(MAX_INTERLOCK_ITEM, iPtr);
            if ( iRet != 0 )
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "Result:" + iRet );
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Filter Turret1:" + poEnableList[(int)InterlockItem.FilterTurret1]);
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Filter Turret2:" + poEnableList[(int)InterlockItem.FilterTurret2]);
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "LightPath:" + poEnableList[(int)InterlockItem.LightPath]);

                // The cache is overwritten with the three device ints only after a successful
                // call.
                Marshal.Copy(iPtr, poEnableList, 0, MAX_INTERLOCK_ITEM);
            }

            // Freed on both the success and the failure path, because AllocHGlobal memory is not
            // reclaimed by the garbage collector.
            Marshal.FreeHGlobal(iPtr);
        }

        /// <summary>
        /// リンク先を取得
        /// </summary>
        private void GetCaptureInterlockItemAdd()
        {
            // Sized from the enable array's element type. Both arrays hold ints, so this is the
            // same 12 bytes.
            int iSize = Marshal.SizeOf(poEnableList[0]) * MAX_INTERLOCK_ITEM;
            IntPtr iPtr = Marshal.AllocHGlobal(iSize);

            int iRet = SolreZoControl.GetCaptureInterlockItemAdd(MAX_INTERLOCK_ITEM, iPtr);
            if ( iRet != 0 )
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "Result:" + iRet );
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Filter Turret1:" + poAdrList[(int)InterlockItem.FilterTurret1]);
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Filter Turret2:" + poAdrList[(int)InterlockItem.FilterTurret2]);
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "LightPath:" + poAdrList[(int)InterlockItem.LightPath]);

                Marshal.Copy(iPtr, poAdrList, 0, MAX_INTERLOCK_ITEM);
            }

            Marshal.FreeHGlobal(iPtr);
        }

        /// <summary>
        /// インターロック部位の有効/無効を取得
        /// </summary>
        /// <param name="item">部位</param>
        /// <returns>true：有効、false：無効</returns>
        public bool GetEnable( CaptureInterlock.InterlockItem item )
        {
            // Only the exact value 1 means enabled; 0, or any other value such as 2, reads as
            // false. This is stricter than IsLink, where any non-zero value counts.
            if ( poEnableList[(int)item] != 1 )
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// インターロック部位の有効/無効を設定
        /// </summary>
        /// <param name="item">インターロック部位</param>
        /// <param name="enable">true：有効、false：無効</param>
        public void SetEnable(CaptureInterlock.InterlockItem item, bool enable)
        {
            // Changes only the cached flag. Nothing reaches the device until Regist.
            poEnableList[(int)item] = (enable == true) ? 1 : 0;
        }

        /// <summary>
        /// インターロック先アドレスを取得
        /// </summary>
        /// <param name="item">インターロック部位</param>
        /// <returns>先アドレス</returns>
        public int GetAdr( CaptureInterlock.InterlockItem item )
        {
            // Returns the cached address as last fetched by ReceiveStatus or set by SetAdr, or 0
            // before either has run.
            return poAdrList[(int)item];
        }

        /// <summary>
        /// インターロック先アドレスを設定
        /// </summary>
        /// <param name="item">インターロック部位</param>
        /// <param name="adr">先アドレス</param>
        public void SetAdr( CaptureInterlock.InterlockItem item, int adr )
        {
            // Cache only; Regist sends it.
            poAdrList[(int)item] = adr;
        }

        /// <summary>
        /// メンバ変数を登録
        /// </summary>
        public void Regist()
        {
            // Sends enable flags, then addresses, in the same order ReceiveStatus reads them. The
            // cache is sent as it stands, so entries never fetched or set go out as the initial
            // zeros.
            SetCaptureInterlockItemEnable();
            SetCaptureInterlockItemAdd();
        }

        /// <summary>
        /// リンク有効/無効フラグを設定する
        /// </summary>
        private void SetCaptureInterlockItemEnable()
        {
            // Marshals a copy of the cache, so the cache itself is not touched while building the
            // buffer.
            int[] iData = poEnableList.ToArray();

            int iSize = Marshal.SizeOf(iData[0]) * MAX_INTERLOCK_ITEM;
            IntPtr iPtr = Marshal.AllocHGlobal(iSize);
            // Fills the unmanaged buffer with the three cached ints before the call, so the device
            // reads the current values.
            Marshal.Copy(iData, 0, iPtr, MAX_INTERLOCK_ITEM);

            int iRet = SolreZoControl.SetCaptureInterlockItemEnable(MAX_INTERLOCK_ITEM, iPtr);
            if ( iRet != 0 )
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "Result:" + iRet );
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "LightPath:" + iData[0]);
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Filter Turret1:" + iData[1]);
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Filter Turret2:" + iData[2]);
            }

            Marshal.FreeHGlobal(iPtr);
        }

        /// <summary>
        /// リンク先を設定する
        /// </summary>
        private void SetCaptureInterlockItemAdd()
        {
            // Same pattern as the enable writer, applied to the address array.
            int[] iData = poAdrList.ToArray();

            int iSize = Marshal.SizeOf(iData[0]) * MAX_INTERLOCK_ITEM;
            IntPtr iPtr = Marshal.AllocHGlobal(iSize);
            Marshal.Copy(iData, 0, iPtr, MAX_INTERLOCK_ITEM);

            int iRet = SolreZoControl.SetCaptureInterlockItemAdd(MAX_INTERLOCK_ITEM, iPtr);
            if ( iRet != 0 )
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "Result:" + iRet );
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "LightPath:" + iData[0]);
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Filter Turret1:" + iData[1]);
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Filter Turret2:" + iData[2]);
            }

            Marshal.FreeHGlobal(iPtr);
        }

        /// <summary>
        /// インスタンス
        /// </summary>
        private static readonly CaptureInterlock instance = new CaptureInterlock();
    }
}
