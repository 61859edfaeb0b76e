/*
 * Delegate types for lookups that map a numeric code, optionally with a filter name, to a string,
 * plus one for showing a dialog.
 */
namespace TorraTix
{
    public delegate string CheckFilterCubeData(int Code);
    public delegate string CheckFilterData(string Filter, int Code);
    public delegate string CheckCondenserData(int Code);
    public delegate string CheckObjectiveData(int Code);
    /// <summary>ダイアログ表示用デリゲート</summary>
    public delegate void DelegateDialog();
}
