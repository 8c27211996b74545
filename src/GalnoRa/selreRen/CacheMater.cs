namespace GalnoRa.selreRen
{
    /// <summary>
    /// An entry of CacheList.sub.
    /// </summary>
    public class CacheMater
    {
    }
}
