namespace Ralmevik.TELDAREL.Cps.Data
{
    /// <summary>
    /// Module indexes of the image header, passed to DataLayout.Get&lt;T&gt;(byte).
    /// </summary>
    static class ModuleDataType
    {
        public const byte BasicInfo = 1;
        public const byte BasicConfig = 2;
        public const byte Channel = 7;
        public const byte DTMF = 11;
        public const byte DigitEmergencySystem = 12;
        public const byte DMRSetting = 13;
        public const byte VFO = 18;
    }
}
