using System;

namespace PriviZo.Framework
{
	/// <summary>
	/// ItemDetail 的摘要说明。
	/// </summary>
	[Serializable]
	public class ItemDetail
	{
		#region 字段
		private object tag;
		/// <summary>
		/// Kept only as a back-reference; no member here exposes it.
		/// </summary>
		private RestoreItem parent;
		private bool isDirectory;
		private string name = string.Empty;
		private string localPath;
		private string mobilePath = string.Empty;
		/// <summary>
		/// Power and Owner default to empty strings, so readers need not check for null unless a
		/// caller sets null.
		/// </summary>
		private string power = string.Empty;
		private string owner = string.Empty;
		#endregion

		#region 属性
		public string Name
		{
			get{return name;}
			set{name = value;}
		}

		public bool IsDirectory
		{
			get{return isDirectory;}
			set{isDirectory = value;}
		}

		public string LocalPath
		{
			get{return localPath;}
			set{localPath = value;}
		}

		public string MobilePath
		{
			get{return mobilePath;}
			set{mobilePath = value;}
		}
        
		public string Power
		{
			get{return power;}
			set{power = value;}
		}

		public string Owner
		{
			get{return owner;}
			set{owner = value;}
		}

		public object Tag
		{
			get{return tag;}
			set{tag = value;}
		}
		#endregion

		#region 构造函数
		/// <summary>
		/// Initializes a new instance of the <see cref="ItemDetail"/> class.
		/// </summary>
		/// <param name="parent">The parent.</param>
		public ItemDetail(RestoreItem parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ItemDetail"/> class.
		/// </summary>
		/// <param name="parent">The parent.</param>
		/// <param name="name">The name.</param>
		/// <param name="mobilePath">The mobile path.</param>
		public ItemDetail(RestoreItem parent,string name,string mobilePath):this(parent)
		{
			this.name = name;
			this.mobilePath = mobilePath;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ItemDetail"/> class.
		/// </summary>
		/// <param name="parent">The parent.</param>
		/// <param name="name">The name.</param>
		/// <param name="mobilePath">The mobile path.</param>
		/// <param name="isDir">if set to <c>true</c> [is dir].</param>
		public ItemDetail(RestoreItem parent,string name,string mobilePath,bool isDir):this(parent,name,mobilePath)
		{
			this.isDirectory = isDir;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ItemDetail"/> class.
		/// </summary>
		/// <param name="parent">The parent.</param>
		/// <param name="name">The name.</param>
		/// <param name="mobilePath">The mobile path.</param>
		/// <param name="isDir">if set to <c>true</c> [is dir].</param>
		/// <param name="power">The power.</param>
		/// <param name="owner">The owner.</param>
		public ItemDetail(RestoreItem parent,string name,string mobilePath,bool isDir,
		             string power,string owner):this(parent,name,mobilePath,isDir)
		{
			this.power = power;
			this.owner = owner;
		}
		#endregion

	}
}
