/*
 * Tests UltraTree through reflection and its public members. Helpers invoke its protected raisers,
 * record its PropertyChanged notifications in order and read node order as joined text. The tests
 * check that each declared event is raised once, that changes to overrides, appearances, nodes and
 * column settings come out under their own ids and recalculate or sort the nodes, that BeginInit
 * holds changes back until EndInit, and when disabling a column clears the active cell.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using Infragistics.Shared;
using Xunit;

namespace Infragistics.Win.UltraWinTree.Tests
{
	public class UltraTreeTests
	{
		/// <summary>
		/// DeclaredOnly keeps inherited members out, so PropertyChanged from UltraControlBase is
		/// not among the events found.
		/// </summary>
		private const BindingFlags Declared = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;

		private class Recorder
		{
			public List<EventArgs> Got = new List<EventArgs>( );

			/// <summary>
			/// The (object, EventArgs) signature lets CreateDelegate bind this to any event whose
			/// handler takes a sender and an EventArgs-derived argument.
			/// </summary>
			public void Handle( object sender, EventArgs e )
			{
				this.Got.Add( e );
			}
		}

		/// <summary>
		/// Finds the raiser by name among declared members, private and protected included, so the
		/// protected On methods can be invoked from here.
		/// </summary>
		private static void Raise( UltraTree tree, string name, params object[ ] args )
		{
			typeof( UltraTree ).GetMethod( name, Declared ).Invoke( tree, args );
		}

		private static List<PropChangeInfo> Watch( UltraTree tree )
		{
			List<PropChangeInfo> changes = new List<PropChangeInfo>( );
			// The list's Add method is the handler, so changes keep the order they were raised in.
			tree.PropertyChanged += changes.Add;
			return changes;
		}

		/// <summary>
		/// Node texts in the tests are single letters, so the joined string reads as the order of
		/// the nodes, for example "abc".
		/// </summary>
		private static string Texts( UltraTree tree )
		{
			string texts = "";
			foreach ( UltraTreeNode node in tree.Nodes )
				texts += node.Text;
			return texts;
		}

		#region Events

		[Fact]
		public void EachEventGetsTheArgsOfItsRaiserOnce( )
		{
			UltraTree tree = new UltraTree( );
			EventInfo[ ] events = typeof( UltraTree ).GetEvents( Declared );
			// The expected count of events declared on UltraTree itself; any added or removed
			// event must change it.
			Assert.Equal( 47, events.Length );
			foreach ( EventInfo ev in events )
			{
				Recorder recorder = new Recorder( );
				ev.AddEventHandler( tree, Delegate.CreateDelegate( ev.EventHandlerType, recorder, typeof( Recorder ).GetMethod( "Handle" ) ) );
				// Each event is expected to have a raiser named On plus its name.
				ParameterInfo[ ] parameters = typeof( UltraTree ).GetMethod( "On" + ev.Name, Declared ).GetParameters( );
				// Every other parameter type must have a parameterless constructor for Activator;
				// SelectEventArgs gets an empty SelectedNodesCollection instead.
				object[ ] args = parameters.Select( p => typeof( SelectEventArgs ) == p.ParameterType ? new SelectEventArgs( new SelectedNodesCollection( ) ) : Activator.CreateInstance( p.ParameterType ) ).ToArray( );
				Raise( tree, "On" + ev.Name, args );
				Assert.Single( recorder.Got );
				// Raisers without parameters are only checked for being raised once.
				if ( 0 < args.Length )
					Assert.Same( args[ 0 ], recorder.Got[ 0 ] );
			}
		}

		[Fact]
		public void AfterSelectRecalculatesOnlyNodesWithTheirOwnSelectedAppearance( )
		{
			UltraTree tree = new UltraTree( );
			UltraTreeNode plain = tree.Nodes.Add( "plain" ), own = tree.Nodes.Add( "own" );
			own.Override.SelectedNodeAppearance.BackColor = Color.Red;
			// Only plain is selected, and it has no selected appearance of its own, so the
			// elements stay clean.
			Raise( tree, "OnAfterSelect", new SelectEventArgs( new SelectedNodesCollection { plain } ) );
			Assert.False( tree.UIElement.ChildElementsDirty );
			Raise( tree, "OnAfterSelect", new SelectEventArgs( new SelectedNodesCollection { plain, own } ) );
			Assert.False( plain.RecalcSize );
			Assert.True( own.RecalcSize );
			Assert.True( tree.UIElement.ChildElementsDirty );
		}

		#endregion // Events

		#region Sub object changes

		[Fact]
		public void ItemHeightRecalculatesTheNodesAndOnALevelDirtiesTheElements( )
		{
			UltraTree tree = new UltraTree( );
			UltraTreeNode node = tree.Nodes.Add( "a" );
			List<PropChangeInfo> changes = Watch( tree );
			// A change on the root Override recalculates the node and comes out as one change, but
			// does not dirty the elements; a level override does.
			tree.Override.ItemHeight = 20;
			Assert.True( node.RecalcSize );
			Assert.Equal( PropertyIds.Override, changes.Single( ).PropId );
			Assert.False( tree.UIElement.ChildElementsDirty );
			tree.NodeLevelOverrides[ 1 ].ItemHeight = 30;
			Assert.True( tree.UIElement.ChildElementsDirty );
		}

		[Fact]
		public void SortOrdersTheNodesAndALevelZeroSortWins( )
		{
			UltraTree tree = new UltraTree( );
			foreach ( string text in new[ ] { "b", "c", "a" } )
				tree.Nodes.Add( text );
			tree.Override.Sort = SortType.Ascending;
			Assert.Equal( "abc", Texts( tree ) );
			tree.NodeLevelOverrides[ 0 ].Sort = SortType.Descending;
			Assert.Equal( "cba", Texts( tree ) );
			// With level zero set to None the nodes come back in the order they were added, b, c,
			// a, not in the root's ascending order.
			tree.NodeLevelOverrides[ 0 ].Sort = SortType.None;
			Assert.Equal( "bca", Texts( tree ) );
		}

		[Fact]
		public void SubObjectChangesComeOutUnderTheirOwnIds( )
		{
			UltraTree tree = new UltraTree( );
			List<PropChangeInfo> changes = Watch( tree );
			tree.Appearance.BackColor = Color.Red;
			tree.Appearances.Add( "key" );
			tree.ScrollBarLook.ShowMinMaxButtons = true;
			tree.Nodes.Add( "a" );
			tree.ColumnSettings.ShowBandNodes = ShowBandNodes.Always;
			Assert.Equal( new object[ ] { PropertyIds.Appearance, PropertyIds.Appearances, PropertyIds.ScrollBarLook, PropertyIds.Nodes, PropertyIds.ColumnSettings }, changes.Select( change => change.PropId ) );
		}

		[Fact]
		public void ChangesWaitForEndInitWhichSorts( )
		{
			UltraTree tree = new UltraTree( );
			List<PropChangeInfo> changes = Watch( tree );
			tree.BeginInit( );
			UltraTreeNode node = tree.Nodes.Add( "b" );
			tree.Nodes.Add( "a" );
			tree.Override.Sort = SortType.Ascending;
			tree.Override.ItemHeight = 20;
			// While initializing, no change is raised, nothing is recalculated and the sort waits;
			// EndInit applies both.
			Assert.Empty( changes );
			Assert.False( node.RecalcSize );
			Assert.Equal( "ba", Texts( tree ) );
			tree.EndInit( );
			Assert.True( node.RecalcSize );
			Assert.Equal( "ab", Texts( tree ) );
		}

		#endregion // Sub object changes

		#region Active cell

		[Fact]
		public void ADisabledColumnLeavesTheActiveCellOnlyWhereItIsActive( )
		{
			UltraTree tree = new UltraTree( );
			UltraTreeNodeColumn a = tree.ColumnSettings.Columns.Add( "A" ), b = tree.ColumnSettings.Columns.Add( "B" );
			UltraTreeNode node = tree.Nodes.Add( "n" );
			List<PropChangeInfo> changes = Watch( tree );
			tree.ActiveCell = new UltraTreeNodeCell( node, a );
			// Disabling B, which is not the active cell's column, leaves the active cell alone.
			b.AllowCellEdit = AllowCellEdit.Disabled;
			a.AllowCellEdit = AllowCellEdit.Full;
			Assert.Same( a, tree.ActiveCell.Column );
			a.AllowCellEdit = AllowCellEdit.Disabled;
			Assert.Null( tree.ActiveCell );
			Assert.Equal( PropertyIds.ColumnSettings, changes.Last( ).PropId );

			// A cell with no node is not cleared when its column is disabled, and it stays active
			// after ActiveNode is set.
			tree.ActiveCell = new UltraTreeNodeCell( null, a );
			a.AllowCellEdit = AllowCellEdit.Disabled;
			tree.ActiveNode = node;
			Assert.Same( a, tree.ActiveCell.Column );
		}

		#endregion // Active cell
	}
}
