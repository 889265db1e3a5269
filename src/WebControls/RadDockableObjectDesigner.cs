using System;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using Telerik.WebControls;
using System.Web.UI;

namespace Telerik.WebControls
{
	/// <summary>
	/// Creates and manages a design-time template editing frame for the control's ContentTemplate property.
	/// </summary>
	class RadDockableObjectDesigner : TemplatedControlDesigner
	{
		internal const string EmptyDesignTimeHtmlString = "Right-click to edit ContentTemplate.";
		internal const string RenderingErrorString = "There was an error rendering the RadDockableObject control:<p>{0}</p>";
		private TemplateEditingVerb[] _templateEditingVerbs;

		/// <summary>
		/// Returns the control's HTML representation.
		/// </summary>
		public override string GetDesignTimeHtml() 
		{
			// Initialize rejects any other component type, so this cast holds.
			RadDockableObject obj = (RadDockableObject) Component;
			string designTimeHtml = string.Empty;

			try 
			{
				// Rebuild and update run before base rendering so the HTML reflects the current
				// property values; an exception from any of the three is shown as error HTML.
				obj.RebuildControl();
				obj.UpdateControl();

				designTimeHtml = base.GetDesignTimeHtml();
			}
			catch (Exception ex) 
			{
				designTimeHtml = GetErrorDesignTimeHtml(ex);
			}

			// The wrapper adds the control's own style and size to normal and error HTML alike,
			// e.g. Width 200px gives "width:200px"; the values are inserted without escaping.
			return string.Format(@"<div id='{0}' style='{1};width:{2};height:{3};'>{4}</div>", obj.ClientID, obj.Style.Value, obj.Width, obj.Height, designTimeHtml);
		}

		/// <summary>
		/// Set up the style tag for the CSS-file of the control, which will be embedded in the Head of the page.
		/// </summary>
		private string GetDesignTimeStyleSheetDeclaration(string CssUrl)
		{
			return string.Format("<style>\r\n\t@import url(\"{0}\");\r\n</style>", CssUrl);
		}
				
		/// <summary>
		/// Calls CreatePlaceHolderDesignTimeHtml to return the string to put in
		/// the control if it is not active in design mode.
		/// </summary>
		protected override string GetEmptyDesignTimeHtml()
		{
			return CreatePlaceHolderDesignTimeHtml(EmptyDesignTimeHtmlString);
		}
		
		/// <summary>
		/// Displays the error details instead of the control layout in design-time if an exception is thrown.
		/// </summary>
		protected override string GetErrorDesignTimeHtml(Exception ex)
		{
			// ex.ToString() includes the exception type and stack trace, not just the message.
			return CreatePlaceHolderDesignTimeHtml(string.Format(RenderingErrorString, ex.ToString()));
		}

		/// <summary>
		/// Returns a list of available templates for the control's TemplatedEditingVerbs arrays.
		/// </summary>
		/// <remarks>
		/// Built so that the descendant only need to add another
		/// entry to the _templateEditingVerbs array for every
		/// template in the control being designed. The verbs will then
		/// be read automatically and thanks to CreateTemplateEditingFrame()
		/// the correct frame will be displayed while the correct
		/// template will be stored in the corresponding array. As an
		/// example only one template (ContentTemplate) is used.
		/// </remarks>
		protected override TemplateEditingVerb[] GetCachedTemplateEditingVerbs()
		{
			// Built once and cached; DisposeTemplateEditingVerbs sets the field back to null so
			// the next call builds a new verb.
			if (_templateEditingVerbs == null)
			{
				_templateEditingVerbs = new TemplateEditingVerb[1];
				// Index 0 is the only template. The frame and content methods compare against this
				// verb by reference, so a verb from before a rebuild no longer matches.
				_templateEditingVerbs[0] = new TemplateEditingVerb("Content Template", 0, this);
			}

			return _templateEditingVerbs;
		}
		
