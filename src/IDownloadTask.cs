using System;
using System.Collections.Generic;
namespace PriviZo.Framework
{
    /// <summary>
    /// Extends ITask with file, timing and persistence data for one download.
    /// </summary>
    public interface IDownloadTask : ITask
    {
        #region  IDownloadTask 接口属性
        /// <summary>
        /// 主任务开始下载前事件
        /// </summary>
        event EventHandler<DownloadEventArgs> BeforeDownload;
        /// <summary>
        /// 文件名
        /// </summary>
        string FileName { get; set; }
        /// <summary>
        /// 保存路径
        /// </summary>
        string SavePath { get; set; }
        /// <summary>
        /// 文件大小
        /// </summary>
        long FileSize { get; set; }
        /// <summary>
        /// 资源类型
        /// </summary>
        Catagory Catagory { get; set; }
        /// <summary>
        /// 资源类型
        /// </summary>
        string CatagoryName { get; set; }

        /// <summary>
        /// 下载速度
        /// </summary>
        double Rate { get; }

        /// <summary>
        /// 文件类型
        /// </summary>
        string MimeType { get; set; }

        /// <summary>
        /// 下载URL
        /// </summary>
        string URL { get; set; }
        /// <summary>
        /// p2p 或 http
        /// </summary>
        DownLoadMode DownLoadMode { get; set; }

        /// <summary>
        /// 下载任务附加对象
        /// </summary>
        System.Object Tag { get; set; }

        /// <summary>
        /// 完成进度
        /// </summary>
        long CompletedSize { get;  }
        /// <summary>
        /// 完成时间
        /// </summary>
        DateTime CompletedTime { get; set; }


        /// <summary>
        /// 下载状态
        /// </summary>
        DownloadStatus DownloadStatus { get; set; }
        /// <summary>
        /// P2P下载ID
        /// </summary>
        Int32 ID { get; set; }

        /// <summary>
        /// 手机型号
        /// </summary>
        string PhoneType { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        DateTime CreateTime { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        long BeginTicks { get; set; }

        /// <summary>
        /// 已用时间
        /// </summary>
        long PastTicks { get; set; }

        /// <summary>
        /// 剩余时间
        /// </summary>
        long LeaverTicks { get; }

        /// <summary>
        /// 唯一ID
        /// </summary>
        string Uid { get; set; }

        /// <summary>
        /// 下载类型次级描述
        /// </summary>
        string Identifier { get; set; }

        /// <summary>
        /// 资源版本
        /// </summary>
        string Version { get; set; }

        string SoftCategoryId { get; set; }
        
        #endregion

        /// <summary>
        /// 开始编辑
        /// </summary>
        void BeginEdit();
        /// <summary>
        /// 结束编辑
        /// </summary>
        void EndEdit();
        /// <summary>
        /// 保存
        /// </summary>
        void Save();

        /// <summary>
        /// 增加下载过程命令
        /// </summary>
        /// <param name="command"></param>
        void RegisterCommand(string command);
        /// <summary>
        /// 取消下载过程命名
        /// </summary>
        /// <param name="command"></param>
        void UnRegisterCommand(string command);

        /// <summary>
        /// Open key-value bag for data not covered by the typed properties.
        /// </summary>
        Dictionary<string, object> ExtendProperties { get; }
    }
}
