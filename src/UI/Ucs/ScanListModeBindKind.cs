namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    /// <summary>
    /// Selects which scan list setting a control binds: either of two priority channels, or the
    /// transmit choice.
    /// </summary>
    enum ScanListModeBindKind
    {
        /// <summary>
        /// 优选信道1
        /// </summary>
        Prior1,
        /// <summary>
        /// 优选信道2
        /// </summary>
        Prior2,
        /// <summary>
        /// 发射优选
        /// </summary>
        TxDesigned
    }
}
