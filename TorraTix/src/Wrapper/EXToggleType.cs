namespace TorraTix.Wrapper
{
    /// <summary>
    /// Toggle types in the order of Const.ToggleTypes (ToggleMgr.ToggleTypeSelectedIndex).
    /// </summary>
    enum EXToggleType
    {
        ToggleUnused,
        Pattern1,
        Pattern2,
    }
}
