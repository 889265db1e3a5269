using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.WebControls
{
	/// <summary>
	/// An object that can be docked into a <see cref="RadDockingZone"/>. It shows its
	/// ContentTemplate in a <see cref="RadTemplateContainer"/> cell.
	/// </summary>
	[Designer(typeof(RadDockableObjectDesigner))]
	[ParseChildren(true)]
	[PersistChildren(false)]
	public class RadDockableObject : WebControl
	{
		private ITemplate _contentTemplate;
		private RadTemplateContainer _contentContainer;

		/// <summary>
		/// Occurs when the ContentTemplate has been instantiated in its container.
		/// </summary>
		public event EventHandler<RadTemplateCreatedEventArgs> TemplateCreated;

		/// <summary>
		/// Initializes a new instance of the <see cref="RadDockableObject"/> class.
		/// </summary>
		public RadDockableObject() : base(HtmlTextWriterTag.Table)
		{
		}

		/// <summary>
		/// Gets or sets the template of the object's content.
		/// </summary>
		[Browsable(false)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TemplateContainer(typeof(RadTemplateContainer))]
		public ITemplate ContentTemplate
		{
			get
			{
				return _contentTemplate;
			}
			set
			{
				_contentTemplate = value;
			}
		}

		/// <summary>
		/// Clears the child controls and builds them anew: one row holding the content container,
		/// in which the ContentTemplate is instantiated.
		/// </summary>
		internal void RebuildControl()
		{
			// Clearing first lets this run again without stacking a second row. The container
			// field is replaced on every rebuild.
			Controls.Clear();
			TableRow row = new TableRow();
			_contentContainer = new RadTemplateContainer();
			row.Cells.Add(_contentContainer);
			Controls.Add(row);

			if (_contentTemplate != null)
			{
				_contentTemplate.InstantiateIn(_contentContainer);
				// The event fires only when a template exists, and only after its controls have
				// been added to the container.
				if (TemplateCreated != null)
				{
					TemplateCreated(this, new RadTemplateCreatedEventArgs(_contentContainer));
				}
			}
		}

		/// <summary>
		/// Applies the object's current font and colors to the content container.
		/// </summary>
		internal void UpdateControl()
		{
			// Call only after RebuildControl has created the container; before that the field is
			// null.
			_contentContainer.Font.CopyFrom(Font);
			_contentContainer.ForeColor = ForeColor;
			_contentContainer.BackColor = BackColor;
		}

		/// <summary>
		/// Builds the child controls.
		/// </summary>
		protected override void CreateChildControls()
		{
			RebuildControl();
		}

		/// <summary>
		/// Applies the current font and colors to the content before rendering.
		/// </summary>
		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
			// The font and colors are copied at PreRender so the cell gets the values set on the
			// object as late as possible before rendering.
			UpdateControl();
		}
	}
}
