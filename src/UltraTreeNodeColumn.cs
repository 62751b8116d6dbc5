using Infragistics.Shared;

namespace Infragistics.Win.UltraWinTree
{
	/// <summary>
	/// Whether the cells of a column can be activated and edited.
	/// </summary>
	public enum AllowCellEdit
	{
		Default, Disabled, ReadOnly, Full
	}

	/// <summary>
	/// A column of the tree's nodes.
	/// </summary>
	public class UltraTreeNodeColumn : SubObjectBase
	{
		private AllowCellEdit allowCellEdit;

		/// <summary>
		/// Creates a column of key.
		/// </summary>
		public UltraTreeNodeColumn( string key )
		{
			this.Key = key;
		}

		/// <summary>
		/// The key of the column.
		/// </summary>
		public string Key { get; private set; }

		#region AllowCellEdit

		/// <summary>
		/// Whether the cells of the column can be activated and edited.
		/// </summary>
		public AllowCellEdit AllowCellEdit
		{
			get { return this.allowCellEdit; }
			set
			{
				this.allowCellEdit = value;
				this.NotifyPropChange( PropertyIds.AllowCellEdit );
			}
		}

		#endregion // AllowCellEdit

		/// <summary>
		/// The settings of the column as they resolve.
		/// </summary>
		public UltraTreeNodeColumnSettingsResolved SettingsResolved
		{
			get { return new UltraTreeNodeColumnSettingsResolved( this ); }
		}
	}

	/// <summary>
	/// The settings of a column as they resolve.
	/// </summary>
	public class UltraTreeNodeColumnSettingsResolved
	{
		private UltraTreeNodeColumn column;

		internal UltraTreeNodeColumnSettingsResolved( UltraTreeNodeColumn column )
		{
			this.column = column;
		}

		/// <summary>
		/// False when the column's AllowCellEdit is Disabled.
		/// </summary>
		public bool CanActivateCell( UltraTreeNode node )
		{
			return AllowCellEdit.Disabled != this.column.AllowCellEdit;
		}
	}
}
