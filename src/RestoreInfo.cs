using System;
using System.Collections.Generic;


namespace PriviZo.Framework
{
	/// <summary>
	/// RestoreInfo 的摘要说明。
	/// </summary>
	[Serializable]
	public class RestoreInfo
	{
		/// <summary>
		/// Created in the parameterless constructor, which every constructor chains to, so
		/// RestoreItems is never null.
		/// </summary>
		private List<RestoreItem> restoreItems;
		private string uid = string.Empty;
		private string iName = string.Empty;
		private string version = string.Empty;
		/// <summary>
		/// A parameterless instance takes the time of construction as its backup date.
		/// </summary>
		private DateTime backupDate = DateTime.Now;
		private string backupFolder = string.Empty;
		private string memo = string.Empty;
		#region 属性
		/// <summary>
		/// UID has no setter; only the five-argument constructor assigns it, otherwise it stays
		/// empty.
		/// </summary>
		public string UID
		{
			get{return uid;}
		}

		public string MobileName
		{
			// MobileName reads and writes the iName field.
			get{return iName;}
			set{iName = value;}
		}

		public string Version
		{
			get{return version;}
			set{version = value;}
		}

		public DateTime BackupDate
		{
			get{return backupDate;}
			set{backupDate = value;}
		}

		public string BackupFolder
		{
			get{return backupFolder;}
			set{backupFolder = value;}
		}

		public string Memo
		{
			get{return memo;}
			set{memo = value;}
		}

		public List<RestoreItem> RestoreItems
		{
			get{return restoreItems;}
		}
		#endregion

		#region 构造函数
		public RestoreInfo()
		{
			restoreItems = new List<RestoreItem>();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RestoreInfo"/> class.
		/// </summary>
		/// <param name="uid">The uid.</param>
		/// <param name="mobileName">The mobile name.</param>
		/// <param name="version">The version.</param>
		/// <param name="date">The date.</param>
		/// <param name="backupFolder">The backup folder.</param>
		public RestoreInfo(string uid,string mobileName,string version,DateTime date,string backupFolder):this()
		{
			this.uid = uid;
			iName = mobileName;
			this.version = version;
			backupDate = date;
			this.backupFolder = backupFolder;
		}
		#endregion
	}
}
