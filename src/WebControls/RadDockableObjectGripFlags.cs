using System;

namespace Telerik.WebControls
{
	/// <summary>
	/// Specifies the way to drag an dockable object.
	/// </summary>
	[Serializable]
	[Flags]
	public enum RadDockableObjectGripFlags
	{
		/// <summary>
		/// Specifies that user cannot drag the dockable object
		/// </summary>
		None = 0,

		/// <summary>
		/// Specifies that user can drag the dockable object with mouse on the title bar.
		/// </summary>
		TitleBar = 1,

		/// <summary>
		/// Specifies that user can drag the dockable object with mouse on the top border.
		/// </summary>
		Top = 2,

		/// <summary>
		/// Specifies that user can drag the dockable object with mouse on the bottom border.
		/// </summary>
		Bottom = 4,

		/// <summary>
		/// Specifies that user can drag the dockable object with mouse on the left border.
		/// </summary>
		Left = 8,

		/// <summary>
		/// Specifies that user can drag the dockable object with mouse on the right border.
		/// </summary>
		Right = 16,

		/// <summary>
		/// Specifies that user can drag the dockable object with mouse on the title bar and borders.
		/// </summary>
		All = TitleBar | Top | Bottom | Left | Right,

		/// <summary>
		/// Specifies that it depends on the collapse mode of the object.
		/// When the object is collapsed the TitleBar grip is used.
		/// When the object is docked the borders grip is used.
		/// When the object is floating the All grip is used.
		/// </summary>
		Auto = 32
	}
}
