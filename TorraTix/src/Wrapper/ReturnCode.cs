using TorraTix.Common;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// Success code of the SolreZoControl calls (MIC_RESULT_OK), compared with the int result.
    /// </summary>
    static class ReturnCode
    {
        public const int ReturnSucceed = SolreZoControl.MIC_RESULT_OK;
    }

    /// <summary>
    /// Success code of the SolreZoControl calls (MIC_RESULT_OK), compared after a cast to int.
    /// </summary>
    enum ResultCodes
    {
        Success = SolreZoControl.MIC_RESULT_OK,
    }

    /// <summary>
    /// Success code of the SolreZoControl calls (MIC_RESULT_OK), compared after a cast to int.
    /// </summary>
    enum CAPIRESULTENUM
    {
        RESULT_SUCCESS = SolreZoControl.MIC_RESULT_OK,
    }
}
