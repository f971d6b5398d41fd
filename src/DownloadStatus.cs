using System;

namespace PriviZo.Framework
{
    /// <summary>
    /// Values are powers of two, so states can be combined and tested with bitwise masks; Unknown
    /// is the empty set.
    /// </summary>
    [Flags]
    public enum DownloadStatus
    {
        Unknown = 0,
        /// <summary>
        /// 等待下载
        /// </summary>
        Waitinging = 1,
        /// <summary>
        /// 正在连接服务器中
        /// </summary>
        Connecting = 2,
        /// <summary>
        /// 下载文件
        /// </summary>
        Downloading = 4,
        /// <summary>
        /// 暂停下载
        /// </summary>
        Paused = 8,
        /// <summary>
        /// 完成下载
        /// </summary>
        Completed = 0x10,
        /// <summary>
        /// 发生错误
        /// </summary>
        Error = 0x20
    } 
}
