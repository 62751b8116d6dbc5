// Stands in for the maker's library Infragistics.Shared, which can't be had here:
// only the members that UltraWinTree calls, written from its calls.

using System.ComponentModel;
using System.Drawing.Design;

namespace Infragistics.Shared
{
	/// <summary>
	/// Describes a property change of a sub object, and the change that set it off.
	/// </summary>
	public class PropChangeInfo
	{
		#region Constructor

		/// <summary>
		/// Creates the description of a change of propId on source, set off by trigger.
		/// </summary>
		public PropChangeInfo( object source, object propId, PropChangeInfo trigger )
		{
			this.Source = source;
			this.PropId = propId;
			this.Trigger = trigger;
		}

		#endregion // Constructor

		#region Properties

		/// <summary>
		/// The object whose property changed.
		/// </summary>
		public object Source { get; private set; }

		/// <summary>
		/// The id of the property that changed.
		/// </summary>
		public object PropId { get; private set; }

		/// <summary>
		/// The change that set this one off, or null.
		/// </summary>
		public PropChangeInfo Trigger { get; private set; }

		#endregion // Properties

		#region FindPropId

		/// <summary>
		/// Returns the first change in the chain this, Trigger, Trigger.Trigger ... whose PropId equals propId, or null.
		/// </summary>
		public PropChangeInfo FindPropId( object propId )
		{
			for ( PropChangeInfo info = this; null != info; info = info.Trigger )
			{
				if ( object.Equals( info.PropId, propId ) )
					return info;
			}

			return null;
		}

		#endregion // FindPropId
	}

	/// <summary>
	/// Handles the property change of a sub object.
	/// </summary>
	public delegate void SubObjectPropChangeEventHandler( PropChangeInfo propChange );

	/// <summary>
	/// Base of the objects that report their property changes to their owner.
	/// </summary>
	public abstract class SubObjectBase
	{
		/// <summary>
		/// Raised when a property of this object, or of one of its own sub objects, changes.
		/// </summary>
		public event SubObjectPropChangeEventHandler SubObjectPropChanged;

		#region NotifyPropChange

		/// <summary>
		/// Raises SubObjectPropChanged for a change of propId.
		/// </summary>
		protected void NotifyPropChange( object propId )
		{
			this.NotifyPropChange( propId, null );
		}

		/// <summary>
		/// Raises SubObjectPropChanged for a change of propId, set off by trigger.
		/// </summary>
		protected void NotifyPropChange( object propId, PropChangeInfo trigger )
		{
			SubObjectPropChangeEventHandler eh = this.SubObjectPropChanged;
			if ( null != eh )
				eh( new PropChangeInfo( this, propId, trigger ) );
		}

		#endregion // NotifyPropChange
	}

	/// <summary>
	/// The licence of a component.
	/// </summary>
	public abstract class UltraLicense : License
	{
	}

	/// <summary>
	/// A component that carries a licence.
	/// </summary>
	public interface IUltraLicensedComponent
	{
		/// <summary>
		/// The component's licence.
		/// </summary>
		UltraLicense License { get; }
	}

	/// <summary>
	/// The editor of the About property at design time.
	/// </summary>
	public class AboutDialogEditor : UITypeEditor
	{
	}

	/// <summary>
	/// A description given by a resource key; the resource strings aren't here, so the key stands as the text.
	/// </summary>
	public class LocalizedDescriptionAttribute : DescriptionAttribute
	{
		/// <summary>
		/// Creates the description of the resource key.
		/// </summary>
		public LocalizedDescriptionAttribute( string key ) : base( key )
		{
		}
	}

	/// <summary>
	/// A category given by a resource key; the resource strings aren't here, so the key stands as the text.
	/// </summary>
	public class LocalizedCategoryAttribute : CategoryAttribute
	{
		/// <summary>
		/// Creates the category of the resource key.
		/// </summary>
		public LocalizedCategoryAttribute( string key ) : base( key )
		{
		}
	}
}
