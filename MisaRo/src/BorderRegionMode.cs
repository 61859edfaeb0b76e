namespace MisaRo
{
    /// <summary> 枠の角の形状 </summary>
    public enum BorderRegionMode
    {
        /// <summary> 角を欠かない </summary>
        Solid,
        /// <summary> 最外の1ピクセルだけを欠く </summary>
        Soft,
        /// <summary> 丸く欠く </summary>
        Round,
        /// <summary> 斜めに欠く </summary>
        Edged
    }
}
