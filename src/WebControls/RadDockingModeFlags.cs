using System;

namespace Telerik.WebControls
{
    /// <summary>
	/// Specifies the docking mode for an dockable object.
	/// </summary>
	[Serializable]
	[Flags]
	public enum RadDockingModeFlags
	{
		/// <summary>
		/// Specifies that docking is disabled for the object.
		/// </summary>
		Disabled = 0,

		/// <summary>
		/// Specifies that the object cannot be undocked.
		/// </summary>
		AlwaysDock = 1,

		/// <summary>
		/// Specifies that the object cannot be docked.
		/// </summary>
		NeverDock = 2,

		/// <summary>
		/// Specifies that the object can be docked and undocked.
		/// </summary>
		Dockable = AlwaysDock | NeverDock
	}
}
