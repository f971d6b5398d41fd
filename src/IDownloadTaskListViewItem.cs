/*
 * List row for a download task, adding timing fields in ticks and a version to the common row
 * properties.
 */
using System;

namespace PriviZo.Framework
{
    public interface IDownloadTaskListViewItem:ITaskListViewItem
    {
        long BeginTicks { get; set; }

        /// <summary>
        /// 已用时间
        /// </summary>
        long PastTicks { get; set; }

        /// <summary>
        /// 剩余时间
        /// </summary>
        long  LeaverTicks { get; set; }

        string Version { get; set; }
    }
}
