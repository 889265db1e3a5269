using System;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Web.UI.Design;
using System.Web.UI.WebControls;

namespace Telerik.WebControls
{
	/// <summary>
	/// Creates a custom designer that  does not display the RadDockingManager in the designer. 
	/// </summary>
	class RadDockingManagerDesigner : System.Web.UI.Design.ControlDesigner
	{
		public override string GetDesignTimeHtml()
		{
			// as gives null for another component type; the call below then throws inside the try
			// and is shown as error HTML.
			RadDockingManager ctrl = this.Component as RadDockingManager;
			
			try
			{
				// Any exception thrown here replaces the placeholder with its message.
				ctrl.EnsureSingleInstanceOnPage();

				return this.CreatePlaceHolderDesignTimeHtml();
			}
			catch (Exception ex)
			{
				return GetErrorDesignTimeHtml(ex);
			}
		}

		protected override string GetErrorDesignTimeHtml(Exception ex)
		{
			// Only ex.Message is shown, inserted without HTML escaping.
			return this.CreatePlaceHolderDesignTimeHtml( string.Format("<font color='red'>{0}</font>", ex.Message));
		}

		public override System.ComponentModel.Design.DesignerActionListCollection ActionLists
		{
			get
			{ 
				// Base lists are added first, so the learning center items follow them on the
				// panel.
				DesignerActionListCollection actionLists = new DesignerActionListCollection(); 
				// Add the base action list.
				actionLists.AddRange(base.ActionLists); 
				// Add the action list for the control designer.
				actionLists.Add(new Telerik.WebControls.Design.RadDockingManagerActionList(this)); 
				// Return the collection.
				return actionLists;
			}
		}
	}
}
