using System.Collections.Generic;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinTree
{
	/// <summary>
	/// The overrides of the node levels; their changes pass on as NodeLevelOverrides.
	/// </summary>
	public class OverridesCollection : SubObjectBase
	{
		private Dictionary<int, Override> overrides = new Dictionary<int, Override>( );

		#region Indexer

		/// <summary>
		/// The override of the nodes at level, made on first use.
		/// </summary>
		public Override this[ int level ]
		{
			get
			{
				Override levelOverride;
				if ( ! this.overrides.TryGetValue( level, out levelOverride ) )
				{
					levelOverride = new Override( );
					levelOverride.SubObjectPropChanged += propChange => this.NotifyPropChange( PropertyIds.NodeLevelOverrides, propChange );
					this.overrides.Add( level, levelOverride );
				}

				return levelOverride;
			}
		}

		#endregion // Indexer
	}
}
