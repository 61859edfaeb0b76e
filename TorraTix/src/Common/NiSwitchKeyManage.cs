/*
 * Loads the Ni switch key skin from an XML file beside the executable and resolves its image names
 * to full paths under the skin folder. ParseXML follows the same steps as the Ci key manager:
 * deserialize a second NiSwitchKeyManage, then take over its key list and EditedColorName. It then
 * rewrites the three base paths and nine Ni paths, three each for front, left and right. Finally
 * it adds each key's color to m_colorList once. The public Path properties are the members the
 * serializer fills, so renaming one changes the XML element it reads.
 */
using System;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace TorraTix.Common
{
    /// <summary>
    /// The root element must be SkinDefinition, the same name the Ci key manager expects, so both
    /// classes read files with that root.
    /// </summary>
    [XmlRootAttribute("SkinDefinition")]
    public class NiSwitchKeyManage:KeyManage
    {
        /// <summary>
        /// The deserialized copy holds the file's raw value here; ParseXML stores the full path in
        /// the instance it runs on.
        /// </summary>
        private string pathNiFrontImgNormal = string.Empty;

        public string PathNiFrontImgNormal
        {
            get { return pathNiFrontImgNormal; }
            set { pathNiFrontImgNormal = value; }
        }
        private string pathNiFrontImgOn = string.Empty;

        public string PathNiFrontImgOn
        {
            get { return pathNiFrontImgOn; }
            set { pathNiFrontImgOn = value; }
        }
        private string pathNiFrontImgColor = string.Empty;

        public string PathNiFrontImgColor
        {
            get { return pathNiFrontImgColor; }
            set { pathNiFrontImgColor = value; }
        }
        private string pathNiLeftImgNormal = string.Empty;

        public string PathNiLeftImgNormal
        {
            get { return pathNiLeftImgNormal; }
            set { pathNiLeftImgNormal = value; }
        }
        private string pathNiLeftImgOn = string.Empty;

        public string PathNiLeftImgOn
        {
            get { return pathNiLeftImgOn; }
            set { pathNiLeftImgOn = value; }
        }
        private string pathNiLeftImgColor = string.Empty;

        public string PathNiLeftImgColor
        {
            get { return pathNiLeftImgColor; }
            set { pathNiLeftImgColor = value; }
        }
        private string pathNiRightImgNormal = string.Empty;

        public string PathNiRightImgNormal
        {
            get { return pathNiRightImgNormal; }
            set { pathNiRightImgNormal = value; }
        }
        private string pathNiRightImgOn = string.Empty;

        public string PathNiRightImgOn
        {
            get { return pathNiRightImgOn; }
            set { pathNiRightImgOn = value; }
        }
        private string pathNiRightImgColor = string.Empty;

        public string PathNiRightImgColor
        {
            get { return pathNiRightImgColor; }
            set { pathNiRightImgColor = value; }
        }

        /// <summary>ｽｷﾝ画像設定ファイルを解析する</summary>
        /// <param name="skin">ｽｷﾝ設定ﾌｧｲﾙ</param>
        public void ParseXML(string skin)
        {
            // The serializer is built for this exact type, so it maps the Ni properties as well as
            // those KeyManage exposes.
            XmlSerializer serializer = new XmlSerializer(typeof(NiSwitchKeyManage));
            //使用中スキンフォルダへのフルパス
            string path = Path.GetDirectoryName(Application.ExecutablePath);
            //skinファイルへのフルパスを作成する
            string skinFileName = Path.Combine(path, skin);

            //使用中スキンフォルダへのフルパス作成
            path = Path.Combine(path, rootFolder);

            // The stream is disposed when the load ends, whether it succeeds or fails.
            FileStream fs = null;
            try
            {
                // The skin path is relative to the executable's directory, not to the current
                // working directory.
                fs = new FileStream(skinFileName, FileMode.Open, FileAccess.Read);
                NiSwitchKeyManage km = (NiSwitchKeyManage)serializer.Deserialize(fs);
                list = km.list;

                // Images are looked up under the executable directory joined with rootFolder; an
                // absolute value in the file is kept as it is by Path.Combine.
                pathImgNormal = Path.Combine(path, km.pathImgNormal);
                pathImgDown = Path.Combine(path, km.pathImgDown);
                pathImgColor = Path.Combine(path, km.pathImgColor);
                // Front, right and left each get a normal, on and color image; the order of these
                // assignments does not matter because each reads only the deserialized copy.
                pathNiFrontImgNormal = Path.Combine(path, km.pathNiFrontImgNormal);
                pathNiFrontImgOn = Path.Combine(path, km.pathNiFrontImgOn);
                pathNiFrontImgColor = Path.Combine(path, km.pathNiFrontImgColor);
                pathNiRightImgNormal = Path.Combine(path, km.pathNiRightImgNormal);
                pathNiRightImgOn = Path.Combine(path, km.pathNiRightImgOn);
                pathNiRightImgColor = Path.Combine(path, km.pathNiRightImgColor);
                pathNiLeftImgNormal = Path.Combine(path, km.pathNiLeftImgNormal);
                pathNiLeftImgOn = Path.Combine(path, km.pathNiLeftImgOn);
                pathNiLeftImgColor = Path.Combine(path, km.pathNiLeftImgColor);
                EditedColorName = km.EditedColorName;
                // Color.FromArgb(int) reads IntRGB as a full ARGB value, top byte as alpha; colors
                // already collected, from this or an earlier call, are skipped.
                foreach (CmdKey ck in list)
                {
                    Color col = Color.FromArgb(ck.IntRGB);
                    if (!m_colorList.Contains(col))
                        m_colorList.Add(col);
                }
            }
            catch (SystemException ex)
            {
                // XmlSerializer reports a malformed file as InvalidOperationException, a
                // SystemException, so it propagates to the caller like file errors after the
                // stream is disposed.
                throw ex;
            }
            finally
            {
                if (fs != null)
                    fs.Dispose();
            }

        }
    }
}
