/*
 * Holds one skin definition read from an XML file: a list of command keys, three background image
 * paths and an editing color. ParseXML deserializes a second instance from the file. It then
 * copies that instance's key list, resolves its image paths against the skin resource folder
 * beside the executable, and collects the distinct key colors into ColorList. CmdKeyFromRGB and
 * CmdKeyFromListIndex search that key list, so they find keys only after ParseXML has filled it.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;

namespace TorraTix.Common
{
    /// <summary>
    /// スキン用設定(ini)管理XMLデータクラス
    /// </summary>
    [XmlRoot("SkinDefinition")]   //XML出力時のルート要素名を設定
    public class KeyManage
    {
        #region フィールド
        [XmlArrayItem(Type = typeof(CmdKey))]                //リスト内にあるコンポーネントを型で絞り込む
        protected List<CmdKey> list = new List<CmdKey>();     //XMLデータを格納する変数　buttons 

        /// <summary>
        /// Filled by ParseXML with one entry per distinct key color and never cleared, so a second
        /// ParseXML call adds to the colors kept from the first.
        /// </summary>
        protected List<System.Drawing.Color> m_colorList = new List<System.Drawing.Color>();   //カラーリング用の色リスト

        protected string pathImgNormal = string.Empty;  /// <summary>ノーマル時の背景色画像記述パス</summary>
        protected string pathImgDown = string.Empty;    /// <summary>MouseDown時の背景色画像記述パス</summary>
        protected string pathImgColor = string.Empty;   /// <summary>カラーリング時の背景色画像記述パス</summary>

        protected string rootFolder = Properties.Resources.SkinResourceFolder;
        #endregion

        #region プロパティ
        public string PathImgNormal
        {
            get { return pathImgNormal;}
            set { pathImgNormal = value;}
        }
        public string PathImgDown
        {
            get { return pathImgDown;}
            set { pathImgDown = value;}
        }
        public string PathImgColor
        {
            get { return pathImgColor;}
            set { pathImgColor = value;}
        }

        /// <summary>
        /// waiting for editing color
        /// </summary>
        private System.Drawing.Color pEditedColor;
        public System.Drawing.Color EditedColor
        {
            get { return pEditedColor; }
            set { pEditedColor = value; }
        }

        /// <summary>
        /// waiting for editing color ... also for XML output
        /// </summary>
        private string pStrEditedColor;
        public string EditedColorName
        {
            get 
            {
                try
                {
                    // The Name of a color made by FromArgb is its eight hex ARGB digits, so
                    // dropping the first two removes alpha: FromArgb(0, 139, 139) has Name
                    // "ff008b8b" and gives "0x008b8b".
                    return "0x" + pEditedColor.Name.Substring(2);
                }
                catch
                {
                    //set default color
                    pEditedColor = System.Drawing.Color.FromArgb(0, 139, 139);
                    // If Name is shorter than two characters, Substring throws, and the stored
                    // color is replaced by the fallback RGB (0, 139, 139) before being formatted
                    // the same way.
                    return "0x" + pEditedColor.Name.Substring(2);
                }

            }
            set 
            {
                try
                {
                    // Going through ToArgb and FromArgb yields an unnamed color, so the getter's
                    // Name is hex digits even when the text named a known color. Any text FromHtml
                    // rejects leaves the fallback RGB (0, 139, 139).
                    pEditedColor = System.Drawing.Color.FromArgb(System.Drawing.ColorTranslator.FromHtml(value).ToArgb());

                }
                catch
                {
                    //set default color
                    pEditedColor = System.Drawing.Color.FromArgb(0, 139, 139);
                }
            }
        }

        [XmlArray("ControlItem")]   //出力XMLタグ名を変更
        public List<CmdKey> buttons
        {
            get { return list; }
            set { list = value; }
        }

        [XmlIgnore]
        public List<System.Drawing.Color> ColorList 
        {
            get { return m_colorList; }
        }
        #endregion

        public KeyManage()
        {
        }
        /// <summary>
        /// Loads the skin file at skin, taken relative to the executable's folder, into this
        /// instance. A failure to open or deserialize propagates to the caller, and the stream is
        /// disposed either way.
        /// </summary>
        public void ParseXML(string skin)
        {
            XmlSerializer s = new XmlSerializer(typeof(KeyManage));

            //パスはApplicationPass + skin
            string executeAppPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            string xmlPath = System.IO.Path.Combine(executeAppPath, skin);
            string skinRootPath = System.IO.Path.Combine(executeAppPath, rootFolder);

            FileStream fs = null;
            try
            {
                fs = new FileStream(xmlPath, FileMode.Open, FileAccess.Read);
                KeyManage p = (KeyManage)s.Deserialize(fs);

                //チェック項目をリストにコピーする
                list = p.list;

                // Image paths in the XML are relative to the skin resource folder; Path.Combine
                // returns the second part unchanged when it is already rooted.
                pathImgNormal = Path.Combine(skinRootPath, p.pathImgNormal);
                pathImgDown = Path.Combine(skinRootPath, p.pathImgDown);
                pathImgColor = Path.Combine(skinRootPath, p.pathImgColor);

                this.EditedColorName = p.EditedColorName;
                foreach (CmdKey key in list)
                {
                    System.Drawing.Color col = System.Drawing.Color.FromArgb(key.IntRGB);

                    // Color equality on the ARGB value skips repeats, so ColorList keeps
                    // first-seen order with each color once.
                    if (m_colorList.Contains(col)) continue;
                    m_colorList.Add(col);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Dispose();
                }
            }
        }

        public CmdKey CmdKeyFromRGB(int argb)
        {
            // Returns the first key whose IntRGB equals argb, or null when none matches, as
            // happens while the list is still empty.
            int index = list.FindIndex(delegate(CmdKey cmdkey)
                {
                    return (argb == cmdkey.IntRGB);
                }
            );

            //存在しない時は-1が返ってくる
            if (index < 0)
            {
                return null;
            }

            return list[index];
        }

        /// <summary>
        /// Matches each key's own Index value, not its position in the list, and returns null when
        /// no key carries that Index.
        /// </summary>
        public CmdKey CmdKeyFromListIndex(int index)
        {
            int cmdindex = list.FindIndex(delegate(CmdKey cmdkey)
                {
                    return (index == cmdkey.Index);
                }
            );

            //存在しない時は-1が返ってくる
            if (cmdindex < 0)
            {
                return null;
            }

            return list[cmdindex];
        }

    }
}
