using System;
using System.ComponentModel;
using System.Web.UI;
using Telerik.RadDockUtils;

namespace Telerik.WebControls
{
	/// <summary>
	/// Manages the docking zones and dockable objects of a page. Only one is allowed on a page.
	/// </summary>
	[Designer(typeof(RadDockingManagerDesigner))]
	public class RadDockingManager : RadSkinnableControl
	{
		/// <summary>
		/// Throws an <see cref="InvalidOperationException"/> when the page (or the designer's
		/// container at design time) holds more than one RadDockingManager.
		/// </summary>
		internal void EnsureSingleInstanceOnPage()
		{
			int count = 0;
			// When sited, as at design time, only the container's components are counted. The
			// page's control tree is walked only for an unsited manager.
			if (Site != null && Site.Container != null)
			{
				foreach (IComponent component in Site.Container.Components)
				{
					if (component is RadDockingManager)
					{
						count++;
					}
				}
			}
			else if (Page != null)
			{
				count = CountManagers(Page);
			}

			// The count includes this manager itself, so one passes and a second throws.
			if (count > 1)
			{
				throw new InvalidOperationException("Only one RadDockingManager is allowed on a page.");
			}
		}

		/// <summary>
		/// Counts the RadDockingManager instances in the control tree below the given control.
		/// </summary>
		private static int CountManagers(Control parent)
		{
			int count = 0;
			foreach (Control control in parent.Controls)
			{
				if (control is RadDockingManager)
				{
					count++;
				}
				// Recursion finds managers nested at any depth, such as inside a Panel.
				count += CountManagers(control);
			}
			return count;
		}

		/// <summary>
		/// Checks that the manager is the only one on the page.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			EnsureSingleInstanceOnPage();
		}
	}
}
