/*
 * Stores one named set of path colours for a cabinet pattern, with each colour starting as white.
 * Every colour is a Color property paired with an int property. The Color one is marked XmlIgnore,
 * and the int one carries the XML element name and converts through ToArgb and Color.FromArgb, so
 * XmlSerializer writes and reads plain integers. The parameterless constructor is the one
 * XmlSerializer uses, while the two-string constructor sets only the name and pattern. CopyTo
 * writes the name, pattern and every colour into another existing instance.
 */
using System.Xml.Serialization;
using System.Drawing;
using System.Windows.Forms;

namespace TorraTix.Common
{
    public class PathColorData
    {
        /// <summary>
        /// Starts as string.Empty with the parameterless constructor; the two-string constructor
        /// stores whatever it is given, null included.
        /// </summary>
        public string DataName
        {
            get { return dataName; }
            set { dataName = value; }
        }
        /// <summary>
        /// Stored and copied as given; nothing in this class checks it against known pattern names.
        /// </summary>
        public string Pattern
        {
            get { return pattern; }
            set { pattern = value; }
        }

        /// <summary>
        /// XmlIgnore keeps XmlSerializer from trying to write the Color itself. The value reaches
        /// XML only through the int twin below, under the element name that twin declares.
        /// </summary>
        [XmlIgnore]
        public Color LightSource_to_Left
        {
            get { return colorLightSource_Left; }
            set { colorLightSource_Left = value; }
        }

        // ColorクラスはSerializeできないので、整数に変換して代入する
        [XmlElement("LightSource_to_Left")]
        public int XmlElem_LightSource_to_Left
        {
            // White, the default, becomes 0xFFFFFFFF, which as an int is -1, so an untouched
            // colour appears as -1 in the XML.
            get { return colorLightSource_Left.ToArgb(); }
            // Color.FromArgb(-1) has white's channels but is not a named colour, so after loading,
            // == Color.White is false; compare ToArgb values instead.
            set { colorLightSource_Left = Color.FromArgb(value); }
        }

        [XmlIgnore]
        public Color Exciter_to_Left
        {
            get { return colorExciter_to_Left; }
            set { colorExciter_to_Left = value; }
        }

        [XmlElement("Exciter_to_Left")]
        public int XmlElem_Exciter_to_Left
        {
            get { return colorExciter_to_Left.ToArgb(); }
            // Every int maps to some colour, alpha included, so an element holding 16777215 loads
            // as white channels with alpha 0, which is fully transparent.
            set { colorExciter_to_Left = Color.FromArgb(value); }
        }

        [XmlIgnore]
        public Color FL2Exciter_to_Left
        {
            get { return colorFL2Exciter_to_Left; }
            set { colorFL2Exciter_to_Left = value; }
        }

        [XmlElement("FL2Exciter_to_Left")]
        public int XmlElem_FL2Exciter_to_Left
        {
            get { return colorFL2Exciter_to_Left.ToArgb(); }
            set { colorFL2Exciter_to_Left = Color.FromArgb(value); }
        }

        [XmlIgnore]
        public Color FL2Dichroic_to_Down
        {
            get { return colorFL2Dichroic_to_Down; }
            set { colorFL2Dichroic_to_Down = value; }
        }
        [XmlElement("FL2Dichroic_to_Down")]
        public int XmlElem_FL2Dichroic_to_Down
        {
            get { return colorFL2Dichroic_to_Down.ToArgb(); }
            set { colorFL2Dichroic_to_Down = Color.FromArgb(value); }
        }

        [XmlIgnore]
        public Color FL1Barrier_to_Down
        {
            // Backed by colorFL1BarrierToFL1Dichroic; that is the field to follow when tracing
            // this colour.
            get { return colorFL1BarrierToFL1Dichroic; }
            set { colorFL1BarrierToFL1Dichroic = value; }
        }
        [XmlElement("FL1Barrier_to_Down")]
        public int XmlElem_FL1Barrier_to_Down
        {
            get { return colorFL1BarrierToFL1Dichroic.ToArgb(); }
            set { colorFL1BarrierToFL1Dichroic = Color.FromArgb(value); }
        }

        [XmlIgnore]
        public Color FL1Dichroic_to_Down
        {
            get { return colorFL1Dichroic_to_Down; }
            set { colorFL1Dichroic_to_Down = value; }
        }
        [XmlElement("FL1Dichroic_to_Down")]
        public int XmlElem_FL1Dichroic_to_Down
        {
            get { return colorFL1Dichroic_to_Down.ToArgb(); }
            set { colorFL1Dichroic_to_Down = Color.FromArgb(value); }
        }

