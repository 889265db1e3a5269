using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.WebControls
{
	/// <summary>
	/// Template container for dockable objects content templates.
	/// </summary>
	public class RadTemplateContainer : TableCell, INamingContainer
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="RadTemplateContainer"/> class.
		/// </summary>
		public RadTemplateContainer()
		{
		}
	}
}
