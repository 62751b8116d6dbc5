#region Using directives

using System;
using System.ComponentModel;

using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Security.Permissions;

using Infragistics.Shared;

using Infragistics.Win.UltraWinEditors;
#endregion // Using directives


namespace Infragistics.Win.UltraWinTree
{
    /// <summary>
    /// UltraTree control.
    /// </summary>
    /// <remarks>
    /// <p class="body">The UltraTree control provides developers with the ability to display tree-state data. This control allows developers to heavily customize the appearance of this control to meet their specific display needs.</p>		
    /// </remarks>
    public partial class UltraTree : UltraControlBase, Infragistics.Shared.IUltraLicensedComponent, ISelectionManager, ISupportInitialize, 
									IScrollableControl, ISilentTextBoxOwner, IImageListProvider, Infragistics.Win.UltraWinTree.Design.ITreeDesignInfo
    {
		#region Event keys

		/// <summary>
		/// Each key is a distinct object whose identity indexes the Events list. The keys are
		/// static, so all instances share them. A new event needs its own new key; reusing one
		/// would merge two events' handlers.
		/// </summary>
		private static readonly object EVENT_AFTERACTIVATE = new object( );
		private static readonly object EVENT_AFTERCHECK = new object( );
		private static readonly object EVENT_AFTERCOLLAPSE = new object( );
		private static readonly object EVENT_AFTERCOPY = new object( );
		private static readonly object EVENT_AFTERCUT = new object( );
		private static readonly object EVENT_AFTERDELETE = new object( );
		private static readonly object EVENT_AFTEREXPAND = new object( );
		private static readonly object EVENT_AFTERLABELEDIT = new object( );
		private static readonly object EVENT_AFTERPASTE = new object( );
		private static readonly object EVENT_AFTERSELECT = new object( );
		private static readonly object EVENT_BEFOREACTIVATE = new object( );
		private static readonly object EVENT_BEFORECHECK = new object( );
		private static readonly object EVENT_BEFORECOLLAPSE = new object( );
		private static readonly object EVENT_BEFORECOPY = new object( );
		private static readonly object EVENT_BEFORECUT = new object( );
		private static readonly object EVENT_BEFOREDELETE = new object( );
		private static readonly object EVENT_BEFOREEXPAND = new object( );
		private static readonly object EVENT_BEFORELABELEDIT = new object( );
		private static readonly object EVENT_BEFOREPASTE = new object( );
		private static readonly object EVENT_BEFORESELECT = new object( );
		private static readonly object EVENT_PASTEERROR = new object( );
		private static readonly object EVENT_SCROLL = new object( );
		private static readonly object EVENT_SELECTIONDRAGSTART = new object( );
		private static readonly object EVENT_VALIDATELABELEDIT = new object( );
		private static readonly object EVENT_AFTERNODELAYOUTITEMRESIZE = new object( );
		private static readonly object EVENT_AFTERSORTCHANGE = new object( );
		private static readonly object EVENT_BEFORENODELAYOUTITEMRESIZE = new object( );
		private static readonly object EVENT_BEFORESORTCHANGE = new object( );
		private static readonly object EVENT_INITIALIZEDATANODE = new object( );
		private static readonly object EVENT_BEFORENODESCOLLECTIONPOPULATED = new object( );
		private static readonly object EVENT_AFTERNODESCOLLECTIONPOPULATED = new object( );
		private static readonly object EVENT_COLUMNSETGENERATED = new object( );
		private static readonly object EVENT_BEFOREDATASOURCECHANGED = new object( );
		private static readonly object EVENT_BEFORECOLUMNMOVED = new object( );
		private static readonly object EVENT_AFTERCOLUMNMOVED = new object( );
		private static readonly object EVENT_BEFORENODELAYOUTITEMSPANRESIZE = new object( );
		private static readonly object EVENT_AFTERNODELAYOUTITEMSPANRESIZE = new object( );
		private static readonly object EVENT_BEFORECELLACTIVATE = new object( );
		private static readonly object EVENT_BEFORECELLDEACTIVATE = new object( );
		private static readonly object EVENT_AFTERCELLACTIVATE = new object( );
		private static readonly object EVENT_BEFORECELLENTEREDITMODE = new object( );
		private static readonly object EVENT_AFTERCELLENTEREDITMODE = new object( );
		private static readonly object EVENT_BEFORECELLEXITEDITMODE = new object( );
		private static readonly object EVENT_AFTERCELLEXITEDITMODE = new object( );
		private static readonly object EVENT_CELLVALUECHANGED = new object( );
		private static readonly object EVENT_DATAERROR = new object( );
		private static readonly object EVENT_CELLVALIDATIONERROR = new object( );

		#endregion // Event keys

		#region Events

		#region AfterActivate

		/// <summary>
		/// Occurs after a node is activated.
		/// </summary>
		public event AfterNodeChangedEventHandler AfterActivate
		{
			// AddHandler combines the new delegate with any already stored under this key.
			// RemoveHandler removes one matching delegate and leaves the others.
			add { this.Events.AddHandler( EVENT_AFTERACTIVATE, value ); }
			remove { this.Events.RemoveHandler( EVENT_AFTERACTIVATE, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the AfterActivate event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnAfterActivate( NodeEventArgs e )
		{
			// The list returns null when no handler is attached for the key. The null check
			// prevents invoking a missing delegate.
			AfterNodeChangedEventHandler eh = (AfterNodeChangedEventHandler)Events[UltraTree.EVENT_AFTERACTIVATE];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region AfterCheck

		/// <summary>
		/// Occurs after the check state of a node changes.
		/// </summary>
		public event AfterNodeChangedEventHandler AfterCheck
		{
			add { this.Events.AddHandler( EVENT_AFTERCHECK, value ); }
			remove { this.Events.RemoveHandler( EVENT_AFTERCHECK, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the AfterCheck event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnAfterCheck( NodeEventArgs e )
		{
			AfterNodeChangedEventHandler eh = (AfterNodeChangedEventHandler)Events[UltraTree.EVENT_AFTERCHECK];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region AfterCollapse

		/// <summary>
		/// Occurs after a node is collapsed.
		/// </summary>
		public event AfterNodeChangedEventHandler AfterCollapse
		{
			add { this.Events.AddHandler( EVENT_AFTERCOLLAPSE, value ); }
			remove { this.Events.RemoveHandler( EVENT_AFTERCOLLAPSE, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the AfterCollapse event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnAfterCollapse( NodeEventArgs e )
		{
			AfterNodeChangedEventHandler eh = (AfterNodeChangedEventHandler)Events[UltraTree.EVENT_AFTERCOLLAPSE];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region AfterCopy

		/// <summary>
		/// Occurs after nodes are copied.
		/// </summary>
		public event AfterCopyEventHandler AfterCopy
		{
			add { this.Events.AddHandler( EVENT_AFTERCOPY, value ); }
			remove { this.Events.RemoveHandler( EVENT_AFTERCOPY, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the AfterCopy event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnAfterCopy( AfterCopyEventArgs e )
		{
			AfterCopyEventHandler eh = (AfterCopyEventHandler)Events[UltraTree.EVENT_AFTERCOPY];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region AfterCut

		/// <summary>
		/// Occurs after nodes are cut.
		/// </summary>
		public event AfterCutEventHandler AfterCut
		{
			add { this.Events.AddHandler( EVENT_AFTERCUT, value ); }
			remove { this.Events.RemoveHandler( EVENT_AFTERCUT, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the AfterCut event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnAfterCut( AfterCutEventArgs e )
		{
			AfterCutEventHandler eh = (AfterCutEventHandler)Events[UltraTree.EVENT_AFTERCUT];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region AfterDelete

		/// <summary>
		/// Occurs after nodes are deleted.
		/// </summary>
		public event ChangedEventHandler AfterDelete
		{
			add { this.Events.AddHandler( EVENT_AFTERDELETE, value ); }
			remove { this.Events.RemoveHandler( EVENT_AFTERDELETE, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the AfterDelete event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnAfterDelete( System.EventArgs e )
		{
			ChangedEventHandler eh = (ChangedEventHandler)Events[UltraTree.EVENT_AFTERDELETE];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region AfterExpand

		/// <summary>
		/// Occurs after a node is expanded.
		/// </summary>
		public event AfterNodeChangedEventHandler AfterExpand
		{
			add { this.Events.AddHandler( EVENT_AFTEREXPAND, value ); }
			remove { this.Events.RemoveHandler( EVENT_AFTEREXPAND, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the AfterExpand event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnAfterExpand( NodeEventArgs e )
		{
			AfterNodeChangedEventHandler eh = (AfterNodeChangedEventHandler)Events[UltraTree.EVENT_AFTEREXPAND];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region AfterLabelEdit

		/// <summary>
		/// Occurs after the label of a node is edited.
		/// </summary>
		public event AfterNodeChangedEventHandler AfterLabelEdit
		{
			add { this.Events.AddHandler( EVENT_AFTERLABELEDIT, value ); }
			remove { this.Events.RemoveHandler( EVENT_AFTERLABELEDIT, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the AfterLabelEdit event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnAfterLabelEdit( NodeEventArgs e )
		{
			AfterNodeChangedEventHandler eh = (AfterNodeChangedEventHandler)Events[UltraTree.EVENT_AFTERLABELEDIT];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region AfterPaste

		/// <summary>
		/// Occurs after nodes are pasted.
		/// </summary>
		public event AfterPasteEventHandler AfterPaste
		{
			add { this.Events.AddHandler( EVENT_AFTERPASTE, value ); }
			remove { this.Events.RemoveHandler( EVENT_AFTERPASTE, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the AfterPaste event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnAfterPaste( AfterPasteEventArgs e )
		{
			AfterPasteEventHandler eh = (AfterPasteEventHandler)Events[UltraTree.EVENT_AFTERPASTE];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region AfterSelect

		/// <summary>
		/// Occurs after the selection changes.
		/// </summary>
		public event AfterNodeSelectEventHandler AfterSelect
		{
			add { this.Events.AddHandler( EVENT_AFTERSELECT, value ); }
			remove { this.Events.RemoveHandler( EVENT_AFTERSELECT, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the AfterSelect event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnAfterSelect( SelectEventArgs e )
		{
			AfterNodeSelectEventHandler eh = (AfterNodeSelectEventHandler)Events[UltraTree.EVENT_AFTERSELECT];
			if ( eh != null )
				eh( this, e );

			// The selection handlers have already run at this point. An empty set of new
			// selections leaves nothing to resize, so the method returns.
			if ( 0 == e.NewSelections.Count )
				return;

			// The element tree is dirtied at most once, after the loop, and only when at least one
			// newly selected node has its own selected appearance.
			bool selNodeAppChanged = false;
			foreach ( UltraTreeNode node in e.NewSelections )
			{				
				if ( node.HasSelectedNodeAppearance )
				{
					selNodeAppChanged = true;
					// A selected appearance can change the node's size, so its cached size is
					// marked for recalculation.
					node.RecalcSize = true;
				}
			}

			// The UIElement can be null, in which case only the per-node flags are set.
			if ( selNodeAppChanged && null != this.UIElement )
				this.UIElement.DirtyChildElements( );
		}
		#endregion

		#region BeforeActivate

		/// <summary>
		/// Occurs before a node is activated.
		/// </summary>
		public event BeforeNodeChangedEventHandler BeforeActivate
		{
			add { this.Events.AddHandler( EVENT_BEFOREACTIVATE, value ); }
			remove { this.Events.RemoveHandler( EVENT_BEFOREACTIVATE, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the BeforeActivate event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnBeforeActivate( CancelableNodeEventArgs e )
		{
			// The same args object is passed to every handler and remains the caller's reference,
			// so the caller can read back anything the handlers set on it.
			BeforeNodeChangedEventHandler eh = (BeforeNodeChangedEventHandler)Events[UltraTree.EVENT_BEFOREACTIVATE];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region BeforeCheck

		/// <summary>
		/// Occurs before the check state of a node changes.
		/// </summary>
		public event BeforeCheckEventHandler BeforeCheck
		{
			add { this.Events.AddHandler( EVENT_BEFORECHECK, value ); }
			remove { this.Events.RemoveHandler( EVENT_BEFORECHECK, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the BeforeCheck event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnBeforeCheck( BeforeCheckEventArgs e )
		{
			BeforeCheckEventHandler eh = (BeforeCheckEventHandler)Events[UltraTree.EVENT_BEFORECHECK];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region BeforeCollapse

		/// <summary>
		/// Occurs before a node is collapsed.
		/// </summary>
		public event BeforeNodeChangedEventHandler BeforeCollapse
		{
			add { this.Events.AddHandler( EVENT_BEFORECOLLAPSE, value ); }
			remove { this.Events.RemoveHandler( EVENT_BEFORECOLLAPSE, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the BeforeCollapse event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnBeforeCollapse( CancelableNodeEventArgs e )
		{
			BeforeNodeChangedEventHandler eh = (BeforeNodeChangedEventHandler)Events[UltraTree.EVENT_BEFORECOLLAPSE];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region BeforeCopy

		/// <summary>
		/// Occurs before nodes are copied.
		/// </summary>
		public event BeforeCopyEventHandler BeforeCopy
		{
			add { this.Events.AddHandler( EVENT_BEFORECOPY, value ); }
			remove { this.Events.RemoveHandler( EVENT_BEFORECOPY, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the BeforeCopy event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnBeforeCopy( BeforeCopyEventArgs e )
		{
			BeforeCopyEventHandler eh = (BeforeCopyEventHandler)Events[UltraTree.EVENT_BEFORECOPY];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region BeforeCut

		/// <summary>
		/// Occurs before nodes are cut.
		/// </summary>
		public event BeforeCutEventHandler BeforeCut
		{
			add { this.Events.AddHandler( EVENT_BEFORECUT, value ); }
			remove { this.Events.RemoveHandler( EVENT_BEFORECUT, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the BeforeCut event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnBeforeCut( BeforeCutEventArgs e )
		{
			BeforeCutEventHandler eh = (BeforeCutEventHandler)Events[UltraTree.EVENT_BEFORECUT];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region BeforeDelete

		/// <summary>
		/// Occurs before nodes are deleted.
		/// </summary>
		public event BeforeNodeDeleteChangedEventHandler BeforeDelete
		{
			add { this.Events.AddHandler( EVENT_BEFOREDELETE, value ); }
			remove { this.Events.RemoveHandler( EVENT_BEFOREDELETE, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the BeforeDelete event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnBeforeDelete( BeforeNodesDeletedEventArgs e )
		{
			BeforeNodeDeleteChangedEventHandler eh = (BeforeNodeDeleteChangedEventHandler)Events[UltraTree.EVENT_BEFOREDELETE];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region BeforeExpand

		/// <summary>
		/// Occurs before a node is expanded.
		/// </summary>
		public event BeforeNodeChangedEventHandler BeforeExpand
		{
			add { this.Events.AddHandler( EVENT_BEFOREEXPAND, value ); }
			remove { this.Events.RemoveHandler( EVENT_BEFOREEXPAND, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the BeforeExpand event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnBeforeExpand( CancelableNodeEventArgs e )
		{
			BeforeNodeChangedEventHandler eh = (BeforeNodeChangedEventHandler)Events[UltraTree.EVENT_BEFOREEXPAND];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region BeforeLabelEdit

		/// <summary>
		/// Occurs before the label of a node is edited.
		/// </summary>
		public event BeforeNodeChangedEventHandler BeforeLabelEdit
		{
			add { this.Events.AddHandler( EVENT_BEFORELABELEDIT, value ); }
			remove { this.Events.RemoveHandler( EVENT_BEFORELABELEDIT, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the BeforeLabelEdit event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnBeforeLabelEdit( CancelableNodeEventArgs e )
		{
			BeforeNodeChangedEventHandler eh = (BeforeNodeChangedEventHandler)Events[UltraTree.EVENT_BEFORELABELEDIT];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region BeforePaste

		/// <summary>
		/// Occurs before nodes are pasted.
		/// </summary>
		public event BeforePasteEventHandler BeforePaste
		{
			add { this.Events.AddHandler( EVENT_BEFOREPASTE, value ); }
			remove { this.Events.RemoveHandler( EVENT_BEFOREPASTE, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the BeforePaste event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnBeforePaste( BeforePasteEventArgs e )
		{
			BeforePasteEventHandler eh = (BeforePasteEventHandler)Events[UltraTree.EVENT_BEFOREPASTE];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region BeforeSelect

		/// <summary>
		/// Occurs before the selection changes.
		/// </summary>
		public event BeforeNodeSelectEventHandler BeforeSelect
		{
			add { this.Events.AddHandler( EVENT_BEFORESELECT, value ); }
			remove { this.Events.RemoveHandler( EVENT_BEFORESELECT, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the BeforeSelect event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnBeforeSelect( BeforeSelectEventArgs e )
		{
			BeforeNodeSelectEventHandler eh = (BeforeNodeSelectEventHandler)Events[UltraTree.EVENT_BEFORESELECT];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region PasteError

		/// <summary>
		/// Occurs when nodes can't be pasted.
		/// </summary>
		public event PasteErrorEventHandler PasteError
		{
			add { this.Events.AddHandler( EVENT_PASTEERROR, value ); }
			remove { this.Events.RemoveHandler( EVENT_PASTEERROR, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the PasteError event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnPasteError( PasteErrorEventArgs e )
		{
			PasteErrorEventHandler eh = (PasteErrorEventHandler)Events[UltraTree.EVENT_PASTEERROR];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region Scroll

		/// <summary>
		/// Occurs when the tree scrolls.
		/// </summary>
		public event TreeScrollEventHandler Scroll
		{
			add { this.Events.AddHandler( EVENT_SCROLL, value ); }
			remove { this.Events.RemoveHandler( EVENT_SCROLL, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the Scroll event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnScroll( TreeScrollEventArgs e )
		{
			TreeScrollEventHandler eh = (TreeScrollEventHandler)Events[UltraTree.EVENT_SCROLL];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region SelectionDragStart

		/// <summary>
		/// Occurs when the user starts to drag the selection.
		/// </summary>
		public event EventHandler SelectionDragStart
		{
			add { this.Events.AddHandler( EVENT_SELECTIONDRAGSTART, value ); }
			remove { this.Events.RemoveHandler( EVENT_SELECTIONDRAGSTART, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the SelectionDragStart event.
		/// </summary>
		protected virtual void OnSelectionDragStart( )
		{
			// A new EventArgs is created only when at least one handler is attached.
			EventHandler eh = (EventHandler)Events[UltraTree.EVENT_SELECTIONDRAGSTART];
			if ( eh != null )
				eh( this, new EventArgs( ) );
		}
		#endregion

		#region ValidateLabelEdit

		/// <summary>
		/// Occurs when the edited label of a node is validated.
		/// </summary>
		public event ValidateLabelEditEventHandler ValidateLabelEdit
		{
			add { this.Events.AddHandler( EVENT_VALIDATELABELEDIT, value ); }
			remove { this.Events.RemoveHandler( EVENT_VALIDATELABELEDIT, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the ValidateLabelEdit event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnValidateLabelEdit( ValidateLabelEditEventArgs e )
		{
			ValidateLabelEditEventHandler eh = (ValidateLabelEditEventHandler)Events[ EVENT_VALIDATELABELEDIT ];
			if ( null != eh )
				eh( this, e );
		}
		#endregion

		#region AfterNodeLayoutItemResize

		/// <summary>
		/// Occurs after a node layout item is resized.
		/// </summary>
		public event AfterNodeLayoutItemResizeEventHandler AfterNodeLayoutItemResize
		{
			add { this.Events.AddHandler( EVENT_AFTERNODELAYOUTITEMRESIZE, value ); }
			remove { this.Events.RemoveHandler( EVENT_AFTERNODELAYOUTITEMRESIZE, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the AfterNodeLayoutItemResize event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnAfterNodeLayoutItemResize( AfterNodeLayoutItemResizeEventArgs e )
		{
			AfterNodeLayoutItemResizeEventHandler eh = (AfterNodeLayoutItemResizeEventHandler)Events[ EVENT_AFTERNODELAYOUTITEMRESIZE ];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region AfterSortChange

		/// <summary>
		/// Occurs after the sort of a column changes.
		/// </summary>
		public event AfterSortChangeEventHandler AfterSortChange
		{
			add { this.Events.AddHandler( EVENT_AFTERSORTCHANGE, value ); }
			remove { this.Events.RemoveHandler( EVENT_AFTERSORTCHANGE, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the AfterSortChange event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnAfterSortChange( AfterSortChangeEventArgs e )
		{
			AfterSortChangeEventHandler eh = (AfterSortChangeEventHandler)Events[ EVENT_AFTERSORTCHANGE ];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region BeforeNodeLayoutItemResize

		/// <summary>
		/// Occurs before a node layout item is resized.
		/// </summary>
		public event BeforeNodeLayoutItemResizeEventHandler BeforeNodeLayoutItemResize
		{
			add { this.Events.AddHandler( EVENT_BEFORENODELAYOUTITEMRESIZE, value ); }
			remove { this.Events.RemoveHandler( EVENT_BEFORENODELAYOUTITEMRESIZE, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the BeforeNodeLayoutItemResize event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnBeforeNodeLayoutItemResize( BeforeNodeLayoutItemResizeEventArgs e )
		{
			BeforeNodeLayoutItemResizeEventHandler eh = (BeforeNodeLayoutItemResizeEventHandler)Events[ EVENT_BEFORENODELAYOUTITEMRESIZE ];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region BeforeSortChange

		/// <summary>
		/// Occurs before the sort of a column changes.
		/// </summary>
		public event BeforeSortChangeEventHandler BeforeSortChange
		{
			add { this.Events.AddHandler( EVENT_BEFORESORTCHANGE, value ); }
			remove { this.Events.RemoveHandler( EVENT_BEFORESORTCHANGE, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the BeforeSortChange event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnBeforeSortChange( BeforeSortChangeEventArgs e )
		{
			BeforeSortChangeEventHandler eh = (BeforeSortChangeEventHandler)Events[ EVENT_BEFORESORTCHANGE ];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region InitializeDataNode

		/// <summary>
		/// Occurs when a data bound node is initialized.
		/// </summary>
		public event InitializeDataNodeEventHandler InitializeDataNode
		{
			add { this.Events.AddHandler( EVENT_INITIALIZEDATANODE, value ); }
			remove { this.Events.RemoveHandler( EVENT_INITIALIZEDATANODE, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the InitializeDataNode event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnInitializeDataNode( InitializeDataNodeEventArgs e )
		{
			InitializeDataNodeEventHandler eh = (InitializeDataNodeEventHandler)Events[UltraTree.EVENT_INITIALIZEDATANODE];
			if ( eh != null )
				eh( this, e );
		}
		#endregion
		
		#region BeforeDataNodesCollectionPopulated

		/// <summary>
		/// Occurs before a collection of data bound nodes is populated.
		/// </summary>
		public event BeforeDataNodesCollectionPopulatedEventHandler BeforeDataNodesCollectionPopulated
		{
			add { this.Events.AddHandler( EVENT_BEFORENODESCOLLECTIONPOPULATED, value ); }
			remove { this.Events.RemoveHandler( EVENT_BEFORENODESCOLLECTIONPOPULATED, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the BeforeDataNodesCollectionPopulated event.
		/// </summary>
		protected virtual void OnBeforeDataNodesCollectionPopulated( BeforeDataNodesCollectionPopulatedEventArgs e )
		{
			BeforeDataNodesCollectionPopulatedEventHandler eh = (BeforeDataNodesCollectionPopulatedEventHandler)Events[ EVENT_BEFORENODESCOLLECTIONPOPULATED ];
			if ( null != eh )
				eh( this, e );
		}
		#endregion

		#region AfterDataNodesCollectionPopulated

		/// <summary>
		/// Occurs after a collection of data bound nodes is populated.
		/// </summary>
		public event AfterDataNodesCollectionPopulatedEventHandler AfterDataNodesCollectionPopulated
		{
			add { this.Events.AddHandler( EVENT_AFTERNODESCOLLECTIONPOPULATED, value ); }
			remove { this.Events.RemoveHandler( EVENT_AFTERNODESCOLLECTIONPOPULATED, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the AfterDataNodesCollectionPopulated event.
		/// </summary>
		protected virtual void OnAfterDataNodesCollectionPopulated( AfterDataNodesCollectionPopulatedEventArgs e )
		{
			AfterDataNodesCollectionPopulatedEventHandler eh = (AfterDataNodesCollectionPopulatedEventHandler)Events[ EVENT_AFTERNODESCOLLECTIONPOPULATED ];
			if ( null != eh )
				eh( this, e );
		}
		#endregion

		#region ColumnSetGenerated

		/// <summary>
		/// Occurs after a column set is generated.
		/// </summary>
		public event ColumnSetGeneratedEventHandler ColumnSetGenerated
		{
			add { this.Events.AddHandler( EVENT_COLUMNSETGENERATED, value ); }
			remove { this.Events.RemoveHandler( EVENT_COLUMNSETGENERATED, value ); }
		}

		/// <summary>
		/// Raises the ColumnSetGenerated event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnColumnSetGenerated( ColumnSetGeneratedEventArgs e )
		{
			ColumnSetGeneratedEventHandler eh = (ColumnSetGeneratedEventHandler)Events[ UltraTree.EVENT_COLUMNSETGENERATED ];
			if ( null != eh )
				eh( this, e );
		}
		#endregion // ColumnSetGenerated

		#region BeforeDataSourceChanged

		/// <summary>
		/// Occurs before the data source changes.
		/// </summary>
		public event EventHandler BeforeDataSourceChanged
		{
			add { this.Events.AddHandler( EVENT_BEFOREDATASOURCECHANGED, value ); }
			remove { this.Events.RemoveHandler( EVENT_BEFOREDATASOURCECHANGED, value ); }
		}

		/// <summary>
		/// Called when the data source is about to change.
		/// </summary>
		internal void OnBeforeDataSourceChanged( System.EventArgs e )
		{
			// This raiser is internal and not virtual, so derived classes cannot override it as
			// they can the other raisers.
			EventHandler eh = (EventHandler)Events[UltraTree.EVENT_BEFOREDATASOURCECHANGED];
			if ( null != eh )
				eh( this, e );
		}
		#endregion

		#region BeforeColumnMoved

		/// <summary>
		/// Occurs before a column is moved.
		/// </summary>
		public event BeforeColumnMovedEventHandler BeforeColumnMoved
		{
			add { this.Events.AddHandler( EVENT_BEFORECOLUMNMOVED, value ); }
			remove { this.Events.RemoveHandler( EVENT_BEFORECOLUMNMOVED, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the BeforeColumnMoved event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnBeforeColumnMoved( BeforeColumnMovedEventArgs e )
		{
			BeforeColumnMovedEventHandler eh = (BeforeColumnMovedEventHandler)Events[ EVENT_BEFORECOLUMNMOVED ];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region AfterColumnMoved

		/// <summary>
		/// Occurs after a column is moved.
		/// </summary>
		public event AfterColumnMovedEventHandler AfterColumnMoved
		{
			add { this.Events.AddHandler( EVENT_AFTERCOLUMNMOVED, value ); }
			remove { this.Events.RemoveHandler( EVENT_AFTERCOLUMNMOVED, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the AfterColumnMoved event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnAfterColumnMoved( AfterColumnMovedEventArgs e )
		{
			AfterColumnMovedEventHandler eh = (AfterColumnMovedEventHandler)Events[ EVENT_AFTERCOLUMNMOVED ];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region BeforeNodeLayoutItemSpanResize

		/// <summary>
		/// Occurs before the span of a node layout item is resized.
		/// </summary>
		public event BeforeNodeLayoutItemSpanResizeEventHandler BeforeNodeLayoutItemSpanResize
		{
			add { this.Events.AddHandler( EVENT_BEFORENODELAYOUTITEMSPANRESIZE, value ); }
			remove { this.Events.RemoveHandler( EVENT_BEFORENODELAYOUTITEMSPANRESIZE, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the BeforeNodeLayoutItemSpanResize event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnBeforeNodeLayoutItemSpanResize( BeforeNodeLayoutItemSpanResizeEventArgs e )
		{
			BeforeNodeLayoutItemSpanResizeEventHandler eh = (BeforeNodeLayoutItemSpanResizeEventHandler)Events[ EVENT_BEFORENODELAYOUTITEMSPANRESIZE ];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region AfterNodeLayoutItemSpanResize

		/// <summary>
		/// Occurs after the span of a node layout item is resized.
		/// </summary>
		public event AfterNodeLayoutItemSpanResizeEventHandler AfterNodeLayoutItemSpanResize
		{
			add { this.Events.AddHandler( EVENT_AFTERNODELAYOUTITEMSPANRESIZE, value ); }
			remove { this.Events.RemoveHandler( EVENT_AFTERNODELAYOUTITEMSPANRESIZE, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the AfterNodeLayoutItemSpanResize event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnAfterNodeLayoutItemSpanResize( AfterNodeLayoutItemSpanResizeEventArgs e )
		{
			AfterNodeLayoutItemSpanResizeEventHandler eh = (AfterNodeLayoutItemSpanResizeEventHandler)Events[ EVENT_AFTERNODELAYOUTITEMSPANRESIZE ];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region BeforeCellActivate

		/// <summary>
		/// Occurs before a cell is activated.
		/// </summary>
		public event BeforeCellActivateEventHandler BeforeCellActivate
		{
			add { this.Events.AddHandler( EVENT_BEFORECELLACTIVATE, value ); }
			remove { this.Events.RemoveHandler( EVENT_BEFORECELLACTIVATE, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the BeforeCellActivate event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		/// <seealso cref="UltraTree.AfterCellActivate"/>		
		protected virtual void OnBeforeCellActivate( BeforeCellActivateEventArgs e )
		{
			BeforeCellActivateEventHandler eh = (BeforeCellActivateEventHandler)Events[ EVENT_BEFORECELLACTIVATE ];
			if ( eh != null )
				eh( this, e );
		}
		#endregion // BeforeCellActivate

		#region BeforeCellDeactivate

		/// <summary>
		/// Occurs before the active cell is deactivated.
		/// </summary>
		public event BeforeCellDeactivateEventHandler BeforeCellDeactivate
		{
			add { this.Events.AddHandler( EVENT_BEFORECELLDEACTIVATE, value ); }
			remove { this.Events.RemoveHandler( EVENT_BEFORECELLDEACTIVATE, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the BeforeCellDeactivate event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		/// <seealso cref="UltraTree.AfterCellDeactivate"/>				
		protected virtual void OnBeforeCellDeactivate( BeforeCellDeactivateEventArgs e )
		{
			BeforeCellDeactivateEventHandler eh = (BeforeCellDeactivateEventHandler)Events[ EVENT_BEFORECELLDEACTIVATE ];
			if ( eh != null )
				eh( this, e );
		}
		#endregion	// BeforeCellDeactivate

		#region AfterCellActivate

		/// <summary>
		/// Occurs after a cell is activated.
		/// </summary>
		public event EventHandler AfterCellActivate
		{
			add { this.Events.AddHandler( EVENT_AFTERCELLACTIVATE, value ); }
			remove { this.Events.RemoveHandler( EVENT_AFTERCELLACTIVATE, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the AfterCellActivate event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		/// <seealso cref="UltraTree.BeforeCellActivate"/>		
		protected virtual void OnAfterCellActivate( EventArgs e )
		{
			EventHandler eh = (EventHandler)Events[ EVENT_AFTERCELLACTIVATE ];
			if ( null != eh )
				eh( this, e );
		}
		#endregion // AfterCellActivate	

		#region BeforeCellEnterEditMode

		/// <summary>
		/// Occurs before the active cell enters edit mode.
		/// </summary>
		public event BeforeCellEnterEditModeEventHandler BeforeCellEnterEditMode
		{
			add { this.Events.AddHandler( EVENT_BEFORECELLENTEREDITMODE, value ); }
			remove { this.Events.RemoveHandler( EVENT_BEFORECELLENTEREDITMODE, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the BeforeCellEnterEditMode event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		/// <seealso cref="UltraTree.AfterCellEnterEditMode"/>
		/// <seealso cref="UltraTreeNodeCell.IsInEditMode"/>								
		protected virtual void OnBeforeCellEnterEditMode( BeforeCellEnterEditModeEventArgs e )
		{
			BeforeCellEnterEditModeEventHandler eh = (BeforeCellEnterEditModeEventHandler)Events[ EVENT_BEFORECELLENTEREDITMODE ];
			if ( eh != null )
				eh( this, e );
		}
		#endregion // BeforeCellEnterEditMode

		#region AfterCellEnterEditMode

		/// <summary>
		/// Called after the active cell has entered edit mode.
		/// </summary>
		/// <seealso cref="UltraTree.BeforeCellEnterEditMode"/>
		/// <seealso cref="UltraTreeNodeCell.IsInEditMode"/>								
		[LocalizedDescription("LD_E_UltraTree_AfterCellEnterEditMode")]
		[LocalizedCategory("LC_Behavior")]
		public event AfterCellEnterEditModeEventHandler AfterCellEnterEditMode
		{
			add { this.Events.AddHandler( EVENT_AFTERCELLENTEREDITMODE, value ); }
			remove { this.Events.RemoveHandler( EVENT_AFTERCELLENTEREDITMODE, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the AfterCellEnterEditMode event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		/// <seealso cref="UltraTree.BeforeCellEnterEditMode"/>
		/// <seealso cref="UltraTreeNodeCell.IsInEditMode"/>								
		protected virtual void OnAfterCellEnterEditMode( AfterCellEnterEditModeEventArgs e )
		{
			AfterCellEnterEditModeEventHandler eh = (AfterCellEnterEditModeEventHandler)Events[ EVENT_AFTERCELLENTEREDITMODE ];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region BeforeCellExitEditMode
		
		/// <summary>
		/// Called before the active cell exits edit mode.
		/// </summary>
		/// <seealso cref="UltraTree.AfterCellExitEditMode"/>
		/// <seealso cref="UltraTreeNodeCell.IsInEditMode"/>								
		[LocalizedDescription("LD_E_UltraTree_BeforeCellExitEditMode")]
		[LocalizedCategory("LC_Behavior")]
		public event BeforeCellExitEditModeEventHandler BeforeCellExitEditMode
		{
			add { this.Events.AddHandler( EVENT_BEFORECELLEXITEDITMODE, value ); }
			remove { this.Events.RemoveHandler( EVENT_BEFORECELLEXITEDITMODE, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the BeforeCellExitEditMode event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		/// <seealso cref="UltraTree.AfterCellExitEditMode"/>
		/// <seealso cref="UltraTreeNodeCell.IsInEditMode"/>										
		protected virtual void OnBeforeCellExitEditMode( BeforeCellExitEditModeEventArgs e )
		{
			BeforeCellExitEditModeEventHandler eh = (BeforeCellExitEditModeEventHandler)Events[ EVENT_BEFORECELLEXITEDITMODE ];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region AfterCellExitEditMode

		/// <summary>
		/// Called after the active cell exits edit mode.
		/// </summary>
		/// <seealso cref="UltraTree.BeforeCellExitEditMode"/>
		/// <seealso cref="UltraTreeNodeCell.IsInEditMode"/>								
		[LocalizedDescription("LD_E_UltraTree_AfterCellExitEditMode")]
		[LocalizedCategory("LC_Behavior")]
		public event AfterCellExitEditModeEventHandler AfterCellExitEditMode
		{
			add { this.Events.AddHandler( EVENT_AFTERCELLEXITEDITMODE, value ); }
			remove { this.Events.RemoveHandler( EVENT_AFTERCELLEXITEDITMODE, value ); }
		}

		/// <summary>
		/// Internal overridable method for raising the AfterCellExitEditMode event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		/// <seealso cref="UltraTree.BeforeCellExitEditMode"/>
		/// <seealso cref="UltraTreeNodeCell.IsInEditMode"/>								
		protected virtual void OnAfterCellExitEditMode( AfterCellExitEditModeEventArgs e )
		{
			AfterCellExitEditModeEventHandler eh = (AfterCellExitEditModeEventHandler)Events[ EVENT_AFTERCELLEXITEDITMODE ];
			if ( eh != null )
				eh( this, e );
		}
		#endregion	// AfterCellExitEditMode

		#region CellValueChanged

		/// <summary>
		/// Raised after the cell's value has changed.
		/// </summary>
		/// <seealso cref="UltraTreeNodeCell.Value"/>
		/// <seealso cref="UltraTreeNodeCell.Text"/>
		[LocalizedDescription("LD_E_UltraTree_CellValueChanged")]
		[LocalizedCategory("LC_Data")]
		public event CellValueChangedEventHandler CellValueChanged
		{
			add { this.Events.AddHandler( EVENT_CELLVALUECHANGED, value ); }
			remove { this.Events.RemoveHandler( EVENT_CELLVALUECHANGED, value ); }
		}

		/// <summary>
		/// Invoked after the cell's value has changed.
		/// </summary>
		/// <param name="e">Event arugments.</param>
		protected virtual void OnCellValueChanged( CellValueChangedEventArgs e )
		{
			CellValueChangedEventHandler eh = (CellValueChangedEventHandler)Events[ EVENT_CELLVALUECHANGED ];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region DataError

		/// <summary>
		/// Event that is fired when an exception is thrown during a data update operation for a cell editor. 
		/// </summary>
		/// <seealso cref="DataErrorEventArgs"/>
		[LocalizedDescription("LD_E_UltraTree_DataError")]
		[LocalizedCategory("LC_Data")]
		public event DataErrorEventHandler DataError
		{
			add { this.Events.AddHandler( EVENT_DATAERROR, value ); }
			remove { this.Events.RemoveHandler( EVENT_DATAERROR, value ); }
		}

		/// <summary>
		/// Invoked when an exception is thrown during a data update operation for a cell editor. 
		/// </summary>
		/// <param name="e">Event arugments.</param>
		/// <seealso cref="DataErrorEventArgs"/>
		protected virtual void OnDataError( DataErrorEventArgs e )
		{
			DataErrorEventHandler eh = (DataErrorEventHandler)Events[ EVENT_DATAERROR ];
			if ( eh != null )
				eh( this, e );
		}
		#endregion // DataError

		#region CellValidationError

		/// <summary>
		/// Event that is invoked when a user enters an invalid value for a cell or if the column has
		/// an associated editor and if we fail to convert the text in the edit control to the value
		/// accepted by the cell. Can be useful for protecting a user from certain input types.
		/// </summary>
		/// <seealso cref="CellValidationErrorEventArgs"/>
		[LocalizedDescription("LD_E_UltraTree_CellValidationError")]
		[LocalizedCategory("LC_Data")]
		public event CellValidationErrorEventHandler CellValidationError
		{
			add { this.Events.AddHandler( EVENT_CELLVALIDATIONERROR, value ); }
			remove { this.Events.RemoveHandler( EVENT_CELLVALIDATIONERROR, value ); }
		}

		/// <summary>
		/// Invokes the CellValidationError event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnCellValidationError( CellValidationErrorEventArgs e )
		{
			CellValidationErrorEventHandler eh = (CellValidationErrorEventHandler)Events[ EVENT_CELLVALIDATIONERROR ];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#endregion Events

		#region Public Properties

		#region About

		/// <summary>
		/// Displays the About dialog at design time.
		/// </summary>
		[Editor(typeof(Infragistics.Shared.AboutDialogEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[DesignOnly(true)]
		[LocalizedDescription("LD_UltraTree_P_About")]
		[LocalizedCategory("LC_Design")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ParenthesizePropertyName(true)]
		public object About
		{
			get
			{
				// Always returns null. The property exists only so the designer can show the About
				// dialog through its editor, and it is hidden from serialization.
				return null;
			}
		}

		#endregion // About

		#endregion Public Properties

		#region Private Properties

		/// <summary>
		/// Delegate for catching sub object property changed notifications.
		/// </summary>
		protected Infragistics.Shared.SubObjectPropChangeEventHandler SubObjectPropChangeHandler
		{
			get
			{
				// The delegate is created on first use and cached. Every later access returns the
				// same instance, so hooking and unhooking sub objects always use one handler
				// object.
				if ( this.subObjectPropChangeHandler == null )
				{
					// The cached delegate routes every sub object notification into
					// OnSubObjectPropChanged.
					this.subObjectPropChangeHandler = new Infragistics.Shared.SubObjectPropChangeEventHandler( this.OnSubObjectPropChanged );
				}

				return this.subObjectPropChangeHandler;
			}
		}
	
		#endregion Private Properties

		#region Methods

		#region Infragistics.Shared.IUltraLicensed interface methods

		Infragistics.Shared.UltraLicense Infragistics.Shared.IUltraLicensedComponent.License
		{
			// This is an explicit interface implementation, so the license is reachable only
			// through an IUltraLicensedComponent reference.
			get { return this.license; }
		}
		#endregion //Infragistics.Shared.IUltraLicensed interface methods

		#region OnSubObjectPropChanged

		/// <summary>
		/// Event handler for sub objects prop change notifications. This is what is used by the tree for determining
		/// whether to dirty metrics, element tree or redraw the control in a timer.
		/// </summary>
		/// <param name="propChangeInfo"> Contains information about the change.</param>
		protected void OnSubObjectPropChanged( Infragistics.Shared.PropChangeInfo propChangeInfo )
		{
			// When initializing don't do all the stuff that needs to be done
			// after initialization.
			//
			if ( this.initializing )
				return;

			if ( propChangeInfo.PropId is PropertyIds )
			{
				// Check for changes in the column settings properties first.
				//
				if (    null != propChangeInfo.FindPropId( PropertyIds.Columns )
					|| null != propChangeInfo.FindPropId( PropertyIds.ColumnSet )
					|| null != propChangeInfo.FindPropId( PropertyIds.ColumnSets )
					|| null != propChangeInfo.FindPropId( PropertyIds.ShowColumns ) )
				{
					this.OnColumnSettingsChanged( propChangeInfo );
					return;
				}

				// The cast cannot fail because the check above has already confirmed that PropId
				// is a PropertyIds value. Column-related ids are handled before this point and
				// return early, so they never reach the chain below.
				PropertyIds propId = (PropertyIds)propChangeInfo.PropId;

				// All of these ids can change the size or layout of a node. Bumping the metrics
				// version makes previously computed node metrics count as stale. No other action
				// is taken at this level.
				if ( PropertyIds.ItemHeight == propId
						|| PropertyIds.ActiveNodeAppearance == propId
						|| PropertyIds.ExpandedNodeAppearance == propId
						|| PropertyIds.HotTrackingNodeAppearance == propId
						|| PropertyIds.NodeAppearance == propId
						|| PropertyIds.SelectedNodeAppearance == propId
						|| PropertyIds.BorderStyleNode == propId
						|| PropertyIds.LeftImages == propId
						|| PropertyIds.NodeStyle == propId
						|| PropertyIds.ReserveCheckBoxSpace == propId
						|| PropertyIds.ReserveImageSpace == propId
						|| PropertyIds.ImageSize == propId
						|| PropertyIds.ShowExpansionIndicator == propId
						|| PropertyIds.RightImages == propId
						|| PropertyIds.Editor == propId 
						|| PropertyIds.MaxLabelWidth == propId
						|| PropertyIds.MaxLabelHeight == propId
						|| PropertyIds.Multiline == propId
						|| PropertyIds.UseEditor == propId
						|| PropertyIds.ShowEditorButtons == propId
						)				
				{
					this.BumpMetricsVersion( );
				}
				else if ( PropertyIds.SortComparer == propId || PropertyIds.Sort == propId )
				{
					// Both a new comparer and a new sort setting change the node order, so they
					// share one handler.
					this.OnSortCriteriaChanged( );
				}
				else if ( PropertyIds.ShowBandNodes == propId )
				{
					// ShowBandNodes changes which band nodes exist in the root collection, so the
					// nodes are asked to refresh them directly.
					this.Nodes.RefreshShowBandNode( );
				}
			}

			// Only one branch of this chain runs. Each branch maps the sub object that raised the
			// change to the control's own property id, so listeners on the control see the change
			// under that id. A change whose source matches none of these fields is not forwarded.
			if ( propChangeInfo.Source == this.overrideObj )
			{
				base.NotifyPropChange( PropertyIds.Override, propChangeInfo );
			} 
			else if ( this.HasAppearance && propChangeInfo.Source == this.appearanceHolder.RootAppearance )
			{
				base.NotifyPropChange( PropertyIds.Appearance, propChangeInfo );
			}
			else if ( propChangeInfo.Source == this.appearances )
			{
				base.NotifyPropChange( PropertyIds.Appearances, propChangeInfo );
			}
			else if ( propChangeInfo.Source == this.nodes )
			{
				base.NotifyPropChange( PropertyIds.Nodes, propChangeInfo );
			}
			else if ( propChangeInfo.Source == this.nodeLevelOverrides )
			{
				// Node level overrides aren't using virtual properties. Thus check to see
				// if the property changed was ItemHeight or ActiveNodeAppearance and
				// dirty the appearances.
				// 
				PropChangeInfo trigger = propChangeInfo.Trigger;
				// Only changes triggered by an Override object are examined here. The trigger's
				// PropId is cast to PropertyIds on the assumption that an Override reports
				// PropertyIds values.
				if ( null != trigger && trigger.Source is Override )
				{
					PropertyIds id = (PropertyIds)trigger.PropId;
					if ( PropertyIds.ItemHeight == id
						|| PropertyIds.ActiveNodeAppearance == id
						|| PropertyIds.ExpandedNodeAppearance == id
						|| PropertyIds.HotTrackingNodeAppearance == id
						|| PropertyIds.NodeAppearance == id
						|| PropertyIds.SelectedNodeAppearance == id
						|| PropertyIds.BorderStyleNode == id
						|| PropertyIds.NodeStyle == id
						|| PropertyIds.ReserveCheckBoxSpace == id
						|| PropertyIds.ReserveImageSpace == id
						|| PropertyIds.ImageSize == id
						|| PropertyIds.ShowExpansionIndicator == id
						|| PropertyIds.MaxLabelWidth == id
						|| PropertyIds.MaxLabelHeight == id
						|| PropertyIds.Multiline == id
						|| PropertyIds.Editor == id
						|| PropertyIds.UseEditor == id
						|| PropertyIds.ShowEditorButtons == id
						)
					{
						// Unlike the control-level branch above, this path also dirties the child
						// elements.
						this.BumpMetricsVersion( );
						// If a property on the override changes, then call DirtyChildElements
						// so the elements are regenerated to reflect the changes.
						// 
						this.UIElement.DirtyChildElements( );
					} 
					else if ( PropertyIds.SortComparer == id || PropertyIds.Sort == id )
					{
						// Re-sorting is skipped when there are no root nodes, since there is
						// nothing to reorder.
						if ( null != this.nodes && this.nodes.Count > 0 )
							this.OnSortCriteriaChanged( );
					}
				}

				// This forward runs whether or not a trigger was found or matched, so
				// NodeLevelOverrides listeners see every change from that collection.
				base.NotifyPropChange( PropertyIds.NodeLevelOverrides, propChangeInfo );
			}
			else if ( this.scrollbarLook == propChangeInfo.Source )
			{
				base.NotifyPropChange( PropertyIds.ScrollBarLook, propChangeInfo );
			}
			else if ( this.columnSettings == propChangeInfo.Source )
			{
				// A change raised by the column settings object itself is handled the same way as
				// a column id found in the change info above.
				this.OnColumnSettingsChanged( propChangeInfo );
			}
		}

		#endregion // OnSubObjectPropChanged

		#region OnColumnSettingsChanged

		private void OnColumnSettingsChanged( Infragistics.Shared.PropChangeInfo propChangeInfo )
		{
			// Column changes can alter the total scrollable extent, so the scroll size is marked
			// for recalculation before anything else.
			this.VisibleNodesManager.IsScrollSizeDirty = true;					
			// The flag passed to BumpMetricsVersion is true only when SortType is part of this
			// change. Every other column change passes false.
			bool metricsDirty = null != propChangeInfo.FindPropId( PropertyIds.SortType );

			// When AllowCellEdit changes, the active cell may no longer be allowed. It is checked
			// before the metrics and elements are rebuilt.
			if ( null != propChangeInfo.FindPropId( PropertyIds.AllowCellEdit ) )
				this.VerifyActiveCell( );

			this.BumpMetricsVersion( metricsDirty );

			// Passing true dirties the child elements of the control's element. The null check
			// covers the case where the control has no UIElement.
			if ( null != this.UIElement )
				this.UIElement.DirtyChildElements( true );

			// This notification is sent on every path into this method, including the early return
			// in OnSubObjectPropChanged.
			base.NotifyPropChange( PropertyIds.ColumnSettings, propChangeInfo );			
		}

		#endregion // OnColumnSettingsChanged

		#region VerifyActiveCell
		
		/// <summary>
		/// Clears the active cell when its column no longer lets that cell be activated for the
		/// active node. It does nothing when there is no active cell column or no active node.
		/// </summary>
		internal void VerifyActiveCell( )
		{
			if ( null != this.activeCellColumn && null != this.ActiveNode )
			{
				// If column.AllowCellEdit is set to no, then cease being in the cell.
				if ( ! this.activeCellColumn.SettingsResolved.CanActivateCell( this.ActiveNode ) )
					this.ActiveCell = null;
			}
		}

		#endregion // VerifyActiveCell

		#endregion // Methods
	}
}
