using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinTree
{
	/// <summary>Event arguments of AfterActivate, AfterCheck, AfterCollapse, AfterExpand and AfterLabelEdit.</summary>
	public class NodeEventArgs : EventArgs { }

	/// <summary>Event arguments of AfterCopy.</summary>
	public class AfterCopyEventArgs : EventArgs { }

	/// <summary>Event arguments of AfterCut.</summary>
	public class AfterCutEventArgs : EventArgs { }

	/// <summary>Event arguments of AfterPaste.</summary>
	public class AfterPasteEventArgs : EventArgs { }

	/// <summary>Event arguments of AfterSelect: the nodes selected.</summary>
	public class SelectEventArgs : EventArgs
	{
		/// <summary>Creates the arguments of the nodes selected.</summary>
		public SelectEventArgs( SelectedNodesCollection newSelections )
		{
			this.NewSelections = newSelections;
		}

		/// <summary>The nodes selected.</summary>
		public SelectedNodesCollection NewSelections { get; private set; }
	}

	/// <summary>Event arguments of BeforeActivate, BeforeCollapse, BeforeExpand and BeforeLabelEdit.</summary>
	public class CancelableNodeEventArgs : CancelEventArgs { }

	/// <summary>Event arguments of BeforeCheck.</summary>
	public class BeforeCheckEventArgs : CancelEventArgs { }

	/// <summary>Event arguments of BeforeCopy.</summary>
	public class BeforeCopyEventArgs : CancelEventArgs { }

	/// <summary>Event arguments of BeforeCut.</summary>
	public class BeforeCutEventArgs : CancelEventArgs { }

	/// <summary>Event arguments of BeforeDelete.</summary>
	public class BeforeNodesDeletedEventArgs : CancelEventArgs { }

	/// <summary>Event arguments of BeforePaste.</summary>
	public class BeforePasteEventArgs : CancelEventArgs { }

	/// <summary>Event arguments of BeforeSelect.</summary>
	public class BeforeSelectEventArgs : CancelEventArgs { }

	/// <summary>Event arguments of PasteError.</summary>
	public class PasteErrorEventArgs : EventArgs { }

	/// <summary>Event arguments of Scroll.</summary>
	public class TreeScrollEventArgs : EventArgs { }

	/// <summary>Event arguments of ValidateLabelEdit.</summary>
	public class ValidateLabelEditEventArgs : EventArgs { }

	/// <summary>Event arguments of AfterNodeLayoutItemResize.</summary>
	public class AfterNodeLayoutItemResizeEventArgs : EventArgs { }

	/// <summary>Event arguments of AfterSortChange.</summary>
	public class AfterSortChangeEventArgs : EventArgs { }

	/// <summary>Event arguments of BeforeNodeLayoutItemResize.</summary>
	public class BeforeNodeLayoutItemResizeEventArgs : CancelEventArgs { }

	/// <summary>Event arguments of BeforeSortChange.</summary>
	public class BeforeSortChangeEventArgs : CancelEventArgs { }

	/// <summary>Event arguments of InitializeDataNode.</summary>
	public class InitializeDataNodeEventArgs : EventArgs { }

	/// <summary>Event arguments of BeforeDataNodesCollectionPopulated.</summary>
	public class BeforeDataNodesCollectionPopulatedEventArgs : CancelEventArgs { }

	/// <summary>Event arguments of AfterDataNodesCollectionPopulated.</summary>
	public class AfterDataNodesCollectionPopulatedEventArgs : EventArgs { }

	/// <summary>Event arguments of ColumnSetGenerated.</summary>
	public class ColumnSetGeneratedEventArgs : EventArgs { }

	/// <summary>Event arguments of BeforeColumnMoved.</summary>
	public class BeforeColumnMovedEventArgs : CancelEventArgs { }

	/// <summary>Event arguments of AfterColumnMoved.</summary>
	public class AfterColumnMovedEventArgs : EventArgs { }

	/// <summary>Event arguments of BeforeNodeLayoutItemSpanResize.</summary>
	public class BeforeNodeLayoutItemSpanResizeEventArgs : CancelEventArgs { }

	/// <summary>Event arguments of AfterNodeLayoutItemSpanResize.</summary>
	public class AfterNodeLayoutItemSpanResizeEventArgs : EventArgs { }

	/// <summary>Event arguments of BeforeCellActivate.</summary>
	public class BeforeCellActivateEventArgs : CancelEventArgs { }

	/// <summary>Event arguments of BeforeCellDeactivate.</summary>
	public class BeforeCellDeactivateEventArgs : CancelEventArgs { }

	/// <summary>Event arguments of BeforeCellEnterEditMode.</summary>
	public class BeforeCellEnterEditModeEventArgs : CancelEventArgs { }

	/// <summary>Event arguments of AfterCellEnterEditMode.</summary>
	public class AfterCellEnterEditModeEventArgs : EventArgs { }

	/// <summary>Event arguments of BeforeCellExitEditMode.</summary>
	public class BeforeCellExitEditModeEventArgs : CancelEventArgs { }

	/// <summary>Event arguments of AfterCellExitEditMode.</summary>
	public class AfterCellExitEditModeEventArgs : EventArgs { }

	/// <summary>Event arguments of CellValueChanged.</summary>
	public class CellValueChangedEventArgs : EventArgs { }

	/// <summary>Event arguments of DataError.</summary>
	public class DataErrorEventArgs : EventArgs { }

	/// <summary>Event arguments of CellValidationError.</summary>
	public class CellValidationErrorEventArgs : EventArgs { }

	/// <summary>A collection of selected nodes.</summary>
	public class SelectedNodesCollection : Collection<UltraTreeNode> { }

	/// <summary>Handles AfterActivate, AfterCheck, AfterCollapse, AfterExpand and AfterLabelEdit.</summary>
	public delegate void AfterNodeChangedEventHandler( object sender, NodeEventArgs e );

	/// <summary>Handles AfterCopy.</summary>
	public delegate void AfterCopyEventHandler( object sender, AfterCopyEventArgs e );

	/// <summary>Handles AfterCut.</summary>
	public delegate void AfterCutEventHandler( object sender, AfterCutEventArgs e );

	/// <summary>Handles AfterDelete.</summary>
	public delegate void ChangedEventHandler( object sender, EventArgs e );

	/// <summary>Handles AfterPaste.</summary>
	public delegate void AfterPasteEventHandler( object sender, AfterPasteEventArgs e );

	/// <summary>Handles AfterSelect.</summary>
	public delegate void AfterNodeSelectEventHandler( object sender, SelectEventArgs e );

	/// <summary>Handles BeforeActivate, BeforeCollapse, BeforeExpand and BeforeLabelEdit.</summary>
	public delegate void BeforeNodeChangedEventHandler( object sender, CancelableNodeEventArgs e );

	/// <summary>Handles BeforeCheck.</summary>
	public delegate void BeforeCheckEventHandler( object sender, BeforeCheckEventArgs e );

	/// <summary>Handles BeforeCopy.</summary>
	public delegate void BeforeCopyEventHandler( object sender, BeforeCopyEventArgs e );

	/// <summary>Handles BeforeCut.</summary>
	public delegate void BeforeCutEventHandler( object sender, BeforeCutEventArgs e );

	/// <summary>Handles BeforeDelete.</summary>
	public delegate void BeforeNodeDeleteChangedEventHandler( object sender, BeforeNodesDeletedEventArgs e );

	/// <summary>Handles BeforePaste.</summary>
	public delegate void BeforePasteEventHandler( object sender, BeforePasteEventArgs e );

	/// <summary>Handles BeforeSelect.</summary>
	public delegate void BeforeNodeSelectEventHandler( object sender, BeforeSelectEventArgs e );

	/// <summary>Handles PasteError.</summary>
	public delegate void PasteErrorEventHandler( object sender, PasteErrorEventArgs e );

	/// <summary>Handles Scroll.</summary>
	public delegate void TreeScrollEventHandler( object sender, TreeScrollEventArgs e );

	/// <summary>Handles ValidateLabelEdit.</summary>
	public delegate void ValidateLabelEditEventHandler( object sender, ValidateLabelEditEventArgs e );

	/// <summary>Handles AfterNodeLayoutItemResize.</summary>
	public delegate void AfterNodeLayoutItemResizeEventHandler( object sender, AfterNodeLayoutItemResizeEventArgs e );

	/// <summary>Handles AfterSortChange.</summary>
	public delegate void AfterSortChangeEventHandler( object sender, AfterSortChangeEventArgs e );

	/// <summary>Handles BeforeNodeLayoutItemResize.</summary>
	public delegate void BeforeNodeLayoutItemResizeEventHandler( object sender, BeforeNodeLayoutItemResizeEventArgs e );

	/// <summary>Handles BeforeSortChange.</summary>
	public delegate void BeforeSortChangeEventHandler( object sender, BeforeSortChangeEventArgs e );

	/// <summary>Handles InitializeDataNode.</summary>
	public delegate void InitializeDataNodeEventHandler( object sender, InitializeDataNodeEventArgs e );

	/// <summary>Handles BeforeDataNodesCollectionPopulated.</summary>
	public delegate void BeforeDataNodesCollectionPopulatedEventHandler( object sender, BeforeDataNodesCollectionPopulatedEventArgs e );

	/// <summary>Handles AfterDataNodesCollectionPopulated.</summary>
	public delegate void AfterDataNodesCollectionPopulatedEventHandler( object sender, AfterDataNodesCollectionPopulatedEventArgs e );

	/// <summary>Handles ColumnSetGenerated.</summary>
	public delegate void ColumnSetGeneratedEventHandler( object sender, ColumnSetGeneratedEventArgs e );

	/// <summary>Handles BeforeColumnMoved.</summary>
	public delegate void BeforeColumnMovedEventHandler( object sender, BeforeColumnMovedEventArgs e );

	/// <summary>Handles AfterColumnMoved.</summary>
	public delegate void AfterColumnMovedEventHandler( object sender, AfterColumnMovedEventArgs e );

	/// <summary>Handles BeforeNodeLayoutItemSpanResize.</summary>
	public delegate void BeforeNodeLayoutItemSpanResizeEventHandler( object sender, BeforeNodeLayoutItemSpanResizeEventArgs e );

	/// <summary>Handles AfterNodeLayoutItemSpanResize.</summary>
	public delegate void AfterNodeLayoutItemSpanResizeEventHandler( object sender, AfterNodeLayoutItemSpanResizeEventArgs e );

	/// <summary>Handles BeforeCellActivate.</summary>
	public delegate void BeforeCellActivateEventHandler( object sender, BeforeCellActivateEventArgs e );

	/// <summary>Handles BeforeCellDeactivate.</summary>
	public delegate void BeforeCellDeactivateEventHandler( object sender, BeforeCellDeactivateEventArgs e );

	/// <summary>Handles BeforeCellEnterEditMode.</summary>
	public delegate void BeforeCellEnterEditModeEventHandler( object sender, BeforeCellEnterEditModeEventArgs e );

	/// <summary>Handles AfterCellEnterEditMode.</summary>
	public delegate void AfterCellEnterEditModeEventHandler( object sender, AfterCellEnterEditModeEventArgs e );

	/// <summary>Handles BeforeCellExitEditMode.</summary>
	public delegate void BeforeCellExitEditModeEventHandler( object sender, BeforeCellExitEditModeEventArgs e );

	/// <summary>Handles AfterCellExitEditMode.</summary>
	public delegate void AfterCellExitEditModeEventHandler( object sender, AfterCellExitEditModeEventArgs e );

	/// <summary>Handles CellValueChanged.</summary>
	public delegate void CellValueChangedEventHandler( object sender, CellValueChangedEventArgs e );

	/// <summary>Handles DataError.</summary>
	public delegate void DataErrorEventHandler( object sender, DataErrorEventArgs e );

	/// <summary>Handles CellValidationError.</summary>
	public delegate void CellValidationErrorEventHandler( object sender, CellValidationErrorEventArgs e );
}
