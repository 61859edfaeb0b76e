using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TorraTix.Common;
using TorraTix.Wrapper;

namespace TorraTix
{
    /// <summary>
    /// 光路カスタム色設定画面（メイン画面のパネルに組み込む）
    /// One row per light-path segment of the current pattern. With custom colours chosen, a click
    /// on a row's colour edits that segment's colour of the pattern (PathColorManager); with system
    /// colours the rows only show the colours calculated from the filters.
    /// </summary>
    public partial class frmMainCustomColor : frmChildBase
    {
        /// <summary>
        /// 行の高さ
        /// </summary>
        private const int ROW_HEIGHT = 22;

        /// <summary>
        /// 光路種類ごとの色ボタン
        /// </summary>
        private Dictionary<PathColorManager.enLightPathType, Button> poColorButtons = new Dictionary<PathColorManager.enLightPathType, Button>();

        /// <summary>
        /// 光路種類ごとの名称ラベル
        /// </summary>
        private Dictionary<PathColorManager.enLightPathType, Label> poColorLabels = new Dictionary<PathColorManager.enLightPathType, Label>();

        private bool pbIsCustomColor = false;

        /// <summary>
        /// true: カスタム色を表示・編集する、false: システム色を表示する
        /// </summary>
        public bool IsCustomColor
        {
            get { return pbIsCustomColor; }
            set
            {
                pbIsCustomColor = value;
                this.btnUndo.Enabled = value;
                this.btnReset.Enabled = value;
                this.UpdateDatas();
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmMainCustomColor()
        {
            InitializeComponent();

            // One label and one colour button per light-path type, in the order of the enum.
            for (PathColorManager.enLightPathType type = 0; type < PathColorManager.enLightPathType.Max_PathType; type++)
            {
                Label label = new Label();
                label.AutoSize = false;
                label.ForeColor = Color.Silver;
                label.Location = new Point(4, (int)type * ROW_HEIGHT + 2);
                label.Size = new Size(150, ROW_HEIGHT - 4);
                label.Text = type.ToString().Replace("_to_", " to ");
                label.TextAlign = ContentAlignment.MiddleLeft;

                Button button = new Button();
                button.FlatStyle = FlatStyle.Flat;
                button.Location = new Point(158, (int)type * ROW_HEIGHT + 2);
                button.Size = new Size(40, ROW_HEIGHT - 4);
                button.Tag = type;
                button.Click += new EventHandler(this.btnColor_Click);

                this.pnlColor.Controls.Add(label);
                this.pnlColor.Controls.Add(button);
                this.poColorLabels.Add(type, label);
                this.poColorButtons.Add(type, button);
            }
        }

        /// <summary>
        /// 光路パターンに合わせて表示する光路を切り替える
        /// </summary>
        /// <param name="pattern">光路パターン名</param>
        public void UpdateControlSetting(string pattern)
        {
            this.lblPattern.Text = pattern;
            LightPath.enLightPathCode[] codes = LightPath.lightPathPatternDict.ContainsKey(pattern) ? LightPath.lightPathPatternDict[pattern] : LightPath.lightPathPatternDict[LightPath.PATH_PATTER1];

            // The rows of the pattern's segments are stacked from the top.
            int row = 0;
            foreach (PathColorManager.enLightPathType type in this.poColorButtons.Keys)
            {
                bool visible = IsPathInPattern(type, codes);
                this.poColorLabels[type].Visible = visible;
                this.poColorButtons[type].Visible = visible;
                if (visible)
                {
                    this.poColorLabels[type].Location = new Point(4, row * ROW_HEIGHT + 2);
                    this.poColorButtons[type].Location = new Point(158, row * ROW_HEIGHT + 2);
                    row++;
                }
            }
            this.UpdateDatas();
        }

        /// <summary>
        /// 色の表示を更新する
        /// </summary>
        public void UpdateDatas()
        {
            foreach (KeyValuePair<PathColorManager.enLightPathType, Button> item in this.poColorButtons)
            {
                item.Value.BackColor = this.pbIsCustomColor ? PathColorManager.Instance.GetCustomColor(item.Key) : PathColorManager.Instance.GetSystemColor(item.Key);
                item.Value.Enabled = this.pbIsCustomColor;
            }
        }

        /// <summary>
        /// 光路パターン(FL1, FL1光源, FL2, FL2光源)がその光路を含むか
        /// </summary>
        private static bool IsPathInPattern(PathColorManager.enLightPathType type, LightPath.enLightPathCode[] codes)
        {
            switch (type)
            {
                case PathColorManager.enLightPathType.DIALamp_to_Sample:
                case PathColorManager.enLightPathType.Sample_to_Up:
                    return true;
                case PathColorManager.enLightPathType.FL1Dichroic_to_Right:
                    return codes[1] == LightPath.enLightPathCode.BackPort;
                case PathColorManager.enLightPathType.FL2Dichroic_to_Right:
                    return codes[3] == LightPath.enLightPathCode.BackPort;
                case PathColorManager.enLightPathType.Exciter_to_Right:
                    return (codes[1] == LightPath.enLightPathCode.BackPort) || (codes[3] == LightPath.enLightPathCode.BackPort);
                case PathColorManager.enLightPathType.FL2Exciter_to_Left:
                case PathColorManager.enLightPathType.FL2Dichroic_to_Down:
                case PathColorManager.enLightPathType.FL2Dichroic_to_Up:
                case PathColorManager.enLightPathType.FL2Barrier_to_Up:
                    return codes[2] == LightPath.enLightPathCode.FilterTurret;
                case PathColorManager.enLightPathType.Barrier_to_Up:
                    return codes[2] == LightPath.enLightPathCode.Barrier;
                default:
                    // The light source, the exciter and the FL1 segments.
                    return codes[0] != LightPath.enLightPathCode.None;
            }
        }

        /// <summary>
        /// 色ボタン：色を選んでカスタム色に設定する
        /// </summary>
        private void btnColor_Click(object sender, EventArgs e)
        {
            PathColorManager.enLightPathType type = (PathColorManager.enLightPathType)((Button)sender).Tag;
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Color:" + type.ToString());

            this.dlgColor.Color = PathColorManager.Instance.GetCustomColor(type);
            // The main window is disabled while the colour dialog is open.
            if (this.delegate_Enable != null) this.delegate_Enable(false);
            DialogResult result = this.dlgColor.ShowDialog(this);
            if (this.delegate_Enable != null) this.delegate_Enable(true);
            if (result == DialogResult.OK)
            {
                PathColorManager.Instance.SetCustomColor(type, this.dlgColor.Color);
                this.UpdateColor();
            }
        }

        /// <summary>
        /// Undoボタン：編集前の色に戻す
        /// </summary>
        private void btnUndo_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Button)sender).Text);
            PathColorManager.Instance.UndoCustomColor();
            this.UpdateColor();
        }

        /// <summary>
        /// Resetボタン：パターンの色をすべて初期色に戻す
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Button)sender).Text);
            PathColorManager.Instance.ResetAllColor();
            this.UpdateColor();
        }

        /// <summary>
        /// 色の表示を更新し、メイン画面の光路を再描画させる
        /// </summary>
        private void UpdateColor()
        {
            this.UpdateDatas();
            if (this.delegate_Update != null)
            {
                this.delegate_Update();
            }
        }
    }
}
