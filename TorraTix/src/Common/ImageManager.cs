/*
 * Maps a skin XML file whose root element is AdditionalSkinImage onto image file paths, and loads
 * some of those images as Bitmaps. LoadXMLFile deserializes a second ImageManager from the file
 * and treats its path strings as relative to the skin resource folder beside the executable. It
 * writes the combined paths into this instance and then builds a Bitmap from each one. Only public
 * read-write members take part in the XML, so the image properties stay out of it. The Ni, DIA
 * lamp and EPI lamp images are null until LoadXMLFile has run, and no other image is ever filled
 * in this class.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;

namespace TorraTix.Common
{
    /// <summary>
    /// 追加画像ファイル管理用のXMLデータクラス
    /// </summary>
    [XmlRoot("AdditionalSkinImage")]   //XML出力時のルート要素名を設定
    public class ImageManager
    {
        #region フィールド
        /// <summary>
        /// Path fields start as empty strings, not null. A path element missing from the skin file
        /// therefore stays empty, and Path.Combine in LoadXMLFile turns it into the skin folder
        /// itself rather than throwing on null.
        /// </summary>
        private string pathMainBackImgFL1 = string.Empty;
        private string pathMainBackImgFL2 = string.Empty;

        private string pathMain_FL1 = string.Empty;
        private string pathMain_FL2 = string.Empty;

        /// <summary>
        /// These four DIA combination paths and the FL paths below are filled only on the
        /// deserialized copy inside LoadXMLFile. They are never copied into the loading instance,
        /// so here they keep whatever a caller set.
        /// </summary>
        private string pathDIA_Lamp = string.Empty;         // Lamp
        private string pathDIA_ShutterLamp = string.Empty;  // Shutter + Lamp
        private string pathDIA_NDLamp = string.Empty;       // ND + Lamp
        private string pathDIA_NDShutterLamp = string.Empty; // ND + Shutter + Lamp

        private string pathFL_Lamp = string.Empty;                  // Lamp
        private string pathFL_ShutterLamp = string.Empty;           // Shutter + Lamp
        private string pathFL_Intensilight = string.Empty;          // Intensilight + Lamp
        private string pathFL_ShutterIntensilight = string.Empty;   // Shutter + Intensilight + Lamp
        private string pathFL_EXLamp = string.Empty;                        // EX + Lamp
        private string pathFL_EXShutterLamp = string.Empty;                 // EX + Shutter + Lamp
        private string pathFL_EXIntensilight = string.Empty;                // EX + Intensilight + Lamp
        private string pathFL_EXShutterIntensilight = string.Empty;         // EX + Shutter + Intensilight + Lamp

        /// <summary>
        /// The On path of each lamp group is loaded into the image field named Down. For example,
        /// pathDIA_Lamp_On feeds imgDIA_LampDown.
        /// </summary>
        private string pathDIA_Lamp_On = string.Empty;
        private string pathDIA_Lamp_Normal = string.Empty;
        private string pathDIA_Lamp_Color = string.Empty;

        private string pathEPI_Lamp_On = string.Empty;
        private string pathEPI_Lamp_Normal = string.Empty;
        private string pathEPI_Lamp_Color = string.Empty;

        /// <summary>
        /// For the Ni groups, the On path likewise feeds the Down image, while Normal and Color
        /// keep their names.
        /// </summary>
        private string pathNiFrontImgNormal = string.Empty;
        private string pathNiFrontImgOn = string.Empty;
        private string pathNiFrontImgColor = string.Empty;

        private string pathNiLeftImgNormal = string.Empty;
        private string pathNiLeftImgOn = string.Empty;
        private string pathNiLeftImgColor = string.Empty;

        private string pathNiRightImgNormal = string.Empty;
        private string pathNiRightImgOn = string.Empty;
        private string pathNiRightImgColor = string.Empty;

        /// <summary>
        /// The Ci paths can come from the XML through their properties, but LoadXMLFile neither
        /// copies nor loads them.
        /// </summary>
        private string pathCiMainFL1_In = string.Empty;
        private string pathCiMainFL1_Out = string.Empty;

        private string pathCiMainFL2_In = string.Empty;
        private string pathCiMainFL2_Out = string.Empty;

        /// <summary>
        /// Taken from the resource at construction time; the relative folder under the executable
        /// that every image path is combined with.
        /// </summary>
        private string rootFolder = Properties.Resources.SkinResourceFolder;


        /// <summary>
        /// Bitmap fields start null. LoadXMLFile assigns only the Ni front, left and right, DIA
        /// lamp and EPI lamp groups. imgDIA_NDLamp and imgNiFrontNormal can also be replaced
        /// through their setters.
        /// </summary>
        private Bitmap imgMainBackFL1;
        private Bitmap imgMainBackFL2;
        private Bitmap imgMainFL1;
        private Bitmap imgMainFL2;
        private Bitmap imgDIA_Lamp;         // Lamp
        private Bitmap imgDIA_ShutterLamp;  // Shutter + Lamp
        private Bitmap imgDIA_NDLamp;       // ND + Lamp
        private Bitmap imgDIA_NDShutterLamp;// ND + Shutter + Lamp
        private Bitmap imgFL_Lamp;                  // Lamp
        private Bitmap imgFL_ShutterLamp;           // Shutter + Lamp
        private Bitmap imgFL_Intensilight;          // Intensilight + Lamp
        private Bitmap imgFL_ShutterIntensilight;   // Shutter + Intensilight + Lamp
        private Bitmap imgFL_EXLamp;                    // EX + Lamp
        private Bitmap imgFL_EXShutterLamp;             // EX + Shutter + Lamp
        private Bitmap imgFL_EXIntensilight;            // EX + Intensilight + Lamp
        private Bitmap imgFL_EXShutterIntensilight;     // EX + Shutter + Intensilight + Lamp

        /// <summary>
        /// Filled by LoadXMLFile from the Normal, On and Color paths of the DIA lamp group, in that
        /// order.
        /// </summary>
        private Bitmap imgDIA_LampDown;
        private Bitmap imgDIA_LampNormal;
        private Bitmap imgDIA_LampColor;

        private Bitmap imgEPI_LampDown;
        private Bitmap imgEPI_LampNormal;
        private Bitmap imgEPI_LampColor;

        private Bitmap imgNiFrontNormal;
        private Bitmap imgNiFrontDown;
        private Bitmap imgNiFrontColor;

        private Bitmap imgNiLeftNormal;
        private Bitmap imgNiLeftDown;
        private Bitmap imgNiLeftColor;

        private Bitmap imgNiRightNormal;
        private Bitmap imgNiRightDown;
        private Bitmap imgNiRightColor;

        /// <summary>
        /// No code in this class assigns the four Ci image fields, so they stay null.
        /// </summary>
        private Bitmap imgCiMainFL1_In;
        private Bitmap imgCiMainFL1_Out;

        private Bitmap imgCiMainFL2_In;
        private Bitmap imgCiMainFL2_Out;

        #endregion
        #region プロパティ
        /// <summary>
        /// Each Path property is a plain pass-through. XmlSerializer uses the public setter to fill
        /// the deserialized copy from the element of the same name, for example an element named
        /// PathMainBackImgFL1 under the AdditionalSkinImage root.
        /// </summary>
        public string PathMainBackImgFL1    /// <summary>(FL1選択時)メインボタン背景</summary>
        {
            get { return pathMainBackImgFL1; }
            set { pathMainBackImgFL1 = value; }
        }
        public string PathMainBackImgFL2    /// <summary>(FL2選択時)メインボタン背景</summary>
        {
            get { return pathMainBackImgFL2; }
            set { pathMainBackImgFL2 = value; }
        }
        /// <summary>
        /// Read from the XML into the deserialized copy only. LoadXMLFile does not copy this path
        /// or build an image from it.
        /// </summary>
        public string PathMain_FL1         /// <summary>FL1シャッター・インテンシケイパス</summary>
        {
            get { return pathMain_FL1; }
            set { pathMain_FL1 = value; }
        }
        public string PathMain_FL2         /// <summary>FL2シャッター・インテンシケイパス</summary>
        {
            get { return pathMain_FL2; }
            set { pathMain_FL2 = value; }
        }
        /// <summary>
        /// Like the FL paths that follow, this path takes part in the XML round trip, but nothing
        /// in this class loads an image from it.
        /// </summary>
        public string PathDIA_Lamp                          /// <summary>DIA：Lampのパス</summary>
        {
            get { return pathDIA_Lamp; }
            set { pathDIA_Lamp = value; }
        }
        public string PathDIA_ShutterLamp                   /// <summary>DIA：Shutterのパス</summary>
        {
            get { return pathDIA_ShutterLamp; }
            set { pathDIA_ShutterLamp = value; }
        }
        public string PathDIA_NDLamp                        /// <summary>DIA：NDのパス</summary>
        {
            get { return pathDIA_NDLamp; }
            set { pathDIA_NDLamp = value; }
        }
        public string PathDIA_NDShutterLamp                 /// <summary>DIA：NDのパス</summary>
        {
            get { return pathDIA_NDShutterLamp; }
            set { pathDIA_NDShutterLamp = value; }
        }
        public string PathFL_Lamp                           /// <summary>FL：Lampのパス</summary>
        {
            get { return pathFL_Lamp; }
            set { pathFL_Lamp = value; }
        }
        public string PathFL_ShutterLamp                    /// <summary>FL：Shutterのパス</summary>
        {
            get { return pathFL_ShutterLamp; }
            set { pathFL_ShutterLamp = value; }
        }
        public string PathFL_Intensilight                   /// <summary>FL：Intensilightのパス</summary>
        {
            get { return pathFL_Intensilight; }
            set { pathFL_Intensilight = value; }
        }
        public string PathFL_ShutterIntensilight            /// <summary>FL：Shutter Intensilightのパス</summary>
        {
            get { return pathFL_ShutterIntensilight; }
            set { pathFL_ShutterIntensilight = value; }
        }
        public string PathFL_EXLamp                         /// <summary>FL：EX_Lampのパス</summary>
        {
            get { return pathFL_EXLamp; }
            set { pathFL_EXLamp = value; }
        }
        public string PathFL_EXShutterLamp                  /// <summary>FL：EX_Shutter Lampのパス</summary>
        {
            get { return pathFL_EXShutterLamp; }
            set { pathFL_EXShutterLamp = value; }
        }
        public string PathFL_EXIntensilight                 /// <summary>FL：EX_Intensilightのパス</summary>
        {
            get { return pathFL_EXIntensilight; }
            set { pathFL_EXIntensilight = value; }
        }
        public string PathFL_EXShutterIntensilight          /// <summary>FL：EX_Shutter Intensilightのパス</summary>
        {
            get { return pathFL_EXShutterIntensilight; }
            set { pathFL_EXShutterIntensilight = value; }
        }

        /// <summary>
        /// After LoadXMLFile this holds the combined path, not the relative text from the file. If
        /// this instance were serialized again, the combined path would be written out.
        /// </summary>
        public string PathDIA_Lamp_On      /// <summary>DIAランプ点灯画像パス</summary>
        {
            get { return pathDIA_Lamp_On; }
            set { pathDIA_Lamp_On = value; }
        }
        public string PathDIA_Lamp_Normal  /// <summary>DIAランプ非点灯画像パス</summary>
        {
            get { return pathDIA_Lamp_Normal; }
            set { pathDIA_Lamp_Normal = value; }
        }
        public string PathDIA_Lamp_Color   /// <summary>DIA追加画像設定画像パス</summary>
        {
            get { return pathDIA_Lamp_Color; }
            set { pathDIA_Lamp_Color = value; }
        }

        public string PathEPI_Lamp_On      /// <summary>EPIランプ点灯画像パス</summary>
        {
            get { return pathEPI_Lamp_On; }
            set { pathEPI_Lamp_On = value; }
        }
        public string PathEPI_Lamp_Normal  /// <summary>EPIランプ非点灯画像パス</summary>
        {
            get { return pathEPI_Lamp_Normal; }
            set { pathEPI_Lamp_Normal = value; }
        }
        public string PathEPI_Lamp_Color   /// <summary>EPI追加画像設定画像パス</summary>
        {
            get { return pathEPI_Lamp_Color; }
            set { pathEPI_Lamp_Color = value; }
        }

        /// <summary>
        /// LoadXMLFile overwrites the Ni paths with the skin folder combined with the file's value.
        /// A value that is already absolute is kept as it is, because Path.Combine then ignores the
        /// folder.
        /// </summary>
        public string PathNiFrontImgNormal   ///< Ni前準備状態のフロント面画像パス
        {
            get { return pathNiFrontImgNormal; }
            set { pathNiFrontImgNormal = value; }
        }
        public string PathNiFrontImgOn       ///< Ni前準備状態のフロント面画像パス 点灯
        {
            get { return pathNiFrontImgOn; }
            set { pathNiFrontImgOn = value; }
        }
        public string PathNiFrontImgColor   ///< Ni前準備状態のフロント面画像パス
        {
            get { return pathNiFrontImgColor; }
            set { pathNiFrontImgColor = value; }
        }
        public string PathNiLeftImgNormal    ///< Ni前準備状態の左サイド面画像パス
        {
            get { return pathNiLeftImgNormal; }
            set { pathNiLeftImgNormal = value; }
        }
        public string PathNiLeftImgOn        ///< Ni前準備状態の左サイド面画像パス 点灯
        {
            get { return pathNiLeftImgOn; }
            set { pathNiLeftImgOn = value; }
        }
        public string PathNiLeftImgColor   ///< Ni前準備状態の左サイド面画像パス
        {
            get { return pathNiLeftImgColor; }
            set { pathNiLeftImgColor = value; }
        }
        public string PathNiRightImgNormal   ///< Ni前準備状態の右サイド面画像パス
        {
            get { return pathNiRightImgNormal; }
            set { pathNiRightImgNormal = value; }
        }
        public string PathNiRightImgOn       ///< Ni前準備状態の右サイド面画像パス 点灯
        {
            get { return pathNiRightImgOn; }
            set { pathNiRightImgOn = value; }
        }
        public string PathNiRightImgColor  ///< Ni前準備状態の右サイド面画像パス
        {
            get { return pathNiRightImgColor; }
            set { pathNiRightImgColor = value; }
        }
        /// <summary>
        /// PathCiMainFL1_In and the three Ci path properties below it round-trip through XML but
        /// are never resolved or loaded by LoadXMLFile.
        /// </summary>
        public string PathCiMainFL1_In     ///< Ci前準備状態のFL1ボタンのパス
        {
            get { return pathCiMainFL1_In; }
            set { pathCiMainFL1_In = value; }
        }
        public string PathCiMainFL1_Out
        {
            get { return pathCiMainFL1_Out; }
            set { pathCiMainFL1_Out = value; }
        }
        public string PathCiMainFL2_In
        {
            get { return pathCiMainFL2_In; }
            set { pathCiMainFL2_In = value; }
        }
        public string PathCiMainFL2_Out
        {
            get { return pathCiMainFL2_Out; }
            set { pathCiMainFL2_Out = value; }
        }

        /// <summary>
        /// Get-only, so XmlSerializer leaves it out of the XML. The backing field is never
        /// assigned, so this returns null.
        /// </summary>
        public Bitmap ImgMainBackFL1
        {
            get { return imgMainBackFL1; }
        }
        public Bitmap ImgMainBackFL2
        {
            get { return imgMainBackFL2; }
        }
        /// <summary>
        /// Like ImgMainBackFL1, this image is never loaded in this class and returns null.
        /// </summary>
        public Bitmap ImgMainFL1        /// <summary>Main FL1用 シャッター or インテンシケイ</summary>
        {
            get { return imgMainFL1; }
        }
        public Bitmap ImgMainFL2        /// <summary>Main FL2用 シャッター or インテンシケイ</summary>
        {
            get { return imgMainFL2; }
        }
        /// <summary>DIA：Lampのイメージ</summary>
        public Bitmap ImgDIA_Lamp
        {
            // This one, ImgDIA_ShutterLamp, ImgDIA_NDShutterLamp and the eight FL images return
            // null, because nothing here assigns their fields.
            get { return imgDIA_Lamp; }
        }
        /// <summary>DIA：Shutterのイメージ</summary>
        public Bitmap ImgDIA_ShutterLamp
        {
            get { return imgDIA_ShutterLamp; }
        }
        /// <summary>DIA：NDのイメージ</summary>
        [XmlIgnore]
        public Bitmap ImgDIA_NDLamp
        {
            get { return imgDIA_NDLamp; }
            // This setter and the one on ImgNiFrontNormal let callers replace the loaded bitmap,
            // and the load overwrites them again on the next call.
            set { imgDIA_NDLamp = value; }
        }
        /// <summary>DIA：NDのイメージ</summary>
        public Bitmap ImgDIA_NDShutterLamp
        {
            get { return imgDIA_NDShutterLamp; }
        }
        /// <summary>FL：Lampのイメージ</summary>
        public Bitmap ImgFL_Lamp
        {
            get { return imgFL_Lamp; }
        }
        /// <summary>FL：Shutterのイメージ</summary>
        public Bitmap ImgFL_ShutterLamp
        {
            get { return imgFL_ShutterLamp; }
        }
        /// <summary>FL：Intensilightのイメージ</summary>
        public Bitmap ImgFL_Intensilight
        {
            get { return imgFL_Intensilight; }
        }
        /// <summary>FL：Shutter Intensilightのイメージ</summary>
        public Bitmap ImgFL_ShutterIntensilight
        {
            get { return imgFL_ShutterIntensilight; }
        }
        /// <summary>FL：EX_Lampのイメージ</summary>
        public Bitmap ImgFL_EXLamp
        {
            get { return imgFL_EXLamp; }
        }
        /// <summary>FL：EX_Shutter Lampのイメージ</summary>
        public Bitmap ImgFL_EXShutterLamp
        {
            get { return imgFL_EXShutterLamp; }
        }
        /// <summary>FL：EX_Intensilightのイメージ</summary>
        public Bitmap ImgFL_EXIntensilight
        {
            get { return imgFL_EXIntensilight; }
        }
        /// <summary>FL：EX_Shutter Intensilightのイメージ</summary>
        public Bitmap ImgFL_EXShutterIntensilight
        {
            get { return imgFL_EXShutterIntensilight; }
        }

        /// <summary>
        /// Holds the image loaded from PathDIA_Lamp_On, so Down corresponds to the lit state. It is
        /// null until LoadXMLFile succeeds.
        /// </summary>
        public Bitmap ImgDIA_LampDown   /// <summary>DIAランプ点灯画像</summary>
        {
            get { return imgDIA_LampDown; }
        }
        public Bitmap ImgDIA_LampNormal /// <summary>DIAランプ非点灯画像</summary>
        {
            get { return imgDIA_LampNormal; }
        }
        public Bitmap ImgDIA_LampColor  /// <summary>DIA追加画像設定画像</summary>
        {
            get { return imgDIA_LampColor; }
        }

        /// <summary>
        /// The EPI lamp images mirror the DIA ones: Down comes from PathEPI_Lamp_On, and Normal and
        /// Color come from their own paths.
        /// </summary>
        public Bitmap ImgEPI_LampDown   /// <summary>EPIランプ点灯画像</summary>
        {
            get { return imgEPI_LampDown; }
        }
        public Bitmap ImgEPI_LampNormal /// <summary>EPIランプ非点灯画像</summary>
        {
            get { return imgEPI_LampNormal; }
        }
        public Bitmap ImgEPI_LampColor  /// <summary>EPI追加画像設定画像</summary>
        {
            get { return imgEPI_LampColor; }
        }

        /// <summary>
        /// XmlIgnore is needed because a public read-write Bitmap property would otherwise enter
        /// the XML mapping. Bitmap has no parameterless constructor, so the serializer could not
        /// build it.
        /// </summary>
        [XmlIgnore]
        public Bitmap ImgNiFrontNormal  ///<Ni前準備状態のフロント面画像
        {
            get { return imgNiFrontNormal; }
            set { imgNiFrontNormal = value; }
        }
        /// <summary>
        /// ImgNiFrontDown and the other get-only Ni images are replaced on each successful load
        /// step. They can only change through LoadXMLFile.
        /// </summary>
        public Bitmap ImgNiFrontDown    ///<Ni前準備状態のフロント面画像 点灯
        {
            get { return imgNiFrontDown; }
        }
        public Bitmap ImgNiFrontColor   ///<Ni前準備状態のフロント面画像
        {
            get { return imgNiFrontColor; }
        }
        /// <summary>
        /// The left images are loaded after the front ones. If a front image fails to load, the
        /// left and right images keep their previous values.
        /// </summary>
        public Bitmap ImgNiLeftNormal   ///<Ni前準備状態の左サイド面画像
        {
            get { return imgNiLeftNormal; }
        }
        public Bitmap ImgNiLeftDown     ///<Ni前準備状態の左サイド面画像 点灯
        {
            get { return imgNiLeftDown; }
        }
        public Bitmap ImgNiLeftColor    ///<Ni前準備状態の左サイド面画像
        {
            get { return imgNiLeftColor; }
        }
        public Bitmap ImgNiRightNormal  ///<Ni前準備状態の右サイド面画像
        {
            get { return imgNiRightNormal; }
        }
        public Bitmap ImgNiRightDown    ///<Ni前準備状態の右サイド面画像 点灯
        {
            get { return imgNiRightDown; }
        }
        public Bitmap ImgNiRightColor   ///<Ni前準備状態の右サイド面画像
        {
            get { return imgNiRightColor; }
        }

        /// <summary>
        /// ImgCiMainFL1_In and the other three Ci image properties return null, since no code here
        /// loads them.
        /// </summary>
        public Bitmap ImgCiMainFL1_In   ///<Ci前準備状態のFL1ボタンの画像
        {
            get { return imgCiMainFL1_In; }
        }
        public Bitmap ImgCiMainFL1_Out
        {
            get { return imgCiMainFL1_Out; }
        }
        public Bitmap ImgCiMainFL2_In
        {
            get { return imgCiMainFL2_In; }
        }
        public Bitmap ImgCiMainFL2_Out
        {
            get { return imgCiMainFL2_Out; }
        }

        #endregion

        /// <summary>
        /// Resolves only the Ni front, left and right images and the DIA and EPI lamp images; every
        /// other path and image on this instance keeps its previous value, usually empty or null.
        /// </summary>
        public void LoadXMLFile(string path)
        {
            // Only public read-write properties round-trip through XmlSerializer, so the get-only
            // Img properties are neither read from nor written to the skin file.
            XmlSerializer s = new XmlSerializer(typeof(ImageManager));

            //パスはApplicationPass + skin
            string executeAppPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            // A relative argument is resolved against the executable's folder, not the working
            // directory; an absolute argument makes Path.Combine ignore the folder entirely.
            string xmlPath = System.IO.Path.Combine(executeAppPath, path);
            // Image paths in the file are taken relative to the skin resource folder under the
            // executable's folder, not relative to the XML file itself.
            string skinRootPath = System.IO.Path.Combine(executeAppPath, rootFolder);

            // The stream is declared outside the try so the finally block can dispose it. It stays
            // null if the FileStream constructor throws.
            FileStream fs = null;
            // A missing file, a root element other than AdditionalSkinImage, or an unreadable
            // image all surface as SystemException subtypes, which are rethrown to the caller.
            try
            {
                // The stream is closed when the load ends, whether it succeeds or fails.
                fs = new FileStream(xmlPath, FileMode.Open, FileAccess.Read);
                // The deserialized instance is used only as a source of relative paths; its own
                // Bitmap fields are never populated, since they have no public setters the
                // serializer could fill.
                ImageManager p = (ImageManager)s.Deserialize(fs);

                //相対パス設定
                pathNiFrontImgNormal = Path.Combine(skinRootPath, p.pathNiFrontImgNormal);
                // Example: if the executable is in C:\App and rootFolder is Skin, a file value of
                // front.png becomes C:\App\Skin\front.png.
                pathNiFrontImgOn = Path.Combine(skinRootPath, p.pathNiFrontImgOn);
                pathNiFrontImgColor = Path.Combine(skinRootPath, p.pathNiFrontImgColor);

                //イメージ生成
                imgNiFrontNormal = new Bitmap(pathNiFrontImgNormal);
                // Each Bitmap is built from the path combined just above, so the path assignments
                // must come first. A Bitmap built from a file path keeps that file open until the
                // Bitmap is disposed.
                imgNiFrontDown = new Bitmap(pathNiFrontImgOn);
                imgNiFrontColor = new Bitmap(pathNiFrontImgColor);

                //相対パス設定
                pathNiLeftImgNormal = Path.Combine(skinRootPath, p.pathNiLeftImgNormal);
                // Assignments happen in group order. If a later step throws, the earlier paths and
                // images on this instance already hold their new values.
                pathNiLeftImgOn = Path.Combine(skinRootPath, p.pathNiLeftImgOn);
                pathNiLeftImgColor = Path.Combine(skinRootPath, p.pathNiLeftImgColor);

                //イメージ生成
                imgNiLeftNormal = new Bitmap(pathNiLeftImgNormal);
                // An empty path element resolves to the skin folder, which the Bitmap constructor
                // cannot open as an image, so the load stops here with an exception.
                imgNiLeftDown = new Bitmap(pathNiLeftImgOn);
                imgNiLeftColor = new Bitmap(pathNiLeftImgColor);

                //相対パス設定
                pathNiRightImgNormal = Path.Combine(skinRootPath, p.pathNiRightImgNormal);
                // Same pattern as the front and left groups. The right images are replaced only if
                // every earlier step succeeded.
                pathNiRightImgOn = Path.Combine(skinRootPath, p.pathNiRightImgOn);
                pathNiRightImgColor = Path.Combine(skinRootPath, p.pathNiRightImgColor);

                //イメージ生成
                imgNiRightNormal = new Bitmap(pathNiRightImgNormal);
                // Normal, On and Color are loaded in that order, so a failure on On leaves the new
                // Normal image in place.
                imgNiRightDown = new Bitmap(pathNiRightImgOn);
                imgNiRightColor = new Bitmap(pathNiRightImgColor);

                //相対パス設定
                pathDIA_Lamp_Normal = Path.Combine(skinRootPath, p.pathDIA_Lamp_Normal);
                // The DIA lamp group resolves Normal first and then On, unlike the Ni groups. The
                // On path still feeds the Down image below.
                pathDIA_Lamp_On = Path.Combine(skinRootPath, p.pathDIA_Lamp_On);
                pathDIA_Lamp_Color = Path.Combine(skinRootPath, p.pathDIA_Lamp_Color);

                //イメージ生成
                imgDIA_LampNormal = new Bitmap(pathDIA_Lamp_Normal);
                // These three assignments replace the images returned by ImgDIA_LampNormal,
                // ImgDIA_LampDown and ImgDIA_LampColor.
                imgDIA_LampDown = new Bitmap(pathDIA_Lamp_On);
                imgDIA_LampColor = new Bitmap(pathDIA_Lamp_Color);

                //相対パス設定
                pathEPI_Lamp_Normal = Path.Combine(skinRootPath, p.pathEPI_Lamp_Normal);
                // The EPI lamp paths are the last ones resolved, so they are updated only if every
                // Ni and DIA step succeeded.
                pathEPI_Lamp_On = Path.Combine(skinRootPath, p.pathEPI_Lamp_On);
                pathEPI_Lamp_Color = Path.Combine(skinRootPath, p.pathEPI_Lamp_Color);

                //イメージ生成
                imgEPI_LampNormal = new Bitmap(pathEPI_Lamp_Normal);
                // This is the final image step. Reaching the end of it means all fifteen images in
                // the five groups were loaded from the current skin file.
                imgEPI_LampDown = new Bitmap(pathEPI_Lamp_On);
                imgEPI_LampColor = new Bitmap(pathEPI_Lamp_Color);
            }
            catch (SystemException e)
            {
                // Rethrowing with "throw e" resets the stack trace to this line.
                throw e;
            }
            finally
            {
                // The null check covers the case where opening the file failed, so no stream
                // exists to dispose.
                if (fs != null)
                    fs.Dispose();
            }
        }
    }
}
