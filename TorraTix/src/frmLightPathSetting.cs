using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TorraTix.Common;
using TorraTix.Wrapper;

namespace TorraTix
{
    /// <summary>
    /// ライトパス設定ダイアログ
    /// The user says what is mounted on the two fluorescence ports and which light source feeds
    /// each. The four choices must form one of the model's light-path patterns; the microscope
    /// checks them, and the pattern is applied and its name kept in the settings.
    /// </summary>
    public partial class frmLightPathSetting : Form
    {
        /// <summary>
        /// 選択できる光路パターン（機種ごと）
        /// </summary>
        private Dictionary<string, LightPath.enLightPathCode[]> poPatternDict;

        /// <summary>
        /// One combo box and one picture per pattern slot, in the order FL1, FL1 lamp, FL2, FL2
        /// lamp, as the pattern tables hold them.
        /// </summary>
        private ComboBox[] poSlotCombos;
        private PictureBox[] poSlotPictures;

        /// <summary>
        /// The codes listed in each combo box, in item order.
        /// </summary>
        private List<LightPath.enLightPathCode>[] poSlotCodes = new List<LightPath.enLightPathCode>[4];

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmLightPathSetting()
        {
            InitializeComponent();

            this.poSlotCombos = new ComboBox[] { this.cboFL1, this.cboFL1Lamp, this.cboFL2, this.cboFL2Lamp };
            this.poSlotPictures = new PictureBox[] { this.pctFL1, this.pctFL1Lamp, this.pctFL2, this.pctFL2Lamp };

            // Ci models have their own, shorter pattern tables.
            switch (SystemSetting.Instance.GetMicroscopeType())
            {
                case SystemSetting.MicroscopeType.Ci_E:
                    this.poPatternDict = LightPath.lightPathPatternDict_CiE;
                    break;
                case SystemSetting.MicroscopeType.Ci_Lplus:
                    this.poPatternDict = LightPath.lightPathPatternDict_CiLplus;
                    break;
                default:
                    this.poPatternDict = LightPath.lightPathPatternDict;
                    break;
            }
        }

        /// <summary>
        /// 各欄に、パターン表のその位置に現れる機器を並べ、現在のパターンを選択する
        /// </summary>
        private void frmLightPathSetting_Load(object sender, EventArgs e)
        {
            // An unknown or empty saved name starts from Pattern 1 (nothing mounted).
            string pattern = LightPath.Instance.GetLightPathPattern();
            if (!this.poPatternDict.ContainsKey(pattern))
            {
                pattern = LightPath.PATH_PATTER1;
            }

            for (int slot = 0; slot < this.poSlotCombos.Length; slot++)
            {
                this.poSlotCodes[slot] = this.poPatternDict.Values.Select(codes => codes[slot]).Distinct().ToList();
                foreach (LightPath.enLightPathCode code in this.poSlotCodes[slot])
                {
                    this.poSlotCombos[slot].Items.Add(code.GetStringValue());
                }
                this.poSlotCombos[slot].SelectedIndex = this.poSlotCodes[slot].IndexOf(this.poPatternDict[pattern][slot]);
            }
        }

        /// <summary>
        /// 選択した機器の絵を表示する
        /// </summary>
        private void cboSlot_SelectedIndexChanged(object sender, EventArgs e)
        {
            int slot = Array.IndexOf(this.poSlotCombos, sender);
            this.poSlotPictures[slot].Image = LightPath.lightPathImageDict[this.poSlotCodes[slot][this.poSlotCombos[slot].SelectedIndex]];
        }

        /// <summary>
        /// OKボタン：選択を顕微鏡に確認し、光路パターンとして設定する
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Button)sender).Text);

            LightPath.enLightPathCode[] selected = new LightPath.enLightPathCode[this.poSlotCombos.Length];
            for (int slot = 0; slot < selected.Length; slot++)
            {
                selected[slot] = this.poSlotCodes[slot][this.poSlotCombos[slot].SelectedIndex];
            }

            // The pattern is named by the table row that holds exactly these four codes.
            string pattern = this.poPatternDict.FirstOrDefault(p => p.Value.SequenceEqual(selected)).Key;
            if (pattern == null)
            {
                MessageBox.Show(this, "This light path setting is not available.\nPlease select again.", Properties.Resources.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // 光路パターンを顕微鏡に確認する
            int[] param = selected.Select(code => (int)code).ToArray();
            IntPtr pathParam = Marshal.AllocHGlobal(sizeof(int) * param.Length);
            Marshal.Copy(param, 0, pathParam, param.Length);
            int result = SolreZoControl.CheckLightPathPattern(SystemSetting.Instance.ConnnectedAccesoryMask, param.Length, pathParam);
            Marshal.FreeHGlobal(pathParam);
            if (result != 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "CheckLightPathPattern Result:" + result.ToString() + " " + pattern);
                MessageBox.Show(this, "This light path setting does not match the microscope.\nPlease select again.", Properties.Resources.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "CheckLightPathPattern " + pattern);

            LightPath.Instance.SetLightPathSetting(pattern);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
