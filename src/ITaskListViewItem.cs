/*
 * One row in a task list: text, size, type, memo, status and an optional progress bar measured
 * against MaxProgress.
 */
using System;

namespace PriviZo.Framework
{
    public interface ITaskListViewItem
    {
        bool ShowProgress { get; set; }

        int MaxProgress { get; set; }

        int ProgressValue { get; set; }

        string Text { get; set; }

        long Size { get; set; }

        string Type { get; set; }

        string Memo { get; set; }

        TaskStatus Status { get; set; }
    }
}