        [XmlIgnore]
        public Color FL1Exciter_to_Left
        {
            get { return colorFL1Exciter_to_Left; }
            set { colorFL1Exciter_to_Left = value; }
        }
        [XmlElement("FL1Exciter_to_Left")]
        public int XmlElem_FL1Exciter_to_Left
        {
            get { return colorFL1Exciter_to_Left.ToArgb(); }
            set { colorFL1Exciter_to_Left = Color.FromArgb(value); }
        }

        [XmlIgnore]
        public Color DIALamp_to_Sample
        {
            get { return colorDIALamp_to_Sample; }
            set { colorDIALamp_to_Sample = value; }
        }

        [XmlElement("DIALamp_to_Sample")]
        public int XmlElem_DIALamp_to_Sample
        {
            get { return colorDIALamp_to_Sample.ToArgb(); }
            set { colorDIALamp_to_Sample = Color.FromArgb(value); }
        }

        [XmlIgnore]
        public Color Sample_to_Up
        {
            get { return colorSample_to_Up; }
            set { colorSample_to_Up = value; }
        }

        [XmlElement("Sample_to_Up")]
        public int XmlElem_Sample_to_Up
        {
            get { return colorSample_to_Up.ToArgb(); }
            set { colorSample_to_Up = Color.FromArgb(value); }
        }

        [XmlIgnore]
        public Color FL1Dichroic_to_Up
        {
            get { return colorFL1Dichroic_to_Up; }
            set { colorFL1Dichroic_to_Up = value; }
        }

        [XmlElement("FL1Dichroic_to_Up")]
        public int XmlElem_FL1Dichroic_to_Up
        {
            get { return colorFL1Dichroic_to_Up.ToArgb(); }
            set { colorFL1Dichroic_to_Up = Color.FromArgb(value); }
        }

        [XmlIgnore]
        public Color FL1Barrier_to_Up
        {
            get { return colorFL1Barrier_to_Up; }
            set { colorFL1Barrier_to_Up = value; }
        }
        [XmlElement("FL1Barrier_to_Up")]
        public int XmlElem_FL1Barrier_to_Up
        {
            get { return colorFL1Barrier_to_Up.ToArgb(); }
            set { colorFL1Barrier_to_Up = Color.FromArgb(value); }
        }

        [XmlIgnore]
        public Color FL2Dichroic_to_Up
        {
            get { return colorFL2Dichroic_to_Up; }
            set { colorFL2Dichroic_to_Up = value; }
        }
        [XmlElement("FL2Dichroic_to_Up")]
        public int XmlElem_FL2Dichroic_to_Up
        {
            get { return colorFL2Dichroic_to_Up.ToArgb(); }
            set { colorFL2Dichroic_to_Up = Color.FromArgb(value); }
        }

        [XmlIgnore]
        public Color FL2Barrier_to_Up
        {
            get { return colorFL2Barrier_to_Up; }
            set { colorFL2Barrier_to_Up = value; }
        }
        [XmlElement("FL2Barrier_to_Up")]
        public int XmlElem_FL2Barrier_to_Up
        {
            get { return colorFL2Barrier_to_Up.ToArgb(); }
            set { colorFL2Barrier_to_Up = Color.FromArgb(value); }
        }

        [XmlIgnore]
        public Color Barrier_to_Up
        {
            get { return colorBarrier_to_Up; }
            set { colorBarrier_to_Up = value; }
        }

        [XmlElement("Barrier_to_Up")]
        public int XmlElem_Barrier_to_Up
        {
            get { return colorBarrier_to_Up.ToArgb(); }
            set { colorBarrier_to_Up = Color.FromArgb(value); }
        }

        [XmlIgnore]
        public Color FL2Dichroic_to_Right
        {
            get { return colorFL2Dichroic_to_Right; }
            set { colorFL2Dichroic_to_Right = value; }
        }
        [XmlElement("FL2Dichroic_to_Right")]
        public int XmlElem_FL2Dichroic_to_Right
        {
            get { return colorFL2Dichroic_to_Right.ToArgb(); }
            set { colorFL2Dichroic_to_Right = Color.FromArgb(value); }
        }

        [XmlIgnore]
        public Color FL1Dichroic_to_Right
        {
            get { return colorFL1Dichroic_to_Right; }
            set { colorFL1Dichroic_to_Right = value; }
        }

        [XmlElement("FL1Dichroic_to_Right")]
        public int XmlElem_FL1Dichroic_to_Right
        {
            get { return colorFL1Dichroic_to_Right.ToArgb(); }
            set { colorFL1Dichroic_to_Right = Color.FromArgb(value); }
        }

