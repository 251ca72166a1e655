namespace Ralmevik.TELDAREL.Cps.Interfaces
{
    /// <summary>
    /// Implemented by CpsFile; nothing uses its members, so it declares none.
    /// </summary>
    interface ICpsDataSource
    {
    }
}
