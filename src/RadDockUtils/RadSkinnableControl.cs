using System.ComponentModel;
using System.Web.UI.WebControls;

namespace Telerik.RadDockUtils
{
	/// <summary>
	/// Base class of the controls that can be shown in a skin.
	/// </summary>
	public abstract class RadSkinnableControl : WebControl
	{
		/// <summary>
		/// Gets or sets the name of the skin the control is shown in.
		/// </summary>
		[DefaultValue("")]
		public virtual string Skin
		{
			get
			{
				object value = ViewState["Skin"];
				// ViewState holds null for a skin never set, so an unset skin reads as empty,
				// matching DefaultValue.
				if (value == null)
				{
					return string.Empty;
				}
				return (string)value;
			}
			set
			{
				ViewState["Skin"] = value;
			}
		}
	}
}
