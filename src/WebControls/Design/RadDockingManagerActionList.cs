using System;
using System.ComponentModel.Design;
using System.Web;
using System.Web.UI.Design;
using System.Windows.Forms;

namespace Telerik.WebControls.Design
{
	/// <summary>
	/// Specifies the Action List for the RadDockingManager.
	/// </summary>
	class RadDockingManagerActionList : Telerik.RadDockUtils.RadControlDesignerActionList
	{	
		RadDockingManagerDesigner _designer;

		/// <summary>
		/// The base list binds to designer.Component, the RadDockingManager being designed.
		/// </summary>
		public RadDockingManagerActionList(RadDockingManagerDesigner designer) : base(designer)
		{
			_designer = designer;
		}

		/// <summary>
		/// Gets the smart tag's collection of sorted action list items.
		/// </summary>
		public override DesignerActionItemCollection GetSortedActionItems()
		{
			// A new collection is filled from the base items so items for this control can be
			// added after the learning center items.
			DesignerActionItemCollection collection = new DesignerActionItemCollection();
			// Populate collection
			this.CopyActionItemsTo(base.GetSortedActionItems(), collection);
			return collection;
		}
	}
}
