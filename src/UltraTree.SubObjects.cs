using Infragistics.Shared;

namespace Infragistics.Win.UltraWinTree
{
	public partial class UltraTree
	{
		#region Private Members

		private Infragistics.Shared.UltraLicense license;
		private Override overrideObj;
		private AppearanceHolder appearanceHolder;
		private AppearancesCollection appearances;
		private TreeNodesCollection nodes;
		private OverridesCollection nodeLevelOverrides;
		private ScrollBarLook scrollbarLook;
		private UltraTreeColumnSettings columnSettings;
		private bool initializing;
		private Infragistics.Shared.SubObjectPropChangeEventHandler subObjectPropChangeHandler;
		private int metricsVersion;

		#endregion // Private Members

		#region Constructor

		/// <summary>
		/// Creates the tree with its sub objects, and hooks their changes.
		/// </summary>
		public UltraTree( )
		{
			this.overrideObj = new Override( );
			this.appearances = new AppearancesCollection( );
			this.nodes = new TreeNodesCollection( );
			this.nodeLevelOverrides = new OverridesCollection( );
			this.scrollbarLook = new ScrollBarLook( );
			this.columnSettings = new UltraTreeColumnSettings( );
			this.UIElement = new UIElement( this );

			foreach ( SubObjectBase subObject in new SubObjectBase[ ] { this.overrideObj, this.appearances, this.nodes, this.nodeLevelOverrides, this.scrollbarLook, this.columnSettings } )
				subObject.SubObjectPropChanged += this.SubObjectPropChangeHandler;
		}

		#endregion // Constructor

		#region Sub Objects

		/// <summary>
		/// The settings of all the nodes.
		/// </summary>
		public Override Override
		{
			get { return this.overrideObj; }
		}

		/// <summary>
		/// The appearance of the tree, made on first use.
		/// </summary>
		public Appearance Appearance
		{
			get
			{
				if ( null == this.appearanceHolder )
				{
					this.appearanceHolder = new AppearanceHolder( );
					this.appearanceHolder.RootAppearance.SubObjectPropChanged += this.SubObjectPropChangeHandler;
				}

				return this.appearanceHolder.RootAppearance;
			}
		}

		/// <summary>
		/// True when the Appearance has been made.
		/// </summary>
		public bool HasAppearance
		{
			get { return null != this.appearanceHolder; }
		}

		/// <summary>
		/// The appearances of the tree, by key.
		/// </summary>
		public AppearancesCollection Appearances
		{
			get { return this.appearances; }
		}

		/// <summary>
		/// The nodes of the tree.
		/// </summary>
		public TreeNodesCollection Nodes
		{
			get { return this.nodes; }
		}

		/// <summary>
		/// The settings of the nodes by level.
		/// </summary>
		public OverridesCollection NodeLevelOverrides
		{
			get { return this.nodeLevelOverrides; }
		}

		/// <summary>
		/// The look of the scroll bars.
		/// </summary>
		public ScrollBarLook ScrollBarLook
		{
			get { return this.scrollbarLook; }
		}

		/// <summary>
		/// The column settings.
		/// </summary>
		public UltraTreeColumnSettings ColumnSettings
		{
			get { return this.columnSettings; }
		}

		/// <summary>
		/// The element of the tree.
		/// </summary>
		public UIElement UIElement { get; private set; }

		internal VisibleNodesManager VisibleNodesManager { get; } = new VisibleNodesManager( );

		#endregion // Sub Objects

		#region BumpMetricsVersion

		internal void BumpMetricsVersion( )
		{
			this.BumpMetricsVersion( true );
		}

		internal void BumpMetricsVersion( bool recalcNodeSizes )
		{
			this.metricsVersion++;
			if ( recalcNodeSizes )
			{
				foreach ( UltraTreeNode node in this.nodes )
					node.RecalcSize = true;
			}
		}

		#endregion // BumpMetricsVersion

		#region OnSortCriteriaChanged

		internal void OnSortCriteriaChanged( )
		{
			SortType sort = this.nodeLevelOverrides[ 0 ].Sort;
			this.nodes.Sort( SortType.Default == sort ? this.overrideObj.Sort : sort );
			this.UIElement.DirtyChildElements( );
		}

		#endregion // OnSortCriteriaChanged

		#region ISupportInitialize

		/// <summary>
		/// Starts the initialization: changes of the sub objects are skipped until EndInit.
		/// </summary>
		public void BeginInit( )
		{
			this.initializing = true;
		}

		/// <summary>
		/// Ends the initialization and does what was skipped: bumps the metrics and sorts the nodes.
		/// </summary>
		public void EndInit( )
		{
			this.initializing = false;
			this.BumpMetricsVersion( );
			this.OnSortCriteriaChanged( );
		}

		#endregion // ISupportInitialize
	}
}
