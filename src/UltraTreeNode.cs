namespace Infragistics.Win.UltraWinTree
{
	/// <summary>
	/// A node of the tree.
	/// </summary>
	public class UltraTreeNode
	{
		private Override overrideObj;

		/// <summary>
		/// Creates a node of text.
		/// </summary>
		public UltraTreeNode( string text )
		{
			this.Text = text;
		}

		/// <summary>
		/// The text of the node.
		/// </summary>
		public string Text { get; private set; }

		/// <summary>
		/// True when the size of the node must be worked out again.
		/// </summary>
		public bool RecalcSize { get; set; }

		#region Override

		/// <summary>
		/// The node's own settings, made on first use.
		/// </summary>
		public Override Override
		{
			get
			{
				if ( null == this.overrideObj )
					this.overrideObj = new Override( );

				return this.overrideObj;
			}
		}

		/// <summary>
		/// True when the node's own Override has a SelectedNodeAppearance.
		/// </summary>
		public bool HasSelectedNodeAppearance
		{
			get { return null != this.overrideObj && this.overrideObj.HasSelectedNodeAppearance; }
		}

		#endregion // Override
	}
}
