namespace Ralmevik.TELDAREL.Cps
{
    enum ChannelTypes
    {
        ANA = 1,
        PDT = 2,
        DMR = 3
    }

    enum CtDcsType : byte
    {
        None = 0,
        CTCSS = 1,
        DCS = 2
    }

    /// <summary>
    /// Module indexes of the image header; Macros is a position in Header.ModulesInfo (the DTMF module).
    /// </summary>
    enum ModuleType : byte
    {
        BasicInfo = 1,
        ScanList = 6,
        Macros = 10,
        DigitEmergencySystem = 12
    }

    static class Strs
    {
        public const string LanguageJoinChar = ".";
    }
}
