namespace Infragistics.Win.UltraWinTree
{
	/// <summary>
	/// Keeps the state of the tree's visible nodes.
	/// </summary>
	internal class VisibleNodesManager
	{
		/// <summary>
		/// True when the scroll size must be worked out again.
		/// </summary>
		internal bool IsScrollSizeDirty { get; set; }
	}
}
