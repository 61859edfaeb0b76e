/*
 * Holds the settings for one command button: an integer key, an index, a control kind from
 * enControlType, a radio group number and a background colour. The colour is kept as one 32-bit
 * ARGB integer in rgb. RGB writes it from a colour string and reads it back as hex, while IntRGB
 * and ColorFromArgb expose the same integer raw or as a Color.
 */
using System;
using System.Drawing;

namespace TorraTix.Common
{
    public class CmdKey
    {
        //---------------------------------------------------------------
        // Cmdボタンのコントロールのタイプ(チェックボタン・ラジオボタン・ボタン)
        //---------------------------------------------------------------
        public enum enControlType
        {
            CheckBox,
            RadioButton,
            Button,
        }
        //---------------------------------------------------------------
        // ボタンオブジェクト
        //---------------------------------------------------------------
        public int Key
        {
            get { return key; }
            set { key = value; }
        }
        //---------------------------------------------------------------
        // ボタンのインデックス
        //---------------------------------------------------------------
        public int Index
        {
            get { return index; }
            set { index = value; }
        }
        //---------------------------------------------------------------
        // コントロールのタイプ(チェックボタン・ラジオボタン・ボタン)
        //---------------------------------------------------------------
        public enControlType CntrlType
        {
            get { return cntrlType; }
            set { cntrlType = value; }
        }
        //---------------------------------------------------------------
        // ラジオボタングループ
        //---------------------------------------------------------------
        public int GroupID
        {
            // Reads -1 until a group number is assigned, because the backing field starts at -1
            // rather than 0.
            get { return group; }
            set { group = value; }
        }
        //---------------------------------------------------------------
        // ボタンの背景色
        //---------------------------------------------------------------
        public string RGB
        {
            // Only the low 24 bits are written, as six hex digits without the alpha byte,
            // so 0xFF00FF00 gives "0x00ff00".
            get { return "0x" + (rgb & 0xFFFFFF).ToString("x6"); }
            // ColorTranslator.FromHtml parses the string, so "#00FF00" yields a Color with alpha
            // 255 and rgb gets the bits 0xFF00FF00. A string it cannot parse throws, and rgb keeps
            // its previous value.
            set { rgb = ColorTranslator.FromHtml(value).ToArgb(); }
        }
        //---------------------------------------------------------------
        // ６桁整数形式のボタンの背景色
        //---------------------------------------------------------------
        public int IntRGB
        {
            // Unlike RGB, this returns the alpha byte as well, so a colour set from "#00FF00"
            // reads here as 0xFF00FF00, which is a negative int.
            get { return rgb; }
        }
        //---------------------------------------------------------------
        // 背景色をColor構造体形式に変換して返す
        //---------------------------------------------------------------
        public Color ColorFromArgb
        {
            // Built from the full 32-bit value, so alpha comes from the top byte. While rgb is
            // still 0 from construction, this is fully transparent black.
            get { return Color.FromArgb(this.rgb); }
        }

        // 引数コンストラクタで作るとデシリアライズされなかったため、以下のコンストラクタにした。
        public CmdKey() { }

        // ボタンオブジェクト
        private int key;
        // 対象ボタンインデックス
        private int index;
        // ラジオボタングループ
        private int group = -1;//リセットされるため-1
        // ボタンコントロールのタイプ
        private enControlType cntrlType;
        // ボタンの背景色（６桁整数）
        private int rgb;
    }
}
