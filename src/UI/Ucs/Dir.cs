namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    /// <summary>
    /// 前一个和后一个 == 下一个和上一个
    /// </summary>
    enum Dir
    {
        /// <summary>
        /// Pre means the previous item, the opposite direction to Next.
        /// </summary>
        Next, Pre
    }
}
