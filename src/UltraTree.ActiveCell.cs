namespace Infragistics.Win.UltraWinTree
{
	public partial class UltraTree
	{
		private UltraTreeNodeColumn activeCellColumn;

		/// <summary>
		/// The active node.
		/// </summary>
		public UltraTreeNode ActiveNode { get; set; }

		#region ActiveCell

		/// <summary>
		/// The cell of the ActiveNode in the active column, or null; setting it activates its node and column, and null leaves the cell.
		/// </summary>
		public UltraTreeNodeCell ActiveCell
		{
			get
			{
				if ( null == this.ActiveNode || null == this.activeCellColumn )
					return null;

				return new UltraTreeNodeCell( this.ActiveNode, this.activeCellColumn );
			}
			set
			{
				if ( null != value )
					this.ActiveNode = value.Node;

				this.activeCellColumn = null != value ? value.Column : null;
			}
		}

		#endregion // ActiveCell
	}
}