		/// <summary>
		/// Creates a template editing frame for the specified template editing verb.
		/// </summary>
		protected override ITemplateEditingFrame CreateTemplateEditingFrame(TemplateEditingVerb verb)
		{
			ITemplateEditingFrame frame = null;
			// Returns null for any other verb, before the verbs exist, or when the template
			// editing service is unavailable.
			if (_templateEditingVerbs != null && _templateEditingVerbs[0] == verb)
			{
				ITemplateEditingService es = (ITemplateEditingService)GetService(typeof(ITemplateEditingService));
				if (es != null)
				{
					RadDockableObject obj = (RadDockableObject)Component;
					// The frame uses the control style, which is why a Font or color change drops
					// the cached verbs.
					Style style = obj.ControlStyle;					
					string[] frameNames = {"DockableObjectTemplate"};
					frame = es.CreateFrame(this, verb.Text, frameNames, style, null);
				}
			}

			return frame;
		}
		
		/// <summary>
		/// Returns the text for the template in this control that's associated with the specified editing frame.
		/// 
		/// As with CreateTemplateEditingFrame use the verbs array to find
		/// the correct template name and clone it, so its design-time content
		/// can be returned. 
		/// </summary>
		public override string GetTemplateContent(ITemplateEditingFrame editingFrame, string templateName, out bool allowEditing)
		{
			string rawTemplateContent = string.Empty;
			// Editing is always allowed; the result is empty when the verb does not match or no
			// template is set.
			allowEditing = true;
			if (_templateEditingVerbs != null && _templateEditingVerbs[0] == editingFrame.Verb)
			{
				RadDockableObject templatedControl = (RadDockableObject)Component;
				ITemplate itemTemplate = templatedControl.ContentTemplate;
				if (itemTemplate != null)
				{
					rawTemplateContent = GetTextFromTemplate(itemTemplate);
				}
			}
			return rawTemplateContent;
		}
		
		/// <summary>
		/// Sets the text for the template in this control that matches the specified editing frame.
		/// </summary>
		public override void SetTemplateContent(ITemplateEditingFrame editingFrame, string templateName, string templateContent)
		{
			if (_templateEditingVerbs != null && _templateEditingVerbs[0] == editingFrame.Verb)
			{
				// Null or empty content leaves the existing template in place, so clearing the
				// editor does not remove the ContentTemplate.
				if (templateContent != null && templateContent.Length > 0)
				{
					ITemplate itemTemplate = GetTemplateFromText(templateContent);
					if (itemTemplate != null)
					{
						RadDockableObject templatedControl = (RadDockableObject) Component;
						templatedControl.ContentTemplate = itemTemplate;						
					}
				}
			}
		}

		/// <summary>
		/// Disposes the template editing verbs.
		/// </summary>
		private void DisposeTemplateEditingVerbs()
		{
			if (_templateEditingVerbs != null) 
			{
				for (int i=0; i<_templateEditingVerbs.Length; i++) 
				{
					_templateEditingVerbs[i].Dispose();
				}
				// Reset so GetCachedTemplateEditingVerbs creates new verbs on its next call.
				_templateEditingVerbs = null;
			}		
		}
		
		/// <summary>
		/// Deallocates the verbs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				DisposeTemplateEditingVerbs();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Checks if the control is a RadDockableObject
		/// </summary>
		public override void Initialize(System.ComponentModel.IComponent component)
		{
			// Checked before base.Initialize so the RadDockableObject casts elsewhere in this
			// designer always hold.
			if (!(component is RadDockableObject))
				throw new ArgumentException("Component must be a DockableObject control", "component");
			base.Initialize(component);			
		}

		public override void OnComponentChanged(object sender, ComponentChangedEventArgs ce)
		{
			base.OnComponentChanged (sender, ce);
			// Member is null when the change names no single member; nothing is reset then.
			if (ce.Member == null)
				return;
			switch ( ce.Member.Name ) 
			{
				case "Font":
				case "ForeColor":
				case "BackColor":
					// These members affect the frame style, so the cached verbs are dropped and
					// rebuilt with the new style.
					this.DisposeTemplateEditingVerbs();
					break;
				default	:
					return;
			}
		}
	}
}
