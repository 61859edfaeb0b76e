using TorraTix.Wrapper;

namespace TorraTix.Models
{
    /// <summary>
    /// PC key codes by the job the main window gives each key. The value is the key's index in
    /// the key-function list (KeyFuncMgr.KeyFuncItem), which CheckFunc and RefKeyFuncList read.
    /// </summary>
    public enum KeyCode
    {
        KEY_Z_UP = (int)KeyFuncMgr.KeyFuncItem.Page_Up,
        KEY_Z_DOWN = (int)KeyFuncMgr.KeyFuncItem.Page_Down,
        KEY_Y_DOWN = (int)KeyFuncMgr.KeyFuncItem.Up,
        KEY_Y_UP = (int)KeyFuncMgr.KeyFuncItem.Down,
        KEY_X_DOWN = (int)KeyFuncMgr.KeyFuncItem.Left,
        KEY_X_UP = (int)KeyFuncMgr.KeyFuncItem.Right,
        KEY_Z_ESC_RET = (int)KeyFuncMgr.KeyFuncItem.Home,
        KEY_XY_ESC_RET = (int)KeyFuncMgr.KeyFuncItem.End,
        KEY_REV_OBJ = (int)KeyFuncMgr.KeyFuncItem.F5,
        KEY_REV_POS_CW = (int)KeyFuncMgr.KeyFuncItem.F6,
        KEY_REV_POS_CCW = (int)KeyFuncMgr.KeyFuncItem.F7,
        KEY_ATTE = (int)KeyFuncMgr.KeyFuncItem.F9,
        KEY_DIA_AIS = (int)KeyFuncMgr.KeyFuncItem.F10,
        KEY_REAR = (int)KeyFuncMgr.KeyFuncItem.F12
    }
}
