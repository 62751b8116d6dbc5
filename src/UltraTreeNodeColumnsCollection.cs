using System.Collections.Generic;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinTree
{
	/// <summary>
	/// The columns of the tree; their changes pass on as Columns.
	/// </summary>
	public class UltraTreeNodeColumnsCollection : SubObjectBase
	{
		private List<UltraTreeNodeColumn> columns = new List<UltraTreeNodeColumn>( );

		#region Add

		/// <summary>
		/// Adds and returns a new column of key.
		/// </summary>
		public UltraTreeNodeColumn Add( string key )
		{
			UltraTreeNodeColumn column = new UltraTreeNodeColumn( key );
			column.SubObjectPropChanged += propChange => this.NotifyPropChange( PropertyIds.Columns, propChange );
			this.columns.Add( column );
			return column;
		}

		#endregion // Add
	}
}
