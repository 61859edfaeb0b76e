using TorraTix.Common;

namespace TorraTix.Module
{
    /// <summary>
    /// MessageParam ids for the main window's background worker, under the names the child forms
    /// use; the ids themselves are Const.Message.
    /// </summary>
    public enum MessageParamKind
    {
        /// <summary>Moves the objective Z drive to an absolute position.</summary>
        MESSAGE_OBJZ_ABSOLUTE = Const.Message.ZStagePosition
    }
}
