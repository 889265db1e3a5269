using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web;
using System.Windows.Forms;
using System.Web.UI.Design;
using System.Diagnostics;
using System.Drawing.Design;

namespace Telerik.RadDockUtils
{
	/// <summary>
	/// Provides the generic learning center smart tag items of the control designers.
	/// </summary>
	class RadControlDesignerActionList : DesignerActionList
	{
		/// <summary>
		/// Value used in the item captions and URLs below, e.g. "Online Rad" + "dock" gives "Online
		/// Raddock examples" and the examples link ends in "/demos/aspnet/dock/".
		/// </summary>
		ControlDesigner parent;
		string productName = "dock";  

		/// <summary>
		/// Starts empty, so a search run before anything is typed sends an empty q parameter.
		/// </summary>
		internal string searchString = "";

		public RadControlDesignerActionList(ControlDesigner parent) : base(parent.Component)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Returns the learning center items: links to the online examples, help, Code Library,
		/// KB articles, search and support center. Derived classes can reuse them through
		/// CopyActionItemsTo.
		/// </summary>		
		public override DesignerActionItemCollection GetSortedActionItems() 
		{
			DesignerActionItemCollection collection = new DesignerActionItemCollection();
			// Every header and item uses the category "Learning", so they all show in one group on
			// the smart tag panel.
			collection.Add( new DesignerActionHeaderItem("Learning center:", "Learning") );

			// The second argument must match the name of a method on this class, because the item
			// finds its method by name; renaming a method breaks the link.
			collection.Add(new DesignerActionMethodItem( this, "OpenOnlineExamples",  "Online Rad" + productName + " examples", "Learning", "Open on-line examples") );

			collection.Add(new DesignerActionMethodItem( this, "OpenHelp",  "Online Rad" + productName + " help", "Learning", "Open on-line help") );

			collection.Add(new DesignerActionMethodItem( this, "OpenCL",  "Online Rad" + productName + " Code Library projects", "Learning", "Open on-line Code Library projects") );
			
            collection.Add(new DesignerActionMethodItem( this, "OpenKB",  "Online Rad" + productName + " KB articles", "Learning", "Open on-line KB articles") );

            collection.Add(new DesignerActionHeaderItem("Search www.telerik.example for:", "Learning") );
			// "SearchString" must match the property name; text typed on the panel is written
			// through its setter.
			collection.Add(new DesignerActionPropertyItem("SearchString", "", "Learning", "") );
			collection.Add(
				new DesignerActionMethodItem( this, "OpenSearch",  "Search", "Learning", "Open on-line Telerik search"));			
			collection.Add(new DesignerActionMethodItem( this, "OpenSupportCenter",  "Go to online Telerik support center", "Learning", "Go to on-line Telerik support center") );

			return collection;
		}

		/// <summary>
		/// Copies action items from source collection to target collection
		/// So the DesignerActionLists can consume a generic DesignerActionItemCollection - for example the action items
		/// of RadControlSmartTagPanel
		/// </summary>
		public virtual void CopyActionItemsTo(DesignerActionItemCollection sourceCollection, DesignerActionItemCollection targetCollection)
		{
			// Items are added by reference, so both collections hold the same item objects.
			foreach(DesignerActionItem item in sourceCollection)
				targetCollection.Add(item);
		}
				
		/// <summary>
		/// Opens the online examples page of the respecting control (e.g. RadForm)
		/// </summary>
		protected virtual void OpenOnlineExamples()
		{
			// The cursor is restored in finally so it resets even when the transaction or the
			// browser launch throws.
			Cursor oldCursor = Cursor.Current;
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// The callback runs inside a designer transaction named after the action, and its
				// context argument is always null here.
				ControlDesigner.InvokeTransactedChange(this.Component, new TransactedChangeCallback(this.OpenOnlineExamplesCallback), null, "OpenOnlineExamples");
			}
			finally
			{
				Cursor.Current = oldCursor;
			}
		}

