using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Web.UI.Design;
using System.Web.UI.WebControls;

namespace Telerik.WebControls
{
	/// <summary>
	/// Container designer for the RadDockingZone that shows no frame caption.
	/// </summary>
	class RadDockingZoneDesigner : System.Web.UI.Design.ContainerControlDesigner
	{
		public override string FrameCaption
		{
			get
			{
				// Empty so the container frame shows no caption text.
				return string.Empty;
			}
		}
	}
}
