/*
 * Controls the motorized nosepiece through SolreZoControl: position, relative rotation, physical
 * range, link, rotation limit, escape and safe-focus settings, and the objective code per hole.
 * Most properties call the firmware on every access and log success as debug and failure as error,
 * never throwing. GetStatus fills a cache of Items per hole from firmware codes and DBObjective
 * names. GetNosepieceList and GetNosepieceDispName read only that cache, so GetStatus must run
 * first. The current objective's NA and magnification are looked up live by code in the
 * DBObjective catalogue. Per-hole arrays pass through unmanaged int buffers sized by
 * RangePhysUpper.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TorraTix.Common;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// 電動レボルバ（対物レンズ）クラス
    /// </summary>
    class Objective
    {
        #region Member

        /// <summary>
        /// レボルバの最大穴数
        /// </summary>
        private const int MAX_NOSEPIECE_POS = 7;

        /// <summary>
        /// Cache of the fitted objectives, one Item per nosepiece position; index 0 holds position
        /// 1. Filled only by GetStatus.
        /// </summary>
        private List<Item> poNosepieceList = new List<Item>();

        // シングルトン
        private static readonly Objective poInstance = new Objective();

        #endregion

        #region Constructor
        /// <summary>
        /// Private, so Instance is the only object, and the cache and all firmware access are
        /// shared through it.
        /// </summary>
        private Objective()
        {
        }
        #endregion

        // シングルトンインスタンス
        public static Objective Instance
        {
            get { return poInstance; }
        }

        #region Properties

        /// <summary>
        /// 装着状態
        /// </summary>
        public bool IsMounted
        {
            get
            {
                // Mount state is a SystemSetting lookup by accessory name, with no firmware call.
                return SystemSetting.Instance.GetMountStatus(SystemSetting.AccessoryName[(int)SystemSetting.AccessoryItem.Nosepiece]);
            }
        }

        /// <summary>
        /// 現在ポジション（1から）
        /// </summary>
        public int Position
        {
            get
            {
                int currentPos;

                // The value is returned whether or not the call succeeded, and only the log shows
                // a failure.
                var ret = SolreZoControl.GetNosepiecePos(out currentPos);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetNosepiecePos Position:" + currentPos);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetNosepiecePos Result:" + ret);
                }

                return currentPos;
            }
            set
            {
                // This is an absolute move to hole value. Clockwise and CounterClockwise step
                // relative to the current hole instead.
                var ret = SolreZoControl.SetNosepiecePos(value);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetNosepiecePos Result:" + ret + " Value:" + value);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetNosepiecePos Result:" + ret + " Value:" + value);
                }
            }
        }

        /// <summary>
        /// ポジション上限（レボルバの穴数）
        /// </summary>
        public int RangePhysUpper
        {
            get
            {
                int upper, lower;
                // Lower and upper come from one call. RangePhysUpper and RangePhysLower each make
                // that call separately, so reading both costs two firmware calls.
                var ret = SolreZoControl.GetNosepieceRangePhys(out lower, out upper);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetNosepieceRangePhys Lower:" + lower + " Upper:" + upper);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetNosepieceRangePhys Result:" + ret);
                }

                // The upper limit sizes the cache, the RegistAll array and the safety buffers; for
                // example 6 on a six-hole nosepiece.
                return upper;
            }
        }

        /// <summary>
        /// ポジション下限
        /// </summary>
        public int RangePhysLower
        {
            get
            {
                int upper, lower;
                var ret = SolreZoControl.GetNosepieceRangePhys(out lower, out upper);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetNosepieceRangePhys Lower:" + lower + " Upper:" + upper);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetNosepieceRangePhys Result:" + ret);
                }

                return lower;
            }
        }

        /// <summary>
        /// 電動制御の有無（true:電動）
        /// </summary>
        public bool IsAuto
        {
            get
            {
                int control = 0;
                var ret = SolreZoControl.GetNosepieceControl(out control);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetNosepieceControl Control:" + control);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetNosepieceControl Result:" + ret);
                }

                // Any non-zero control value means motorized.
                return control != 0;
            }
        }

        /// <summary>
        /// レボルバ連動の有効・無効
        /// </summary>
        public bool IsLink
        {
            get
            {
                int enable = 0;
                var ret = SolreZoControl.GetNosepieceLinkEnable(out enable);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetNosepieceLinkEnable IsLink:" + enable);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetNosepieceLinkEnable Result:" + ret);
                }

                // Non-zero means linked, and the setter sends true as 1 and false as 0.
                return enable != 0;
            }
            set
            {
                var ret = SolreZoControl.SetNosepieceLinkEnable(value ? 1 : 0);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetNosepieceLinkEnable IsLink:" + value);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetNosepieceLinkEnable Result:" + ret);
                }
            }
        }

        /// <summary>
        /// 回転制限の有効・無効（Const.RotationName）
        /// </summary>
        public bool IsRotationLimitEnable
        {
            get
            {
                int enable = 0;
                var ret = SolreZoControl.GetRotationEnable(out enable);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetRotationEnable Enable:" + enable);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetRotationEnable Result:" + ret);
                }

                return enable != 0;
            }
            set
            {
                // Same 1/0 encoding as the other switch properties of this class; a failure is
                // only logged.
                var ret = SolreZoControl.SetRotationEnable(value ? 1 : 0);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetRotationEnable Enable:" + value);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetRotationEnable Result:" + ret);
                }
            }
        }

        /// <summary>
        /// 退避距離の設定（Const.SafetyName の位置）
        /// </summary>
        public int EscapeSettingPosition
        {
            get
            {
                int distance = 0;
                var ret = SolreZoControl.GetEscapeSetting(out distance);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetEscapeSetting Distance:" + distance);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetEscapeSetting Result:" + ret);
                }

                return distance;
            }
            set
            {
                // The value goes through unchanged, with no range check here.
                var ret = SolreZoControl.SetEscapeSetting(value);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetEscapeSetting Distance:" + value);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetEscapeSetting Result:" + ret + " Distance:" + value);
                }
            }
        }

        /// <summary>
        /// フォーカス位置設定（安全位置）の有効・無効
        /// </summary>
        public bool IsFocusSettingEnable
        {
            get
            {
                int enable = 0;
                var ret = SolreZoControl.GetFocusSettingEnable(out enable);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetFocusSettingEnable Enable:" + enable);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetFocusSettingEnable Result:" + ret);
                }

                return enable != 0;
            }
            set
            {
                // Sent as 1 or 0. Only the log shows whether the firmware accepted it.
                var ret = SolreZoControl.SetFocusSettingEnable(value ? 1 : 0);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetFocusSettingEnable Enable:" + value);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetFocusSettingEnable Result:" + ret);
                }
            }
        }

        #endregion

        #region 対物レンズ情報

        // アクセサリ状態取得
        public void GetStatus()
        {
            // Rebuilds the cache. The list and display names are refreshed nowhere else, so call
            // it again after objectives are registered or the catalogue changes.
            ReadNosepiece();
        }

        /// <summary>
        /// 穴ごとの対物レンズ（コードと名称）のリストを取得
        /// </summary>
        public List<Item> GetNosepieceList()
        {
            // A shallow copy, as BarrierFilterWheel.GetList: the Item objects are shared.
            return new List<Item>(poNosepieceList);
        }

        /// <summary>
        /// 表示用の対物レンズ名リスト（例 "1：名称"）
        /// </summary>
        public string[] GetNosepieceDispName()
        {
            // Reads the cache only, so the result is empty until GetStatus has run.
            return WrapperUtil.GetItemNameListWithIndex(poNosepieceList);
        }

        /// <summary>
        /// 全ての穴の対物レンズコードを一度に登録する。aiInfo は RangePhysUpper 個以上必要。
        /// </summary>
        public bool RegistAll(List<Item> aiInfo)
        {
            var result = true;
            // The count comes from the firmware, not from aiInfo. With an upper limit of 6,
            // aiInfo[0] to aiInfo[5] are sent and any further items are ignored, while fewer than
            // 6 items throws ArgumentOutOfRangeException.
            int num = RangePhysUpper;
            int[] code = new int[num];

            for (int i = 0; i < num; i++)
            {
                // The logged Pos is the zero-based index, so hole 1 appears as Pos:0.
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Pos:" + i + " Code:" + aiInfo[i].Code);
                code[i] = aiInfo[i].Code;
            }
            // Codes pass through an unmanaged buffer of num ints, 24 bytes for six holes, which is
            // freed right after the call and before the result is checked.
            IntPtr intPtr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(int)) * num);
            Marshal.Copy(code, 0, intPtr, num);
            var ret = SolreZoControl.SetObjective(num, intPtr);
            Marshal.FreeHGlobal(intPtr);
            if (ret == (int)ResultCodes.Success)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetObjective Result:" + ret);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetObjective Result:" + ret);
                // Only the firmware result decides the return value. The cache is not touched, so
                // GetStatus must run again to show the new codes.
                result = false;
            }

            return result;
        }

        /// <summary>
        /// 現在の対物レンズのNA。対物レンズがDBにない場合は false。
        /// </summary>
        public bool GetCurrentNosepieceNA(ref double na)
        {
            // ReadCurrentObjective asks the firmware for the position and its code each time and
            // does not use the cache.
            ObjectInfo info = ReadCurrentObjective();
            if (info == null)
            {
                // na keeps the value the caller passed when no objective is found.
                return false;
            }

            na = info.NA;
            return true;
        }

        /// <summary>
        /// 現在の対物レンズの倍率（倍率名 "20" → 20）。対物レンズがDBにない場合、倍率名が整数でない場合は false。
        /// </summary>
        public bool GetCurrentNosepieceMag(ref int mag)
        {
            ObjectInfo info = ReadCurrentObjective();
            if (info == null)
            {
                return false;
            }

            // The magnification index is turned into a name by DBObjective and parsed. For example
            // "20" sets mag to 20, while a name that is not an integer returns false and, through
            // int.TryParse, sets mag to 0.
            return int.TryParse(DBObjective.Instance.GetMagName(info.MagIndex), out mag);
        }

        /// <summary>
        /// Rebuilds the cache from position 1 to the physical upper limit; names come from
        /// DBObjective, so its catalogue must be read first.
        /// </summary>
        private void ReadNosepiece()
        {
            int code;
            // The hole count is read once before the list is cleared, so the rebuilt cache has
            // exactly that many entries from position 1 upward.
            int itemMaxCount = RangePhysUpper;

            poNosepieceList.Clear();
            for (int itemNum = 1; itemNum <= itemMaxCount; itemNum++)
            {
                // A failed read is logged, but an entry is still added for that hole, so the cache
                // keeps one Item per hole.
                var ret = SolreZoControl.GetObjectiveNosepiece(itemNum, out code);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetObjectiveNosepiece Result:" + ret + " Code:" + code);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetObjectiveNosepiece Result:" + ret);
                }

                var Name = DBObjective.Instance.GetName(code);
                poNosepieceList.Add(new Item(itemNum, code, Name));
            }
        }

        /// <summary>
        /// 現在の穴の対物レンズ情報をDBから取得する。ない場合は null。
        /// </summary>
        private ObjectInfo ReadCurrentObjective()
        {
            int code;
            // Reading Position makes its own firmware call and log entry before the code is read.
            int pos = Position;

            var ret = SolreZoControl.GetObjectiveNosepiece(pos, out code);
            if (ret != (int)ResultCodes.Success)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetObjectiveNosepiece Result:" + ret + " Position:" + pos);
                // A failed code read ends the lookup, so callers see the same false as for an
                // objective missing from the catalogue.
                return null;
            }
            LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetObjectiveNosepiece Position:" + pos + " Code:" + code);

            // List.Find returns null when no catalogue entry has this code, and the first match
            // when several do.
            return DBObjective.Instance.GetObjectiveList().Find(obj => obj.Code == code);
        }

        #endregion

        #region 回転

        // 時計回りに回転
        public void Clockwise()
        {
            // A relative step of +1 hole, against -1 in CounterClockwise. The result is only
            // logged.
            var ret = SolreZoControl.SetRelativeNosepiecePos(1);
            if (ret == (int)ResultCodes.Success)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetRelativeNosepiecePos Result:" + ret);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetRelativeNosepiecePos Result:" + ret);
            }
        }

        // 反時計回り回転
        public void CounterClockwise()
        {
            var ret = SolreZoControl.SetRelativeNosepiecePos(-1);
            if (ret == (int)ResultCodes.Success)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetRelativeNosepiecePos Result:" + ret);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetRelativeNosepiecePos Result:" + ret);
            }
        }

        #endregion

        #region 安全位置（フォーカス位置）

        /// <summary>
        /// 穴ごとの退避（安全位置）の有効・無効。index は0から（穴番号-1）。
        /// </summary>
        public bool ReadSafetyEnable(int index)
        {
            // index must be below RangePhysUpper, for example 0 to 5 on six holes, or
            // enable[index] throws IndexOutOfRangeException.
            int num = RangePhysUpper;
            int[] enable = new int[num];

            IntPtr intPtr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(int)) * num);
            var ret = SolreZoControl.GetEscapeEnable(num, intPtr);
            if (ret == (int)ResultCodes.Success)
            {
                // The flags are copied only on success. On failure the array stays all zeros and
                // the method returns false.
                Marshal.Copy(intPtr, enable, 0, num);
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetEscapeEnable Index:" + index + " Enable:" + enable[index]);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetEscapeEnable Result:" + ret);
            }
            Marshal.FreeHGlobal(intPtr);

            // Any non-zero flag counts as enabled.
            return enable[index] != 0;
        }

        /// <summary>
        /// 穴ごとの安全位置（0:未設定）。要素数は最大穴数の7、穴のない要素は0。
        /// </summary>
        public int[] ReadSafetyPos()
        {
            int num = RangePhysUpper;
            // The result always has MAX_NOSEPIECE_POS elements while only num are read, so with
            // six holes pos[6] stays 0. The copy needs RangePhysUpper to be at most seven.
            int[] pos = new int[MAX_NOSEPIECE_POS];

            IntPtr intPtr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(int)) * num);
            var ret = SolreZoControl.GetFocusPos(num, intPtr);
            if (ret == (int)ResultCodes.Success)
            {
                // On failure nothing is copied and every element stays 0, which reads the same as
                // no safe position set.
                Marshal.Copy(intPtr, pos, 0, num);
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetFocusPos Pos:" + string.Join(",", pos));
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetFocusPos Result:" + ret);
            }
            Marshal.FreeHGlobal(intPtr);

            return pos;
        }

        /// <summary>
        /// 現在のZ位置を現在の穴の安全位置として記憶する
        /// </summary>
        public void SetSafetyPos()
        {
            // No hole or height is passed, because the firmware takes the current Z and the
            // current hole. Move to the hole and height before calling.
            var ret = SolreZoControl.SetFocusPos();
            if (ret == (int)ResultCodes.Success)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetFocusPos Result:" + ret);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetFocusPos Result:" + ret);
            }
        }

        /// <summary>
        /// 現在の穴の安全位置を解除する
        /// </summary>
        public void ResetSafetyPos()
        {
            // Clears only the hole now in place, while ResetAllSafetyPos clears every hole.
            var ret = SolreZoControl.ResetFocusPos();
            if (ret == (int)ResultCodes.Success)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "ResetFocusPos Result:" + ret);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "ResetFocusPos Result:" + ret);
            }
        }

        /// <summary>
        /// 全ての穴の安全位置を解除する
        /// </summary>
        public void ResetAllSafetyPos()
        {
            var ret = SolreZoControl.ResetAllFocusPos();
            if (ret == (int)ResultCodes.Success)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "ResetAllFocusPos Result:" + ret);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "ResetAllFocusPos Result:" + ret);
            }
        }

        #endregion
    }
}