        [XmlIgnore]
        public Color FLExciter_to_Right
        {
            get { return colorFLExciter_to_Right; }
            set { colorFLExciter_to_Right = value; }
        }
        /// <summary>
        /// The element is named FL1Exciter_to_Right while the property is FLExciter_to_Right, so
        /// XML files carry the FL1 name. XmlSerializer skips an element under any other name, and
        /// the colour then stays white.
        /// </summary>
        [XmlElement("FL1Exciter_to_Right")]
        public int XmlElem_FLExciter_to_Right
        {
            get { return colorFLExciter_to_Right.ToArgb(); }
            set { colorFLExciter_to_Right = Color.FromArgb(value); }
        }

        // リフレクタ用ユーザ設定色の初期値
        public PathColorData(string name, string patternName)
        {
            // Only the two names are set; every colour keeps the white initial value from its
            // field.
            this.dataName = name;
            this.pattern = patternName;
        }

        /// <summary>
        /// Leaves both names at string.Empty. XmlSerializer needs this public parameterless
        /// constructor to create an instance before it fills the properties.
        /// </summary>
        public PathColorData() { }

        private string dataName = string.Empty;     // キャビネット内部５素子の色設定用
        private string pattern = string.Empty;      // パターン名（"キャビネット４－２－４－２"とか"キャビネット５－２－４－２"とか）

        // キャビネット内部５素子の色（Colorクラスのままでは、XmlSerializerでシリアライズが出来ないため、 int型に変換して代入している）
        private Color colorLightSource_Left = Color.White;
        /// <summary>
        /// Every colour field starts as Color.White, so an XML file that lacks an element leaves
        /// that colour white after loading.
        /// </summary>
        private Color colorExciter_to_Left = Color.White;
        private Color colorFL2Exciter_to_Left = Color.White;
        private Color colorFL2Dichroic_to_Down = Color.White;
        private Color colorFL1BarrierToFL1Dichroic = Color.White;
        private Color colorFL1Dichroic_to_Down = Color.White;
        private Color colorFL1Exciter_to_Left = Color.White;

        private Color colorDIALamp_to_Sample = Color.White;
        private Color colorSample_to_Up = Color.White;
        private Color colorFL1Dichroic_to_Up = Color.White;
        private Color colorFL1Barrier_to_Up = Color.White;
        private Color colorFL2Dichroic_to_Up = Color.White;
        private Color colorFL2Barrier_to_Up = Color.White;
        private Color colorBarrier_to_Up = Color.White;
        private Color colorFL2Dichroic_to_Right = Color.White;
        private Color colorFL1Dichroic_to_Right = Color.White;
        private Color colorFLExciter_to_Right = Color.White;

        // キャビネットパターン用カスタム設定色（同時に使われるパスの数が不明なため、とりあえず１６で固定）
        private int[] userColor = { 1048575, 1048575, 1048575, 1048575, 
                                    1048575, 1048575, 1048575, 1048575, 
                                    1048575, 1048575, 1048575, 1048575, 
                                    1048575, 1048575, 1048575, 1048575 };

        // データ全体コピー
        public void CopyTo(ref PathColorData outData)
        {
            // Copies through the public properties one by one, so outData must already exist; a
            // null reference throws NullReferenceException at this first assignment. Color is a
            // struct and strings are immutable, so later changes to either object do not reach the
            // other.
            outData.DataName = this.DataName;
            outData.Pattern = this.Pattern;
            // The order of these assignments does not matter, since each one reads this and writes
            // a separate property of outData.
            outData.Barrier_to_Up = this.Barrier_to_Up;
            outData.DIALamp_to_Sample = this.DIALamp_to_Sample;
            outData.Exciter_to_Left = this.Exciter_to_Left;
            outData.FL1Barrier_to_Down = this.FL1Barrier_to_Down;
            outData.FL1Barrier_to_Up = this.FL1Barrier_to_Up;
            outData.FL1Dichroic_to_Down = this.FL1Dichroic_to_Down;
            outData.FL1Dichroic_to_Up = this.FL1Dichroic_to_Up;
            outData.FL1Exciter_to_Left = this.FL1Exciter_to_Left;
            outData.FL2Barrier_to_Up = this.FL2Barrier_to_Up;
            outData.FL2Dichroic_to_Down = this.FL2Dichroic_to_Down;
            outData.FL2Dichroic_to_Up = this.FL2Dichroic_to_Up;
            outData.FL2Exciter_to_Left = this.FL2Exciter_to_Left;
            outData.LightSource_to_Left = this.LightSource_to_Left;
            outData.Sample_to_Up = this.Sample_to_Up;
            // 新規色
            outData.FL2Dichroic_to_Right = this.FL2Dichroic_to_Right;
            outData.FL1Dichroic_to_Right = this.FL1Dichroic_to_Right;
            outData.FLExciter_to_Right = this.FLExciter_to_Right;
        }
    }
}
