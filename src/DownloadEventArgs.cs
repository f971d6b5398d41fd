/*
 * Cancelable event data naming a download URL; BeforeDownload handlers receive it and may set
 * Cancel.
 */
using System.ComponentModel;

namespace PriviZo.Framework
{
    public class DownloadEventArgs : CancelEventArgs
    {
        private string mUrl;

        public DownloadEventArgs(string url)
        {
            mUrl = url;
            Cancel = false;
        }

        public string Url
        {
            get { return mUrl; }
        }
    }
}
