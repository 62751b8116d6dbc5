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
		#region Events

		#region AfterActivate

		/// <summary>
		/// Internal overridable method for raising the AfterActivate event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnAfterActivate( NodeEventArgs e )
		{
			AfterNodeChangedEventHandler eh = (AfterNodeChangedEventHandler)Events[UltraTree.EVENT_AFTERACTIVATE];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region AfterCheck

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
		/// Internal overridable method for raising the AfterSelect event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnAfterSelect( SelectEventArgs e )
		{
			AfterNodeSelectEventHandler eh = (AfterNodeSelectEventHandler)Events[UltraTree.EVENT_AFTERSELECT];
			if ( eh != null )
				eh( this, e );

			if ( 0 == e.NewSelections.Count )
				return;

			bool selNodeAppChanged = false;
			foreach ( UltraTreeNode node in e.NewSelections )
			{				
				if ( node.HasSelectedNodeAppearance )
				{
					selNodeAppChanged = true;
					node.RecalcSize = true;
				}
			}

			if ( selNodeAppChanged && null != this.UIElement )
				this.UIElement.DirtyChildElements( );
		}
		#endregion

		#region BeforeActivate

		/// <summary>
		/// Internal overridable method for raising the BeforeActivate event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnBeforeActivate( CancelableNodeEventArgs e )
		{
			BeforeNodeChangedEventHandler eh = (BeforeNodeChangedEventHandler)Events[UltraTree.EVENT_BEFOREACTIVATE];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region BeforeCheck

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
		/// Internal overridable method for raising the BeforeDelete event.
		/// </summary>
		/// <param name="e">Event arguments object.</param>
		protected virtual void OnBeforeDelete( BeforeNodesDeletedEventArgs e )
		{
			Infragistics.Win.UltraWinTree.BeforeNodeDeleteChangedEventHandler eh = (BeforeNodeDeleteChangedEventHandler)Events[UltraTree.EVENT_BEFOREDELETE];
			if ( eh != null )
				eh( this, e );
		}
		#endregion

		#region BeforeExpand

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
		/// Internal overridable method for raising the SelectionDragStart event.
		/// </summary>
		protected virtual void OnSelectionDragStart( )
		{
			EventHandler eh = (EventHandler)Events[UltraTree.EVENT_SELECTIONDRAGSTART];
			if ( eh != null )
				eh( this, new EventArgs( ) );
		}
		#endregion

		#region ValidateLabelEdit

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
		/// Called when the data source is about to change.
		/// </summary>
		internal void OnBeforeDataSourceChanged( System.EventArgs e )
		{
			EventHandler eh = (EventHandler)Events[UltraTree.EVENT_BEFOREDATASOURCECHANGED];
			if ( null != eh )
				eh( this, e );
		}
		#endregion

		#region BeforeColumnMoved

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
				if ( this.subObjectPropChangeHandler == null )
				{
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

				PropertyIds propId = (PropertyIds)propChangeInfo.PropId;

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
					this.OnSortCriteriaChanged( );
				}
				else if ( PropertyIds.ShowBandNodes == (PropertyIds)propChangeInfo.PropId )
				{
					this.Nodes.RefreshShowBandNode( );
				}
			}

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
						this.BumpMetricsVersion( );
						// If a property on the override changes, then call DirtyChildElements
						// so the elements are regenerated to reflect the changes.
						// 
						this.UIElement.DirtyChildElements( );
					} 
					else if ( PropertyIds.SortComparer == id || PropertyIds.Sort == id )
					{
						if ( null != this.nodes && this.nodes.Count > 0 )
							this.OnSortCriteriaChanged( );
					}
				}

				base.NotifyPropChange( PropertyIds.NodeLevelOverrides, propChangeInfo );
			}
			else if ( this.scrollbarLook == propChangeInfo.Source )
			{
				base.NotifyPropChange( PropertyIds.ScrollBarLook, propChangeInfo );
			}
			else if ( this.columnSettings == propChangeInfo.Source )
			{
				this.OnColumnSettingsChanged( propChangeInfo );
			}
		}

		#endregion // OnSubObjectPropChanged

		#region OnColumnSettingsChanged

		private void OnColumnSettingsChanged( Infragistics.Shared.PropChangeInfo propChangeInfo )
		{
			this.VisibleNodesManager.IsScrollSizeDirty = true;					
			bool metricsDirty = null != propChangeInfo.FindPropId( PropertyIds.SortType );

			if ( null != propChangeInfo.FindPropId( PropertyIds.AllowCellEdit ) )
				this.VerifyActiveCell( );

			this.BumpMetricsVersion( metricsDirty );

			if ( null != this.UIElement )
				this.UIElement.DirtyChildElements( true );

			base.NotifyPropChange( PropertyIds.ColumnSettings, propChangeInfo );			
		}

		#endregion // OnColumnSettingsChanged

		#region VerifyActiveCell
		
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
