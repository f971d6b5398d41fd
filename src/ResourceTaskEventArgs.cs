/*
 * Event data naming a category and a uid; IDownloadedResource.ResourceTaskRemoved uses it, and the
 * uid is the key that Delete takes.
 */
using System;

namespace PriviZo.Framework
{
    public class ResourceTaskEventArgs : EventArgs
    {
        private Catagory catagory;
        private string uid;

        public ResourceTaskEventArgs(Catagory catagory, string uid)
        {
            this.catagory = catagory;
            this.uid = uid;
        }

        public Catagory Catagory
        {
            get { return catagory; }
        }

        public string UId
        {
            get { return uid; }
        }
    }
}
