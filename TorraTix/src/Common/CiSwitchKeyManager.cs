/*
 * Loads the Ci switch key skin from an XML file beside the executable and turns the image names it
 * holds into full paths. ParseXML has XmlSerializer build a second CiSwitchKeyManager from the
 * file. It then copies that object's key list and EditedColorName into this instance and joins the
 * base and left/right image values to the skin folder. Last, it gathers the distinct colors of the
 * loaded keys into m_colorList. The public Path properties are what the serializer reads and
 * writes, so each one matches an element of the skin file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;
namespace TorraTix.Common
{
    /// <summary>
    /// Deserialization needs the file's root element to be named SkinDefinition; NiSwitchKeyManage
    /// uses the same root name.
    /// </summary>
    [XmlRootAttribute("SkinDefinition")]
    //CiCollectorｽｷﾝ情報管理クラス
    public class CiSwitchKeyManager : KeyManage
    {
        /// <summary>
        /// In the object the serializer creates, this holds the raw value from the file; in the
        /// object ParseXML is called on, it holds that value joined to the skin folder.
        /// </summary>
        private string pathCiLeftImgNormal = string.Empty;

        public string PathCiLeftImgNormal
        {
            get { return pathCiLeftImgNormal; }
            set { pathCiLeftImgNormal = value; }
        }
        private string pathCiLeftImgOn = string.Empty;

        public string PathCiLeftImgOn
        {
            get { return pathCiLeftImgOn; }
            set { pathCiLeftImgOn = value; }
        }
        private string pathCiLeftImgColor = string.Empty;

        public string PathCiLeftImgColor
        {
            get { return pathCiLeftImgColor; }
            set { pathCiLeftImgColor = value; }
        }
        private string pathCiRightImgNormal = string.Empty;

        public string PathCiRightImgNormal
        {
            get { return pathCiRightImgNormal; }
            set { pathCiRightImgNormal = value; }
        }
        private string pathCiRightImgOn = string.Empty;

        public string PathCiRightImgOn
        {
            get { return pathCiRightImgOn; }
            set { pathCiRightImgOn = value; }
        }
        private string pathCiRightImgColor = string.Empty;

        public string PathCiRightImgColor
        {
            get { return pathCiRightImgColor; }
            set { pathCiRightImgColor = value; }
        }

        /// <summary>ｽｷﾝ画像設定ファイルを解析する</summary>
        /// <param name="skin">ｽｷﾝ設定ﾌｧｲﾙ</param>
        public void ParseXML(string skin)
        {
            // The file is read into a separate object, and this instance is then updated from it
            // field by field rather than replaced.
            XmlSerializer serializer = new XmlSerializer(typeof(CiSwitchKeyManager));
            //使用中スキンフォルダへのフルパス
            string path = Path.GetDirectoryName(Application.ExecutablePath);
            //skinファイルへのフルパスを作成する
            string skinFileName = Path.Combine(path, skin);

            //使用中スキンフォルダへのフルパス作成
            path = Path.Combine(path, rootFolder);

            FileStream fs = null;
            try
            {
                // The file is opened read-only; a missing file makes this constructor throw
                // FileNotFoundException, which is a SystemException and reaches the catch below.
                fs = new FileStream(skinFileName, FileMode.Open, FileAccess.Read);
                CiSwitchKeyManager km = (CiSwitchKeyManager)serializer.Deserialize(fs);
                list = km.list;

                // Each path is the skin file's value under the executable directory plus
                // rootFolder; Path.Combine returns the file's value unchanged when it is already
                // an absolute path.
                pathImgNormal = Path.Combine(path, km.pathImgNormal);
                pathImgDown = Path.Combine(path, km.pathImgDown);
                pathImgColor = Path.Combine(path, km.pathImgColor);
                pathCiRightImgNormal = Path.Combine(path, km.pathCiRightImgNormal);
                pathCiRightImgOn = Path.Combine(path, km.pathCiRightImgOn);
                pathCiRightImgColor = Path.Combine(path, km.pathCiRightImgColor);
                pathCiLeftImgNormal = Path.Combine(path, km.pathCiLeftImgNormal);
                pathCiLeftImgOn = Path.Combine(path, km.pathCiLeftImgOn);
                pathCiLeftImgColor = Path.Combine(path, km.pathCiLeftImgColor);
                EditedColorName = km.EditedColorName;
                // Color.FromArgb(int) takes the top byte of IntRGB as alpha; a color already in
                // m_colorList, including one added by an earlier call, is not added again.
                foreach (CmdKey ck in list)
                {
                    Color col = Color.FromArgb(ck.IntRGB);
                    if (!m_colorList.Contains(col))
                        m_colorList.Add(col);
                }
            }
            catch (SystemException ex)
            {
                // The stream is closed in finally, and "throw ex" resets the stack trace.
                throw ex;
            }
            finally
            {
                // fs is still null when the FileStream constructor throws, so only a stream that
                // was opened gets disposed.
                if (fs != null)
                    fs.Dispose();
            }

        }
    }
}
