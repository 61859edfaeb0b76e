using System.ComponentModel;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// Objective lens record; the Index-named properties hold selection positions, not values.
    /// </summary>
    public class ObjectInfo
    {
        #region プロパティ
        /// <summary>
        /// コード
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        /// 対物名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// シリーズ
        /// </summary>
        public int SeriesIndex { get; set; }

        /// <summary>
        /// タイプ
        /// </summary>
        public int TypeIndex { get; set; }

        /// <summary>
        /// メソッド
        /// </summary>
        public int MethodIndex { get; set; }

        /// <summary>
        /// 倍率
        /// </summary>
        public int MagIndex { get; set; }

        /// <summary>
        /// WD
        /// </summary>
        public double WD { get; set; }

        /// <summary>
        /// WDMin
        /// </summary>
        public double WDMin { get; set; }

        /// <summary>
        /// WD単位
        /// </summary>        
        public int WDSeriesIndex { get; set; }

        /// <summary>
        /// NA
        /// </summary>
        public double NA { get; set; }

        /// <summary>
        /// NAMin
        /// </summary>
        public double NAMin { get; set; }

        /// <summary>
        /// description
        /// </summary>
        public string Description { get; set; }

        #endregion
        /// <summary>
        /// Leaves Code at 0 and the strings null until set.
        /// </summary>
        public ObjectInfo()
        {
            
        }

        /// <summary>
        /// Sets everything but Code, which stays 0, and Description, which stays null.
        /// </summary>
        public ObjectInfo(string name, int series, int type, int method, int mag, double wd, double wdMin, int wdSeriesIndex, double na, double naMin )
        {
            Name = name;
            SeriesIndex = series;
            TypeIndex = type;
            MethodIndex = method;
            MagIndex = mag;
            WD = wd;
            WDMin = wdMin;
            WDSeriesIndex = wdSeriesIndex;
            NA = na;
            NAMin = naMin;
        }

        /// <summary>
        /// Same as the constructor above but also sets Code from the code argument; Description is
        /// still left null.
        /// </summary>
        public ObjectInfo(int code, string name, int series, int type, int method, int mag, double wd, double wdMin, int wdSeries, double na, double naMin)
        {
            Code = code;
            Name = name;
            SeriesIndex = series;
            TypeIndex = type;
            MethodIndex = method;
            MagIndex = mag;
            WD = wd;
            WDMin = wdMin;
            WDSeriesIndex = wdSeries;
            NA = na;
            NAMin = naMin;
        }
    }
}
