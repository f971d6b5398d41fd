using System.Collections.Generic;

namespace PriviZo.Framework
{
    /// <summary>
    /// Download-specific service; the category-based members delegate to a per-category resource
    /// store.
    /// </summary>
    public interface IDownloadService:IService
    {

        #region IDownloadService 成员

        /// <summary>
        /// 增加下载资源
        /// </summary>
        /// <param name="url">下载资源URL</param>
        /// <param name="savepath">保存路径</param>
        /// <param name="catagory">资源类别</param>
        /// <param name="priority">下载优先级</param>
        /// <returns>下载任务</returns>
        IDownloadTask AddDownloadTask(string url, string savepath, Catagory catagory, Priority priority);


        /// <summary>
        /// 增加下载资源
        /// </summary>
        /// <param name="url">下载资源URL</param>
        /// <param name="savepath">保存路径</param>
        /// <param name="catagory">资源类别</param>
        /// <param name="priority">下载优先级</param>
        /// <param name="downloadMode">下载模式</param>
        /// <returns>下载任务</returns>
        IDownloadTask AddDownloadTask(string url, string savepath, Catagory catagory, Priority priority, DownLoadMode downloadMode);

        /// <summary>
        /// 创建下载任务
        /// </summary>
        /// <param name="url">下载路径</param>
        /// <param name="savepath">保存路径</param>
        /// <param name="catagory">资源类别</param>
        /// <param name="priority">优先级</param>
        /// <returns></returns>

        IDownloadTask NewDownloadTask(string url, string savepath, Catagory catagory, Priority priority);

        /// <summary>
        /// 下载任务列表
        /// </summary>
        IList<IDownloadTask> Tasks
        {
            get;
        }

        /// <summary>
        /// 增加下载任务
        /// </summary>
        /// <param name="task"></param>
        /// <returns></returns>
        IDownloadTask AddDownloadTask(IDownloadTask task);

        /// <summary>
        /// 删除下载任务
        /// </summary>
        /// <param name="task"></param>
        void RemoveDownloadTask(IDownloadTask task);

        #endregion
      

        /// <summary>
        /// Looks up the store registered for a category, paired with RegisterResourceManager.
        /// </summary>
        IDownloadedResource GetResourceManager(Catagory catagory);

        void RegisterResourceManager(Catagory catagory, IDownloadedResource manager);

        IDownloadedResourceContainer ResourceContainer { get; }

    }
}
