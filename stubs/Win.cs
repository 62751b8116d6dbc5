// Stands in for the maker's library Infragistics.Win, which can't be had here:
// only the members that UltraWinTree calls, written from its calls. The renderer is not rebuilt:
// UIElement only records that its child elements must be made again.

using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win
{
	/// <summary>
	/// Base of the controls, which passes the changes of their sub objects on as PropertyChanged.
	/// </summary>
	public abstract class UltraControlBase : Control
	{
		/// <summary>
		/// Raised when a property of the control, or of one of its sub objects, changes.
		/// </summary>
		public event SubObjectPropChangeEventHandler PropertyChanged;

		#region NotifyPropChange

		/// <summary>
		/// Raises PropertyChanged for a change of propId, set off by trigger.
		/// </summary>
		protected void NotifyPropChange( object propId, PropChangeInfo trigger )
		{
			SubObjectPropChangeEventHandler eh = this.PropertyChanged;
			if ( null != eh )
				eh( new PropChangeInfo( this, propId, trigger ) );
		}

		#endregion // NotifyPropChange
	}

	/// <summary>
	/// The control's element, standing in for the renderer: it records that its child elements must be made again.
	/// </summary>
	public class UIElement
	{
		private Control control;

		/// <summary>
		/// Creates the element of control.
		/// </summary>
		public UIElement( Control control )
		{
			this.control = control;
		}

		/// <summary>
		/// True when the child elements must be made again; the renderer clears it once it has made them.
		/// </summary>
		public bool ChildElementsDirty { get; set; }

		#region DirtyChildElements

		/// <summary>
		/// Records that the child elements must be made again, and invalidates the control.
		/// </summary>
		public void DirtyChildElements( )
		{
			this.DirtyChildElements( true );
		}

		/// <summary>
		/// Records that the child elements must be made again, and invalidates the control when invalidate is true.
		/// </summary>
		public void DirtyChildElements( bool invalidate )
		{
			this.ChildElementsDirty = true;
			if ( invalidate )
				this.control.Invalidate( );
		}

		#endregion // DirtyChildElements
	}

	/// <summary>
	/// An appearance.
	/// </summary>
	public class Appearance : SubObjectBase
	{
		private Color backColor;

		/// <summary>
		/// The back color; setting it notifies the change.
		/// </summary>
		public Color BackColor
		{
			get { return this.backColor; }
			set
			{
				this.backColor = value;
				this.NotifyPropChange( "BackColor" );
			}
		}
	}

	/// <summary>
	/// Holds a control's appearance.
	/// </summary>
	public class AppearanceHolder
	{
		/// <summary>
		/// The appearance held.
		/// </summary>
		public Appearance RootAppearance { get; } = new Appearance( );
	}

	/// <summary>
	/// The appearances of a control, by key.
	/// </summary>
	public class AppearancesCollection : SubObjectBase
	{
		private Dictionary<string, Appearance> appearances = new Dictionary<string, Appearance>( );

		/// <summary>
		/// Keeps and returns a new appearance under key, and notifies the change.
		/// </summary>
		public Appearance Add( string key )
		{
			Appearance appearance = new Appearance( );
			this.appearances.Add( key, appearance );
			this.NotifyPropChange( "Add" );
			return appearance;
		}
	}

	/// <summary>
	/// The look of a control's scroll bars.
	/// </summary>
	public class ScrollBarLook : SubObjectBase
	{
		private bool showMinMaxButtons;

		/// <summary>
		/// Whether the scroll bars show their min and max buttons; setting it notifies the change.
		/// </summary>
		public bool ShowMinMaxButtons
		{
			get { return this.showMinMaxButtons; }
			set
			{
				this.showMinMaxButtons = value;
				this.NotifyPropChange( "ShowMinMaxButtons" );
			}
		}
	}

	/// <summary>
	/// A control that manages selection.
	/// </summary>
	public interface ISelectionManager { }

	/// <summary>
	/// A control that scrolls.
	/// </summary>
	public interface IScrollableControl { }

	/// <summary>
	/// A control that owns a silent text box.
	/// </summary>
	public interface ISilentTextBoxOwner { }

	/// <summary>
	/// A control that provides an image list.
	/// </summary>
	public interface IImageListProvider { }
}
