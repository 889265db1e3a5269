using System.Drawing.Design;

namespace Telerik.RadDockUtils
{
	/// <summary>
	/// Edits the Skin of a control in the smart tag. Skins are named as text, so the
	/// editor keeps the default behavior of <see cref="UITypeEditor"/>.
	/// </summary>
	public class RadControlSkinEditor : UITypeEditor
	{
	}
}
