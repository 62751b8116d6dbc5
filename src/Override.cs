using Infragistics.Shared;

namespace Infragistics.Win.UltraWinTree
{
	/// <summary>
	/// The order of nodes by their text; Default takes the order from the tree's override, and None keeps the order of adding.
	/// </summary>
	public enum SortType
	{
		Default, None, Ascending, Descending
	}

	/// <summary>
	/// Settings of nodes, for the whole tree, a level of nodes or one node; each change is notified.
	/// </summary>
	public class Override : SubObjectBase
	{
		private int itemHeight;
		private SortType sort;
		private Appearance selectedNodeAppearance;

		#region ItemHeight

		/// <summary>
		/// The height of the nodes.
		/// </summary>
		public int ItemHeight
		{
			get { return this.itemHeight; }
			set
			{
				this.itemHeight = value;
				this.NotifyPropChange( PropertyIds.ItemHeight );
			}
		}

		#endregion // ItemHeight

		#region Sort

		/// <summary>
		/// The order of the nodes by their text.
		/// </summary>
		public SortType Sort
		{
			get { return this.sort; }
			set
			{
				this.sort = value;
				this.NotifyPropChange( PropertyIds.Sort );
			}
		}

		#endregion // Sort

		#region SelectedNodeAppearance

		/// <summary>
		/// The appearance of selected nodes, made on first use; its changes pass on as SelectedNodeAppearance.
		/// </summary>
		public Appearance SelectedNodeAppearance
		{
			get
			{
				if ( null == this.selectedNodeAppearance )
				{
					this.selectedNodeAppearance = new Appearance( );
					this.selectedNodeAppearance.SubObjectPropChanged += propChange => this.NotifyPropChange( PropertyIds.SelectedNodeAppearance, propChange );
				}

				return this.selectedNodeAppearance;
			}
		}

		/// <summary>
		/// True when the SelectedNodeAppearance has been made.
		/// </summary>
		public bool HasSelectedNodeAppearance
		{
			get { return null != this.selectedNodeAppearance; }
		}

		#endregion // SelectedNodeAppearance
	}
}
