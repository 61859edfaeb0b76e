using System.Collections.Generic;
using System.Drawing;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// ライトパスグラフ用のライン情報クラス
    /// </summary>
    public class LightPathLine
    {
        /// <summary>
        /// 線の座標軌跡
        /// </summary>
        public List<Point> posList;

        /// <summary>
        /// ラインに設定する色
        /// </summary>
        public Color Color;

        /// <summary>
        /// 測定波長(最大)
        /// </summary>
        public int WaveLengthMax;

        /// <summary>
        /// 測定波長(最少)
        /// </summary>
        public int WaveLengthMin;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LightPathLine()
        {
            // Starts empty; points are added by callers to form the line.
            posList = new List<Point>();
            // Default color from the application settings until a caller sets another.
            Color = Properties.Settings.Default.ColorDefault;

            // Both wavelength bounds start at 0 until a caller sets them.
            WaveLengthMax = 0;
            WaveLengthMin = 0;
        }
    }
}
