using System;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// FilterInfo.
    /// </summary>
    public class FilterInfo
    {
        /// <summary>
        /// The member varialbe for filter index. 
        /// </summary>
        public int Index;   // The code stored in the DB, which identifies the filter.
        /// <summary>
        /// The member variable for Fitler name.
        /// </summary>
        public string Name;    // The name of the filter on display.
        /// <summary>
        /// The member variable for filter code.
        /// </summary>
        public int Code;
        /// <summary>
        /// The member variable for filter code of each component.
        /// </summary>    
        public int ExciterCode;
        /// <summary>
        /// The member variable for dichroic filter code.
        /// </summary>
        public int DichroicCode;
        /// <summary>
        /// The member variable for barrier filter code.
        /// </summary>
        public int BarrierCode;
        /// <summary>
        /// Initializes an new instance of FilterInfo.
        /// </summary>
        public FilterInfo()
        {
            Index = 0;
            Code = 0;
            // The default has every code at 0 and shows the placeholder name "------".
            Name = "------";
            ExciterCode = 0;
            DichroicCode = 0;
            BarrierCode = 0;
        }
        /// <summary>
        /// Initializes an new instance of FilterInfo.
        /// </summary>
        /// <param name="index">Index of filter info.</param>
        /// <param name="code">Code of filter info.</param>
        /// <param name="name">Name of filter info.</param>
        /// <param name="exCode">Exciter code of filter info.</param>
        /// <param name="dmCode">Dichroic code of filter info.</param>
        /// <param name="baCode">Barrier code of filter info.</param>
        public FilterInfo(int index, int code, string name, int exCode, int dmCode, int baCode)
        {
            // The three component codes are stored in ExciterCode, DichroicCode and BarrierCode
            // from the exCode, dmCode and baCode parameters.
            Index = index;
            Code = code;
            Name = name;
            ExciterCode = exCode;
            DichroicCode = dmCode;
            BarrierCode = baCode;
        }
    }
}
