namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    /// <summary>
    /// 用于标识 F1 50H 和 F2 51H 信道表。
    /// </summary>
    /// <remarks>
    /// 顺序标识信道表元素从上往下的次序（从下到上不用匹配，因为这个是个表）。
    /// OValue表示实际值.
    /// </remarks>
    public enum ValueType : byte
    {
        /// <summary>
        /// Index is the zero-based row position, while OValue is the value actually written to the
        /// radio.
        /// </summary>
        Index, // real index : begin with 0
        OValue // real value to be written to DR-1801
    }
}
