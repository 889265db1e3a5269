using System;

namespace Telerik.WebControls
{
	/// <summary>
	/// Specifies the behavior of an dockable object.
	/// </summary>
	[Serializable]
	[Flags]
	public enum RadDockableObjectBehaviorFlags
	{
		/// <summary>
		/// Specifies that the mouse pointer does not change when passing the mouse pointer over the dockable object.
		/// </summary>
		None = 0,

		/// <summary>
		/// Specifies that the mouse pointer changes into a resizing pointer when passing the mouse pointer over a border of the dockable object.
		/// </summary>
		Resize = 1,

		/// <summary>
		/// Specifies that the mouse pointer changes into a collapsing pointer when passing the mouse pointer over the dockable object.
		/// </summary>
		Collapse = 2,

		/// <summary>
		/// Specifies that the mouse pointer changes into a closing pointer when passing the mouse pointer over the dockable object.
		/// </summary>
		Close = 4,

		/// <summary>
		/// Specifies that the mouse pointer changes into a pinning pointer when passing the mouse pointer over the dockable object.
		/// </summary>
		Pin = 8,

		/// <summary>
		/// Specifies that the mouse pointer changes into a resizing or collapsing pointer when passing the mouse pointer over 
		/// the dockable object.
		/// </summary>
        Resizable = Resize | Collapse
	}
}
