/*
 * Two byte-backed enums: key function kinds, and CpsMode, SerialPort or Host.
 */
namespace Ralmevik.TELDAREL.Cps
{
    internal enum KeyFuncKind : byte
    {
        All = 0,
        ShortOnly = 1,
        LongOnly = 2
    }

    enum CpsMode : byte
    {
        SerialPort = 0,
        Host = 1
    }
}
