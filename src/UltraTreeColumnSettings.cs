using Infragistics.Shared;

namespace Infragistics.Win.UltraWinTree
{
	/// <summary>
	/// When band nodes are shown.
	/// </summary>
	public enum ShowBandNodes
	{
		OnlyForSiblingBands, Always
	}

	/// <summary>
	/// The column settings of the tree; the changes of its Columns pass on as Columns.
	/// </summary>
	public class UltraTreeColumnSettings : SubObjectBase
	{
		private ShowBandNodes showBandNodes;

		/// <summary>
		/// Creates the settings and hooks the changes of their Columns.
		/// </summary>
		public UltraTreeColumnSettings( )
		{
			this.Columns.SubObjectPropChanged += propChange => this.NotifyPropChange( PropertyIds.Columns, propChange );
		}

		/// <summary>
		/// The columns.
		/// </summary>
		public UltraTreeNodeColumnsCollection Columns { get; } = new UltraTreeNodeColumnsCollection( );

		#region ShowBandNodes

		/// <summary>
		/// When band nodes are shown.
		/// </summary>
		public ShowBandNodes ShowBandNodes
		{
			get { return this.showBandNodes; }
			set
			{
				this.showBandNodes = value;
				this.NotifyPropChange( PropertyIds.ShowBandNodes );
			}
		}

		#endregion // ShowBandNodes
	}
}
