namespace Infragistics.Win.UltraWinTree
{
	/// <summary>
	/// The ids of the tree's properties, under which their changes are reported.
	/// </summary>
	public enum PropertyIds
	{
		ActiveNodeAppearance, AllowCellEdit, Appearance, Appearances, BorderStyleNode, ColumnSet, ColumnSets, ColumnSettings, Columns,
		Editor, ExpandedNodeAppearance, HotTrackingNodeAppearance, ImageSize, ItemHeight, LeftImages, MaxLabelHeight, MaxLabelWidth,
		Multiline, NodeAppearance, NodeLevelOverrides, NodeStyle, Nodes, Override, ReserveCheckBoxSpace, ReserveImageSpace, RightImages,
		ScrollBarLook, SelectedNodeAppearance, ShowBandNodes, ShowColumns, ShowEditorButtons, ShowExpansionIndicator, Sort, SortComparer,
		SortType, UseEditor
	}
}
