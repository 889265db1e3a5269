using System;

namespace Telerik.WebControls
{
	/// <summary>
	/// Specifies the orientation of the <see cref="RadDockingZone"/> control.
	/// </summary>
	[Serializable]
	[Flags]
	public enum RadDockingZoneTypeFlags
	{
		/// <summary>
		/// Vertical directed zone. Set to 1.
		/// </summary>
		Vertical = 0x0001,

		/// <summary>
		/// Horizontal direction. Set to 2.
		/// </summary>
		Horizontal = 0x0002,

		/// <summary>
		/// Docking zone location at the top of its container. Set to 18.
		/// </summary>
		Top = Horizontal | 0x0010,

		/// <summary>
		/// Docking zone location at the bottom of its container. Set to 34.
		/// </summary>
		Bottom = Horizontal | 0x0020,

		/// <summary>
		/// Docking zone location at the left of its container. Set to 49.
		/// </summary>
		Left = Vertical | 0x0030,

		/// <summary>
		/// Docking zone location at the right of its container. Set to 65.
		/// </summary>
		Right = Vertical | 0x0040,

		/// <summary>
		/// No specified direction.
		/// </summary>
		All = Vertical | Horizontal | Top | Bottom | Left | Right,

		/// <summary>
		/// Custom zone type. Set to 0xFF.
		/// </summary>
		Custom = 0xFF
	}
}
