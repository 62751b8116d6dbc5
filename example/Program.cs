// Puts an UltraTree in a Form, uses each of its behaviours once and prints each result; it closes itself when done.

using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;

namespace Example
{
	/// <summary>
	/// A tree that raises its events through its protected raisers.
	/// </summary>
	public class ExampleTree : UltraTree
	{
		/// <summary>
		/// Raises AfterActivate.
		/// </summary>
		public void RaiseAfterActivate( )
		{
			// Wraps a fresh, empty NodeEventArgs so the protected raiser can be called from
			// outside the tree.
			this.OnAfterActivate( new NodeEventArgs( ) );
		}

		/// <summary>
		/// Raises AfterSelect for nodes.
		/// </summary>
		public void RaiseAfterSelect( SelectedNodesCollection nodes )
		{
			this.OnAfterSelect( new SelectEventArgs( nodes ) );
		}
	}

	internal static class Program
	{
		private static string Texts( UltraTree tree )
		{
			// Joins the node texts in the collection's current order, each followed by a space;
			// for example, a, b, c gives "a b c ", and an empty tree gives "".
			string texts = "";
			foreach ( UltraTreeNode node in tree.Nodes )
				texts += node.Text + " ";
			return texts;
		}

		[STAThread]
		private static void Main( )
		{
			Form form = new Form( );
			ExampleTree tree = new ExampleTree( );
			tree.BeginInit( );
			tree.Dock = DockStyle.Fill;
			tree.Override.Sort = SortType.Ascending;
			foreach ( string text in new[ ] { "b", "c", "a" } )
				tree.Nodes.Add( text );
			UltraTreeNodeColumn column = tree.ColumnSettings.Columns.Add( "A" );
			form.Controls.Add( tree );
			// EndInit calls OnSortCriteriaChanged. Level 0's Sort is still Default, so the tree's
			// Ascending is used, and "b c a" becomes "a b c".
			tree.EndInit( );
			Console.WriteLine( "EndInit sorted the nodes: " + Texts( tree ) );

			// These handlers are attached after EndInit, so changes made during initialization are
			// not printed.
			tree.PropertyChanged += change => Console.WriteLine( "PropertyChanged: " + change.PropId + " from " + change.Trigger.PropId );
			tree.AfterActivate += ( sender, e ) => Console.WriteLine( "AfterActivate raised" );
			form.Shown += ( sender, e ) =>
			{
				tree.RaiseAfterActivate( );

				// After the ascending sort, the first node is "a".
				UltraTreeNode first = tree.Nodes[ 0 ];
				first.Override.SelectedNodeAppearance.BackColor = Color.Red;
				// The flags are cleared first, so the next print shows only what raising
				// AfterSelect set.
				foreach ( UltraTreeNode node in tree.Nodes )
					node.RecalcSize = false;
				tree.UIElement.ChildElementsDirty = false;
				tree.RaiseAfterSelect( new SelectedNodesCollection { first, tree.Nodes[ 1 ] } );
				Console.WriteLine( "AfterSelect: RecalcSize " + first.RecalcSize + " and " + tree.Nodes[ 1 ].RecalcSize + ", elements dirtied " + tree.UIElement.ChildElementsDirty );

				tree.Override.ItemHeight = 20;
				Console.WriteLine( "ItemHeight recalculates the nodes: " + tree.Nodes[ 1 ].RecalcSize );
				// OnSortCriteriaChanged uses level 0's Sort whenever it is not Default, so a
				// re-sort would order the nodes "c b a".
				tree.NodeLevelOverrides[ 0 ].Sort = SortType.Descending;
				Console.WriteLine( "Level 0 sorts descending: " + Texts( tree ) );
				tree.Appearance.BackColor = Color.White;

				// The setter stores the cell's node as ActiveNode and keeps its column. The getter
				// builds a new cell from these two each time.
				tree.ActiveCell = new UltraTreeNodeCell( first, column );
				Console.WriteLine( "Active cell in column " + tree.ActiveCell.Column.Key );
				// This change reaches the tree as Columns (from ColumnSettings), with Columns
				// (from the collection) as its trigger, and AllowCellEdit beneath that.
				column.AllowCellEdit = AllowCellEdit.Disabled;
				Console.WriteLine( "Column disabled, active cell: " + ( null == tree.ActiveCell ? "none" : "kept" ) );
				// Closing the form ends Application.Run.
				form.Close( );
			};
			Application.Run( form );
		}
	}
}
