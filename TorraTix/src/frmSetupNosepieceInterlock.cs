/*
 * Edits, for each objective nosepiece position, which accessory settings follow that position:
 * aperture stop, field stop, condenser and ND filter addresses with their enable flags, a knob
 * enable, and one focus flag shared by all positions. A single pnlObjective sits over whichever
 * tab is selected, so the tab only decides which position's data the same controls show. Changing
 * tab, EndEdit and Regist copy the controls into temporary per-position storage in
 * NosepieceInterlock, and SetMemoryDataToControl copies that storage back to the controls.
 * SetControlData and GetControlData move the storage to and from a SetupFile, while UpdateDatas
 * and Regist exchange it with the lower level through ReceiveStatus and NosepieceInterlock.Regist.
 * Ci_E and Ci_Lplus microscopes keep only a condenser IN/OUT value per position, through the Ci
 * methods.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using MisaRo;
using TorraTix.Common;
using TorraTix.Wrapper;

namespace TorraTix
{
    public partial class frmSetupNosepieceInterlock : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmSetupNosepieceInterlock()
        {
            // InitializeComponent must run first because Initialize fills combo boxes that it
            // creates. UpdateControlSetting then trims or adds tabs to match the objective range.
            InitializeComponent();
            Initialize();

            // コントロールの更新
            UpdateControlSetting();
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public void Initialize()
        {
            // 備考NDフィルタ
            cboND.Items.Clear();
            // Each list is cleared before it is filled, so calling Initialize again does not
            // duplicate entries. Elsewhere, combo index i is stored as address i + 1.
            cboND.Items.AddRange(Const.NosepieceInterlockND.ToArray());

            // 備考アパチャ
            cboApertureStop.Items.Clear();
            cboApertureStop.Items.AddRange(Const.NosepieceInterlockAS.ToArray());

            //　備考FS
            cboFieldStop.Items.Clear();
            cboFieldStop.Items.AddRange(Const.NosepieceInterlockFS.ToArray());

            
        }

        /// <summary>
        /// ComboBoxのデータ決定
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="lower"></param>
        /// <param name="upper"></param>
        private void SetComboBoxAddressValue(ref ComboBox comboBox, int lower, int upper)
        {
            // The range is inclusive: lower 1 and upper 4 add Address1 through Address4, and lower
            // > upper adds nothing. SetControlToMemoryData saves SelectedIndex + 1, so the first
            // item is always saved as address 1, whatever lower is.
            for (int i = lower; i <= upper; i++) {
                string alias = string.Format("Address{0}", i);
                comboBox.Items.Add(alias);
            }
        }

        /// <summary>
        /// 編集の終了
        /// </summary>
        public void EndEdit()
        {
            // Deselecting fires only when the user leaves a tab, so the tab still on screen must
            // be flushed here. GetControlData calls this for that reason before it reads the
            // storage.
            SetControlToMemoryData();


            
        }

        /// <summary>
        /// Tabが切り替わった時、変更値を記憶
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabIntlockObj_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // Deselecting runs while SelectedIndex still names the tab being left. Its values are
            // therefore stored under the old position before SelectedIndexChanged loads the new
            // position into the same controls.
            SetControlToMemoryData();

            
        }

        /// <summary>
        /// コントロールの値をメモリデータにセットする
        /// </summary>
        private void SetControlToMemoryData()
        {
            // SelectedIndex is -1 when no tab is selected; nothing can be stored then.
            int nosepiecePos = tabNosepiece.SelectedIndex;

            // nosepiecePosが-1の場合はコントローラ変更中なので記憶しない。
            if (nosepiecePos != -1) {
                // For models other than Ci_E and Ci_Lplus, each combo's SelectedIndex + 1 becomes
                // the address. For example, the third item is stored as 3, and an empty selection
                // (-1) is stored as 0.
                if (SystemSetting.Instance.GetMicroscopeType() != SystemSetting.MicroscopeType.Ci_E &&
                    SystemSetting.Instance.GetMicroscopeType() != SystemSetting.MicroscopeType.Ci_Lplus) {
                    NosepieceInterlock.Instance.SettmpRevoInterlockAddress(nosepiecePos, NosepieceInterlock.NosepieceInterLockItem.ApertureStop, cboApertureStop.SelectedIndex + 1);
                    NosepieceInterlock.Instance.SettmpRevoInterlockAddress(nosepiecePos, NosepieceInterlock.NosepieceInterLockItem.FiledStop, cboFieldStop.SelectedIndex + 1);
                    NosepieceInterlock.Instance.SettmpRevoInterlockAddress(nosepiecePos, NosepieceInterlock.NosepieceInterLockItem.Condenser, cboCondenser.SelectedIndex + 1);
                    NosepieceInterlock.Instance.SettmpRevoInterlockAddress(nosepiecePos, NosepieceInterlock.NosepieceInterLockItem.ND, cboND.SelectedIndex + 1);
                    NosepieceInterlock.Instance.SettmpRevoInterlockEnable(nosepiecePos, NosepieceInterlock.NosepieceInterLockItem.ApertureStop, chkApertureStopEnable.Checked);
                    NosepieceInterlock.Instance.SettmpRevoInterlockEnable(nosepiecePos, NosepieceInterlock.NosepieceInterLockItem.FiledStop, chkFieldStopEnable.Checked);
                    NosepieceInterlock.Instance.SettmpRevoInterlockEnable(nosepiecePos, NosepieceInterlock.NosepieceInterLockItem.Condenser, chkCondenserEnable.Checked);
                    NosepieceInterlock.Instance.SettmpRevoInterlockEnable(nosepiecePos, NosepieceInterlock.NosepieceInterLockItem.ND, chkNDEnable.Checked);
                    NosepieceInterlock.Instance.SettmpRevoInterlockEnable(nosepiecePos, NosepieceInterlock.NosepieceInterLockItem.Knob, chkKnobEnable.Checked);
                    // FocusSetting is one value for all positions, so the tab saved last decides
                    // it.
                    FocusSetting = chkZFocusEnable.Checked;
                } else {
                    // On Ci models a value is stored only when both the objective and the
                    // condenser are mounted. A checked button (IN) is saved as 2 and an unchecked
                    // one (OUT) as 1.
                    if (Objective.Instance.IsMounted & Condenser.Instance.IsMounted) {
                        NosepieceInterlock.Instance.SetCiRevoInterlockAddress(nosepiecePos, chkCondenserEnable.Checked ? 2 : 1);
                        return;
                    }
                }
            } else {
                // Only a -1 position reaches this log line. The controls' values are then lost,
                // not stored.
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "nosepiecePos:" + nosepiecePos.ToString());
            }
        }

        /// <summary>
        /// 対物レンズ位置切替
        /// 対物レンズを切り替えると、切替後の情報をレイアウトに表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabNosepiece_SelectedIndexChanged(object sender, EventArgs e)
        {
            //　MemoryDataをControlに表示
            SetMemoryDataToControl();
        }

        /// <summary>
        /// ダイアログで保持して、複数の項目を一度に設定する場合に利用する。
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="SetData"></param>
        public void GetData(int Index, ref RevoInterlockType SetData)
        {
            // Index is not used here. Only the shared focus flag is copied out, and the other
            // fields of SetData are left as they were.
            SetData.ZFocusEnable = FocusSetting;
        }

        /// <summary>
        /// ダイアログで保持した値をメモリに取り込む
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="SetData"></param>
        public void SetData(int Index, ref RevoInterlockType SetData)
        {
            // Index is not used here either. The one shared flag is overwritten, and it applies to
            // every position.
            FocusSetting = SetData.ZFocusEnable;
        }

        /// <summary>
        /// メモリデータをコントロールに表示
        /// </summary>
        private void SetMemoryDataToControl()
        {
            // Called on tab change, on load from file, and on UpdateDatas. It only refreshes when
            // a tab is selected.
            int nosepiecePos = tabNosepiece.SelectedIndex;
           
            if (nosepiecePos != -1) {
                // コントロール設定の更新
                SetMemoryDataToControl(nosepiecePos);
            } else {
                return;
            }
        }

        /// <summary>
        /// メモリデータをコントロールに表示（pos指定）
        /// </summary>
        /// <param name="nosepiecePos"></param>
        private void SetMemoryDataToControl(int nosepiecePos)
        {
            //-------------------------------
            // +Objctive
            //-------------------------------
            if (SystemSetting.Instance.GetMicroscopeType() == SystemSetting.MicroscopeType.Ci_Lplus) {
                // +Condenser
                chkCondenserEnable.Checked = false;
                // Ci_Lplus always shows the condenser as unchecked and ignores the stored value.
                // Ci_E shows it checked when the stored address is 2, which matches the 2/1
                // mapping in SetControlToMemoryData. Neither Ci model updates the other controls.
                return;
            } else if (SystemSetting.Instance.GetMicroscopeType() == SystemSetting.MicroscopeType.Ci_E) {
                // +Condenser
                chkCondenserEnable.Checked = (NosepieceInterlock.Instance.GetCiRevoInterlockAddress(nosepiecePos) == 2);
            } else {
                // キソ値の読み出し
                int aperturePos = NosepieceInterlock.Instance.GettmpRevoInterlockAddress(
                    nosepiecePos,
                    NosepieceInterlock.NosepieceInterLockItem.ApertureStop);
                int fieldStopPos = NosepieceInterlock.Instance.GettmpRevoInterlockAddress(
                    nosepiecePos,
                    NosepieceInterlock.NosepieceInterLockItem.FiledStop);
                int condenserPos = NosepieceInterlock.Instance.GettmpRevoInterlockAddress(
                    nosepiecePos,
                    NosepieceInterlock.NosepieceInterLockItem.Condenser);
                int ndPos = NosepieceInterlock.Instance.GettmpRevoInterlockAddress(
                    nosepiecePos,
                    NosepieceInterlock.NosepieceInterLockItem.ND);

                // データ表示
                cboApertureStop.SelectedIndex = aperturePos - 1;
                // Stored addresses are 1-based, so address 3 selects index 2 and a stored 0 gives
                // -1, which clears the selection. ComboBox throws ArgumentOutOfRangeException for
                // an index below -1 or at or beyond Items.Count. Every stored address must
                // therefore stay within the item count of its list.
                cboFieldStop.SelectedIndex = fieldStopPos - 1;
                // For Ni_E the condenser list is rebuilt from the Condenser range in
                // UpdateControlSetting. Other non-Ci models keep the seven designer items.
                cboCondenser.SelectedIndex = condenserPos - 1;
                cboND.SelectedIndex = ndPos - 1;


                chkApertureStopEnable.Checked = NosepieceInterlock.Instance.GettmpRevoInterlockEnable(
                        nosepiecePos,
                        NosepieceInterlock.NosepieceInterLockItem.ApertureStop);
                chkFieldStopEnable.Checked = NosepieceInterlock.Instance.GettmpRevoInterlockEnable(
                        nosepiecePos,
                        NosepieceInterlock.NosepieceInterLockItem.FiledStop);
                chkCondenserEnable.Checked = NosepieceInterlock.Instance.GettmpRevoInterlockEnable(
                        nosepiecePos,
                        NosepieceInterlock.NosepieceInterLockItem.Condenser);
                chkNDEnable.Checked = NosepieceInterlock.Instance.GettmpRevoInterlockEnable(
                        nosepiecePos,
                        NosepieceInterlock.NosepieceInterLockItem.ND);
                chkKnobEnable.Checked = NosepieceInterlock.Instance.GettmpRevoInterlockEnable(
                        nosepiecePos,
                        NosepieceInterlock.NosepieceInterLockItem.Knob);
                // This is the shared flag, not a value read for this position.
                chkZFocusEnable.Checked = FocusSetting;
            }
            //-------------------------------
            // -Objctive
            //-------------------------------
        }


        /// <summary>
        /// コントロールに設定する値をセットファイルのフォーマットに沿ってセットする
        /// </summary>
        /// <param name="data"></param>
        public void GetControlData(ref SetupFile data)
        {
            // 編集終了を呼ぶ
            EndEdit();

            // Ci models keep the condenser IN/OUT per position only, which SetControlData reads
            // back from CiCondenserInterlock.
            if (SystemSetting.Instance.GetMicroscopeType() == SystemSetting.MicroscopeType.Ci_E ||
                SystemSetting.Instance.GetMicroscopeType() == SystemSetting.MicroscopeType.Ci_Lplus) {
                // Each physical position from 0 to RangePhysUpper - 1 adds one int to the list, in
                // position order. SetControlData relies on that order, because it assigns entries
                // to positions by counting.
                for (int nosepiecePos = 0, pos = Objective.Instance.RangePhysUpper; nosepiecePos < pos; nosepiecePos++) {
                    data.CiCondenserInterlock.Add(NosepieceInterlock.Instance.GetCiRevoInterlockAddress(nosepiecePos));
                }
                return;
            }

            //-------------------------------
            // +Objctive
            //-------------------------------
            for (int nosepiecePos = 0, pos = Objective.Instance.RangePhysUpper; nosepiecePos < pos; nosepiecePos++) {
                // A new RevoInterlockType is built for each position, and its place in the list is
                // its nosepiece index. For example, the fourth entry added belongs to position 3.
                RevoInterlockType interlock = new RevoInterlockType();

                // キソ値の読み出し
                interlock.AperturePos = NosepieceInterlock.Instance.GettmpRevoInterlockAddress(
                    nosepiecePos,
                    NosepieceInterlock.NosepieceInterLockItem.ApertureStop);
                interlock.FieldStopPos = NosepieceInterlock.Instance.GettmpRevoInterlockAddress(
                    nosepiecePos,
                    NosepieceInterlock.NosepieceInterLockItem.FiledStop);
                interlock.CondenserPos = NosepieceInterlock.Instance.GettmpRevoInterlockAddress(
                    nosepiecePos,
                    NosepieceInterlock.NosepieceInterLockItem.Condenser);
                interlock.NDPos = NosepieceInterlock.Instance.GettmpRevoInterlockAddress(
                    nosepiecePos,
                    NosepieceInterlock.NosepieceInterLockItem.ND);

                interlock.ApertureEnable = NosepieceInterlock.Instance.GettmpRevoInterlockEnable(
                        nosepiecePos,
                        NosepieceInterlock.NosepieceInterLockItem.ApertureStop);
                interlock.FieldStopEnable = NosepieceInterlock.Instance.GettmpRevoInterlockEnable(
                        nosepiecePos,
                        NosepieceInterlock.NosepieceInterLockItem.FiledStop);
                interlock.CondenserEnable = NosepieceInterlock.Instance.GettmpRevoInterlockEnable(
                        nosepiecePos,
                        NosepieceInterlock.NosepieceInterLockItem.Condenser);
                interlock.NDEnable = NosepieceInterlock.Instance.GettmpRevoInterlockEnable(
                        nosepiecePos,
                        NosepieceInterlock.NosepieceInterLockItem.ND);
                interlock.KnobEnable = NosepieceInterlock.Instance.GettmpRevoInterlockEnable(
                        nosepiecePos,
                        NosepieceInterlock.NosepieceInterLockItem.Knob);
                // Every entry gets the same FocusSetting value, because the form keeps only one
                // focus flag.
                interlock.ZFocusEnable = FocusSetting;
                // アドレス配列に格納
                data.NosepieceInterlock.Add(interlock);
            }
            //-------------------------------
            // -Objctive
            //-------------------------------
        }

        /// <summary>
        /// セットファイルのフォーマットに沿って、コントロールに値を設定する
        /// </summary>
        /// <param name="data"></param>
        public void SetControlData(ref SetupFile data)
        {
            // Only Ni_E and the Ci models are loaded here. For any other type, the storage and the
            // controls are left unchanged.
            var esType = SystemSetting.Instance.GetMicroscopeType();
            if (esType == SystemSetting.MicroscopeType.Ni_E) {
                //-------------------------------
                // +Objctive
                //-------------------------------
                int nosepiecePos = 0;
                // ファイルから取得した値をメモリに移す
                foreach (RevoInterlockType interlock in data.NosepieceInterlock) {
                    // MasterIOからとり出した数値をセット
                    NosepieceInterlock.Instance.SettmpRevoInterlockAddress(
                        nosepiecePos,
                        NosepieceInterlock.NosepieceInterLockItem.ApertureStop,
                        interlock.AperturePos);
                    // File entries are taken in list order, so entry k is written to position k. A
                    // file with more entries than positions passes indices beyond the range to the
                    // storage.
                    NosepieceInterlock.Instance.SettmpRevoInterlockAddress(
                        nosepiecePos,
                        NosepieceInterlock.NosepieceInterLockItem.Condenser,
                        interlock.CondenserPos);
                    NosepieceInterlock.Instance.SettmpRevoInterlockAddress(
                        nosepiecePos,
                        NosepieceInterlock.NosepieceInterLockItem.FiledStop,
                        interlock.FieldStopPos);
                    NosepieceInterlock.Instance.SettmpRevoInterlockAddress(
                        nosepiecePos,
                        NosepieceInterlock.NosepieceInterLockItem.ND,
                        interlock.NDPos);


                    NosepieceInterlock.Instance.SettmpRevoInterlockEnable(
                        nosepiecePos,
                        NosepieceInterlock.NosepieceInterLockItem.ApertureStop,
                        interlock.ApertureEnable);
                    NosepieceInterlock.Instance.SettmpRevoInterlockEnable(
                        nosepiecePos,
                        NosepieceInterlock.NosepieceInterLockItem.Condenser,
                        interlock.CondenserEnable);
                    NosepieceInterlock.Instance.SettmpRevoInterlockEnable(
                        nosepiecePos,
                        NosepieceInterlock.NosepieceInterLockItem.FiledStop,
                        interlock.FieldStopEnable);
                    NosepieceInterlock.Instance.SettmpRevoInterlockEnable(
                        nosepiecePos,
                        NosepieceInterlock.NosepieceInterLockItem.Knob,
                        interlock.KnobEnable);
                    NosepieceInterlock.Instance.SettmpRevoInterlockEnable(
                        nosepiecePos,
                        NosepieceInterlock.NosepieceInterLockItem.ND,
                        interlock.NDEnable);

                    // Each entry overwrites the shared flag, so the last entry's ZFocusEnable
                    // wins.
                    FocusSetting = interlock.ZFocusEnable;
                    nosepiecePos++;

                }
                // コントロールに値を設定
                SetMemoryDataToControl();
                //-------------------------------
                // -Objctive
                //-------------------------------
            } else if (esType == SystemSetting.MicroscopeType.Ci_E ||
               esType == SystemSetting.MicroscopeType.Ci_Lplus) {
                //-------------------------------
                // +Objctive
                //-------------------------------
                int nosepiecePos = 0;
                // ファイルから取得した値をメモリに移す
                foreach (int condenserAddress in data.CiCondenserInterlock) {
                    // MasterIOからとり出した数値をセット
                    NosepieceInterlock.Instance.SetCiRevoInterlockAddress(nosepiecePos,condenserAddress);
                    // The Ci list is mapped by order in the same way, one condenser address per
                    // position.
                    nosepiecePos++;

                }
                // コントロールに値を設定
                SetMemoryDataToControl();
            }
        }
        #region(元typh)Update データダウンロード(ロボコン)
        /// <summary>
        /// データのダウンロード（ロボコンから下位のメモリを更新する）
        /// </summary>
        public void UpdateDatas()
        {
            // ロボコンから下位の値を取得し、メモリに取り込む
            NosepieceInterlock.Instance.ReceiveStatus();
            // Focus Settingはロボコンからナイ値。ソフト側でメモリのみに取得する
            FocusSetting = Objective.Instance.IsFocusSettingEnable;
            // データをコントロールに表示（Tab切り替えは実施しない）
            SetMemoryDataToControl();
        }
        #endregion

        #region(元Typh)Regist(メモリからロボコンへ)
        /// <summary>
        ///メモリからロボに登録(下位へ変更値を伝達) 
        /// </summary>
        public void Regist()
        {
            // The tab on screen is flushed first. Edits not yet saved by a tab change then reach
            // the storage before it is sent down.
            SetControlToMemoryData();

            // setすると下回る
            if (SystemSetting.Instance.GetMicroscopeType() == SystemSetting.MicroscopeType.Ni_E) {
                // Only Ni_E pushes the focus flag to Objective. On other models FocusSetting stays
                // local to this form.
                Objective.Instance.IsFocusSettingEnable = FocusSetting;
            }
            // 下位に値をセットする
            NosepieceInterlock.Instance.Regist();
        }
        #endregion
        /// <summary>
        /// コントロールの設定
        /// </summary>
        public void UpdateControlSetting()
        {
            // Tabs are removed from the end or added until their count equals RangePhysUpper. With
            // count 5 and the seven designer pages, pages "7" and "6" are removed.
            int count = Objective.Instance.RangePhysUpper;
            while (tabNosepiece.TabPages.Count != count) {
                if (tabNosepiece.TabPages.Count > count) {
                    tabNosepiece.TabPages.RemoveAt(tabNosepiece.TabPages.Count - 1);
                } else {
                    // A new page is titled with its 1-based number. For example, adding to five
                    // pages creates "6".
                    tabNosepiece.TabPages.Add((tabNosepiece.TabPages.Count + 1).ToString());
                }
            }

            //　ミクロンタイプ分岐 
            if (SystemSetting.Instance.GetMicroscopeType() == SystemSetting.MicroscopeType.Ci_E ||
                SystemSetting.Instance.GetMicroscopeType() == SystemSetting.MicroscopeType.Ci_Lplus) {               
                // すべてのオプションをみせな
                foreach (Control pnl in pnlObjective.Controls) {
                    // Every direct child of pnlObjective is hidden, including the field stop and
                    // ND group. The condenser panel is shown again below.
                    pnl.Visible = false;
                }

                chkCondenserEnable.CustomOnText = "IN";
                chkCondenserEnable.CustomOffText = "OUT";
                chkCondenserEnable.Checked = chkCondenserEnable.Checked;

                chkCondenserEnable.Visible = true;
                // Ci models store only IN/OUT, so the condenser button and label are shown but the
                // address combo is not.
                pnlCondenser.Visible = true;
                lblCondenser.Visible = true;
                cboCondenser.Visible = false;
                return;
            }

            if (SystemSetting.Instance.GetMicroscopeType() == SystemSetting.MicroscopeType.Ni_E) {
                #region アドレスコンボボックスをセットする
                //　ミクコンだだと、0が入る これをいれると順序が狂うので初期化させる
                cboCondenser.Items.Clear();
                //　コンデンサーのデータを格納する
                int lower = Condenser.Instance.RangePhysLower;
                int upper = Condenser.Instance.RangePhysUpper;
                // The designer's seven condenser items are replaced with entries built from the
                // Condenser physical range.
                SetComboBoxAddressValue(ref cboCondenser, lower, upper);
                #endregion
            }

            // すべてのオプションをみせる
            foreach (Control pnl in pnlObjective.Controls) {
                // All children are shown first and then hidden one by one. This clears any hiding
                // left by an earlier Ci pass.
                pnl.Visible = true;
            }

            chkCondenserEnable.CustomOnText = string.Empty;
            chkCondenserEnable.CustomOffText = string.Empty;
            // Empty custom texts replace the IN/OUT texts that the Ci branch may have set on this
            // button.
            chkCondenserEnable.Checked = chkCondenserEnable.Checked;
            //　装着オプションごとに表示
            //　絞りは装着されていなければ非表示
            pnlAS.Visible = ApertureStop.Instance.IsMounted;
            //　コンデンサーは装着されていなければ非表示
            pnlCondenser.Visible = Condenser.Instance.IsMounted;
            //　Ndフィルタは装着されていなければ非表示
            pnlND.Visible = NDFilter.Instance.IsMounted;
            //　エルゴジョイは装着されていなければ非表示
            pnlErgJoy.Visible = ErgoSwitch.Instance.IsMounted | ErgoSwitch.Instance.IsJoyMounted;

            //　ALFは電動対物でなければ非表示
            pnlAlf.Visible = Objective.Instance.IsAuto;
        }

        /// <summary>
        /// pnlObjective is a sibling of grpObjevtive, not a child of any tab page. It is added to
        /// Controls before grpObjevtive, so it is drawn in front of the tab control. Here it is
        /// moved onto the page area so that one panel serves every tab.
        /// </summary>
        private void frmSetupNosepieceInterlock_Load(object sender, EventArgs e)
        {
            // フォームの座標を取得
            int clientLeft = grpObjevtive.Left + tabNosepiece.Left + pageIntlockObj1.Margin.Left;
            // The top offset adds the tab header height (ItemSize.Height), so the panel starts
            // below the tab strip and not over it.
            int clientTop = grpObjevtive.Top + tabNosepiece.Top + tabNosepiece.ItemSize.Height + pageIntlockObj1.Margin.Top;
            pnlObjective.Location = new Point(clientLeft, clientTop);
            // The panel takes the size of page 1. All designer pages have the same size, so it
            // fits whichever page is shown.
            pnlObjective.Size = pageIntlockObj1.Size;
        }
    }
}
