namespace PriviZo.Framework
{
    /// <summary>
    /// Http is 0, so a default-initialized task downloads over HTTP.
    /// </summary>
    public enum DownLoadMode
    {
        /// <summary>
        /// HttpClient下载
        /// </summary>
        Http = 0,
        /// <summary>
        /// P2P下载器下载
        /// </summary>
        P2P
    }
}
