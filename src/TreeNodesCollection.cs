using System.Collections.Generic;
using System.Linq;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinTree
{
	/// <summary>
	/// The nodes of the tree, in their sort order.
	/// </summary>
	public class TreeNodesCollection : SubObjectBase
	{
		private List<UltraTreeNode> added = new List<UltraTreeNode>( );
		private List<UltraTreeNode> nodes = new List<UltraTreeNode>( );

		#region Add

		/// <summary>
		/// Adds and returns a new node of text.
		/// </summary>
		public UltraTreeNode Add( string text )
		{
			UltraTreeNode node = new UltraTreeNode( text );
			this.added.Add( node );
			this.nodes.Add( node );
			this.NotifyPropChange( PropertyIds.Nodes );
			return node;
		}

		#endregion // Add

		#region Count, Indexer, GetEnumerator

		/// <summary>
		/// The number of nodes.
		/// </summary>
		public int Count
		{
			get { return this.nodes.Count; }
		}

		/// <summary>
		/// The node at index in the sort order.
		/// </summary>
		public UltraTreeNode this[ int index ]
		{
			get { return this.nodes[ index ]; }
		}

		/// <summary>
		/// Enumerates the nodes in the sort order.
		/// </summary>
		public IEnumerator<UltraTreeNode> GetEnumerator( )
		{
			return this.nodes.GetEnumerator( );
		}

		#endregion // Count, Indexer, GetEnumerator

		#region Sort

		internal void Sort( SortType sort )
		{
			IEnumerable<UltraTreeNode> order = this.added;
			if ( SortType.Ascending == sort )
				order = this.added.OrderBy( node => node.Text );
			else if ( SortType.Descending == sort )
				order = this.added.OrderByDescending( node => node.Text );

			this.nodes = order.ToList( );
		}

		#endregion // Sort

		#region RefreshShowBandNode

		internal void RefreshShowBandNode( )
		{
			// Band nodes exist only for data bound nodes, and this project has no data binding:
			// on these nodes there is no band node to add or remove.
		}

		#endregion // RefreshShowBandNode
	}
}