		/// <summary>
		/// Opens the online help of the respecting control (e.g. RadForm)
		/// </summary>
		protected virtual void OpenHelp()
		{
			Cursor oldCursor = Cursor.Current;
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				ControlDesigner.InvokeTransactedChange(this.Component, new TransactedChangeCallback(this.OpenHelpCallback), null, "OpenHelp");
			}
			finally
			{
				Cursor.Current = oldCursor;
			}
		}

		/// <summary>
		/// Opens the online KB articles of the respecting control (e.g. RadForm)
		/// </summary>
		protected virtual void OpenKB()
		{
			Cursor oldCursor = Cursor.Current;
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				ControlDesigner.InvokeTransactedChange(this.Component, new TransactedChangeCallback(this.OpenKBCallback), null, "OpenKB");
			}
			finally
			{
				Cursor.Current = oldCursor;
			}
		}

		/// <summary>
		/// Gets the Skin property
		/// </summary>
		[Editor(typeof(RadControlSkinEditor),typeof(UITypeEditor))]
		public virtual string Skin
		{
			get
			{
				// Throws InvalidCastException when the component is not a RadSkinnableControl.
				return ((RadSkinnableControl)this.Component).Skin;
			}
	
		}
		
		/// <summary>
		/// Opens the online Code Library page of the respecting control (e.g. RadForm)
		/// </summary>
		protected virtual void OpenCL()
		{
			Cursor oldCursor = Cursor.Current;
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				ControlDesigner.InvokeTransactedChange(this.Component, new TransactedChangeCallback(this.OpenCLCallback), null, "OpenCL");
			}
			finally
			{
				Cursor.Current = oldCursor;
			}
		}

		public virtual string SearchString
		{
			get
			{
				// Only an exact empty string takes the else branch, so a stored null is returned
				// as null; OpenSearchCallback turns that into an empty query with ?? "".
				if (searchString != "")
				{
					return searchString;
				}
				else
				{
					return "";
				}
			}

			set
			{
				Cursor oldCursor = Cursor.Current;
				try
				{
					Cursor.Current = Cursors.WaitCursor;					
				}
				finally
				{
					Cursor.Current = oldCursor;
					// The value is stored after the cursor is restored, inside finally, so the
					// assignment always runs.
					searchString = value;
				}
			}

		}


		/// <summary>
		/// Opens the online search page of the respecting control (e.g. RadForm)
		/// </summary>
		protected virtual void OpenSearch()
		{
			Cursor oldCursor = Cursor.Current;
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// The callback passes SearchString through Uri.EscapeDataString, so "a b&c" is
				// sent as "a%20b%26c" and cannot add extra query parameters.
				ControlDesigner.InvokeTransactedChange(this.Component, new TransactedChangeCallback(this.OpenSearchCallback), null, "OpenSearch");
			}
			finally
			{
				Cursor.Current = oldCursor;
			}
		}

		/// <summary>
		/// Opens the online support center of the respecting control (e.g. RadForm)
		/// </summary>
		protected virtual void OpenSupportCenter()
		{
			Cursor oldCursor = Cursor.Current;
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				ControlDesigner.InvokeTransactedChange(this.Component, new TransactedChangeCallback(this.OpenSupportCenterCallback), null, "OpenSupportCenter");
			}
			finally
			{
				Cursor.Current = oldCursor;
			}
		}


		/// <summary>
		/// Gets a value indicating whether the task list automatically appears after an associated control is
		/// added to the designer. Setting it has no effect.
		/// </summary>
		public override bool AutoShow
		{
			get
			{
				// Always true so the panel opens when the control is dropped on the page; the
				// setter ignores its value.
				return true;
			}

			set
			{
			
			}
		}

		/// <summary>
		/// Opens the online examples page of the respecting control (e.g. RadForm)
		/// </summary>
		/// <param name="context">Context of the action</param>
		/// <returns>True on success</returns>
		protected virtual bool OpenOnlineExamplesCallback(object context)
		{
			// open the desired page
			Process.Start(String.Format("http://www.telerik.example/demos/aspnet/{0}/", productName));
			// true is returned only after Process.Start returns; if it throws, the exception
			// leaves the callback.
			return true;
		}

		/// <summary>
		/// Opens the online help of the respecting control (e.g. RadForm)
		/// </summary>
		/// <param name="context">Context of the action</param>
		/// <returns>True on success</returns>
		protected virtual bool OpenHelpCallback(object context)
		{
			// open the desired page
			Process.Start(String.Format("http://www.telerik.example/help/aspnet/{0}/ ", productName));
			return true;
		}

		/// <summary>
		/// Opens the online KB articles of the respecting control (e.g. RadForm)
		/// </summary>
		/// <param name="context">Context of the action</param>
		/// <returns>True on success</returns>
		protected virtual bool OpenKBCallback(object context)
		{
			// open the desired page
			Process.Start(String.Format("http://www.telerik.example/support/aspnet/kb/{0}/", productName));
			return true;
		}

		/// <summary>
		/// Opens the online Code Library page of the respecting control (e.g. RadForm)
		/// </summary>
		/// <param name="context">Context of the action</param>
		/// <returns>True on success</returns>
		protected virtual bool OpenCLCallback(object context)
		{
			// open the desired page
			Process.Start(String.Format("http://www.telerik.example/community/aspnet/code-library/{0}/", productName));
			return true;
		}

		/// <summary>
		/// Opens the online search page of the respecting control (e.g. RadForm)
		/// </summary>
		/// <param name="context">Context of the action</param>
		/// <returns>True on success</returns>
		protected virtual bool OpenSearchCallback(object context)
		{
			// open the desired page
			Process.Start(String.Format("http://search.telerik.example/search?q={0}&btnG.x=0&btnG.y=0&btnG=Search&filter=0&output=xml_no_dtd&sort=date%3AD%3AL%3Ad1&client=telerik&oe=UTF-8&ie=UTF-8&proxystylesheet=telerik", Uri.EscapeDataString(this.SearchString ?? "")));
			return true;
		}

		/// <summary>
		/// Opens the online support center page of the respecting control (e.g. RadForm)
		/// </summary>
		/// <param name="context">Context of the action</param>
		/// <returns>True on success</returns>
		protected virtual bool OpenSupportCenterCallback(object context)
		{
			// This address does not use productName, so every control opens the same support page.
			Process.Start("http://www.telerik.example/support/");
			return true;
		}
	}
}
