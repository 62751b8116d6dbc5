namespace Infragistics.Win.UltraWinTree
{
	/// <summary>
	/// The cell of a node in a column.
	/// </summary>
	public class UltraTreeNodeCell
	{
		/// <summary>
		/// Creates the cell of node in column.
		/// </summary>
		public UltraTreeNodeCell( UltraTreeNode node, UltraTreeNodeColumn column )
		{
			this.Node = node;
			this.Column = column;
		}

		/// <summary>
		/// The node of the cell.
		/// </summary>
		public UltraTreeNode Node { get; private set; }

		/// <summary>
		/// The column of the cell.
		/// </summary>
		public UltraTreeNodeColumn Column { get; private set; }
	}
}
