/*
 * Store of download tasks for one category: list, insert, look up by URL and delete by uid, with
 * an event that carries the category and uid of a removed task.
 */
using System;
using System.Collections.Generic;

namespace PriviZo.Framework
{
    public interface IDownloadedResource
    {
        Catagory Catagory { get; }
        List<IDownloadTask> GetAllTasks();

        void Delete(string uid);



        bool Insert(IDownloadTask downTast);

        IDownloadTask GetTask(string url);

        event EventHandler<ResourceTaskEventArgs> ResourceTaskRemoved;
    }
}
