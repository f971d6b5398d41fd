using System;
using System.Collections.Generic;

namespace PriviZo.Framework
{
	/// <summary>
	/// RestoreItem 的摘要说明。
	/// </summary>
	[Serializable]
	public class RestoreItem
	{
		#region 字段
		private bool excuSuccess = false;
		private string path;
		/// <summary>
		/// Owner is read-only and fixed at construction, so an item cannot be moved to another
		/// RestoreInfo.
		/// </summary>
		private RestoreInfo owner;
		private string name;
		private string text;
		private string display;
		private bool isCheck=false;
		private RestoreGroup group;
		private RestoreKind restoreKind;
		/// <summary>
		/// Always created by the constructor, so ItemDetails is never null and callers add to it
		/// directly.
		/// </summary>
		private List<ItemDetail> itemDetails;

		/// <summary>
		/// Defaults to 0 until a caller assigns an order.
		/// </summary>
		private int restoreIndex;
		#endregion

		#region 属性
		public int RestoreIndex
		{

			get{return restoreIndex;}
			set{restoreIndex = value;}
		}

		public bool ExcuSuccess
		{
			get{return excuSuccess;}
			set{excuSuccess = value;}
		}

		public bool IsCheck
		{
			get{return isCheck;}
			set{isCheck = value;}
		}

		public RestoreInfo Owner
		{
			get{return owner;}
		}

		public string Name
		{
			get{return name;}
			set{name = value;}
		}

		public string Text
		{
			get{return text;}
			set{text = value;}
		}

		public string Display
		{
			get{return display;}
			set{display = value;}
		}

		public RestoreGroup Group
		{
			get{return group;}
			set{group = value;}
		}

		public RestoreKind RestoreKind
		{
			get{return restoreKind;}
			set{restoreKind = value;}
		}

		public List<ItemDetail> ItemDetails
		{
			get{return itemDetails;}
		}
		#endregion

		#region 构造函数
		/// <summary>
		/// Initializes a new instance of the <see cref="RestoreItem"/> class.
		/// </summary>
		/// <param name="owner">The owner.</param>
		public RestoreItem(RestoreInfo owner)
		{
			this.owner = owner;
			// Every new item starts as not yet executed successfully.
			excuSuccess = false;
			itemDetails = new List<ItemDetail>();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RestoreItem"/> class.
		/// </summary>
		/// <param name="owner">The owner.</param>
		/// <param name="name">The name.</param>
		/// <param name="text">The text.</param>
		/// <param name="type">The type.</param>
		/// <param name="restoreKind">Kind of the restore.</param>
		public RestoreItem(RestoreInfo owner,string name,string text,RestoreGroup type,RestoreKind restoreKind):this(owner)
		{
			this.name = name;
			this.text = text;
			group = type;
			this.restoreKind = restoreKind;
		}
		#endregion
	}
}
