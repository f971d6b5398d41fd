using System;

namespace PriviZo.Framework
{
	#region RestoreResult
	/// <summary>
	/// Define restore result
	/// </summary>
	public enum RestoreResult
	{
		/// <summary>
		/// Restore success
		/// </summary>
		Success,
		/// <summary>
		/// Restore fail
		/// </summary>
		Fail,
		/// <summary>
		/// Restore cancle
		/// </summary>
		Cancel,
		/// <summary>
		/// Now device not support over backup
		/// </summary>
		NotSupport
	}
	#endregion

	#region RestoreGroup
	/// <summary>
	/// Define backup group
	/// </summary>
	public enum RestoreGroup
	{
		/// <summary>
		/// device support system backup
		/// </summary>
		System,
		/// <summary>
		/// Third party backup
		/// </summary>
		Third,
		/// <summary>
		/// Other backup
		/// </summary>
		Other,
		/// <summary>
		/// User define backup
		/// </summary>
		Custom
	}
	#endregion

	#region RestoreKind
	/// <summary>
	/// Restore Kind
	/// </summary>
	[FlagsAttribute]
	public enum RestoreKind
	{
		/// <summary>
		/// CrossVersion Device allow restore
		/// </summary>
		CrossVersion = 1, 
		/// <summary>
		/// NoCrossVersion Device allow restore
		/// </summary>
		NoCrossVersion = 2, 
		/// <summary>
		/// CrossPlatform Device allow restore
		/// </summary>
		CrossPlatform = 4,
		/// <summary>
		/// NoCrossPlatform Device allow restore
		/// </summary>
		NoCrossPlatform = 8, 
	}
	#endregion

	/// <summary>
	/// Define item restore interface
	/// </summary>
	public interface IRestore
	{
		/// <summary>
		/// Execute restore device
		/// </summary>
		bool Restore(RestoreItem restoreItem);
		/// <summary>
		/// Execute backup device
		/// </summary>
		bool Backup(RestoreItem restoreItem);
		/// <summary>
		/// Restore type
		/// </summary>
		RestoreGroup RestoreType { get; }
		/// <summary>
		/// Restore kind
		/// </summary>
		RestoreKind RestoreKind { get; }
		/// <summary>
		/// Restore item name
		/// </summary>
		string RestoreName { get; }
		/// <summary>
		/// Restore item text
		/// </summary>
		string RestoreText { get; }
		/// <summary>
		/// Restore to display string
		/// </summary>
		string RestoreDisplay { get; }
		/// <summary>
		/// Backup index
		/// </summary>
		int BackupIndex { get; }
		/// <summary>
		/// Restore index
		/// </summary>
		int RestoreIndex { get; }
		/// <summary>
		/// Restore External key
		/// </summary>
		string RestoreExternalKey { get; }
		/// <summary>
		/// Restore external pack file
		/// </summary>
		RestoreResult RestoreExternal(string folder);
	}
}
