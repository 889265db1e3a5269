using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.WebControls
{
	/// <summary>
	/// A zone of the page that holds the dockable objects written inside it.
	/// </summary>
	[Designer(typeof(RadDockingZoneDesigner))]
	[ParseChildren(false)]
	[PersistChildren(true)]
	public class RadDockingZone : WebControl
	{
		private RadDockingZoneHighlightedStyle _highlightedStyle;

		/// <summary>
		/// Initializes a new instance of the <see cref="RadDockingZone"/> class.
		/// </summary>
		public RadDockingZone() : base(HtmlTextWriterTag.Div)
		{
		}

		/// <summary>
		/// Gets or sets the orientation of the zone.
		/// </summary>
		[DefaultValue(RadDockingZoneTypeFlags.All)]
		public RadDockingZoneTypeFlags Type
		{
			get
			{
				object value = ViewState["Type"];
				if (value == null)
				{
					return RadDockingZoneTypeFlags.All;
				}
				return (RadDockingZoneTypeFlags)value;
			}
			set
			{
				ViewState["Type"] = value;
			}
		}

		/// <summary>
		/// Gets the style displayed when the zone is highlighted during a drag-and-drop operation.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		public RadDockingZoneHighlightedStyle HighlightedStyle
		{
			get
			{
				if (_highlightedStyle == null)
				{
					_highlightedStyle = new RadDockingZoneHighlightedStyle();
					// A style created after tracking has started must track too, or changes made
					// to it now would be left out of the saved state.
					if (IsTrackingViewState)
					{
						((IStateManager)_highlightedStyle).TrackViewState();
					}
				}
				return _highlightedStyle;
			}
		}

		/// <summary>
		/// Starts tracking the view state of the zone and of its highlighted style.
		/// </summary>
		protected override void TrackViewState()
		{
			base.TrackViewState();
			// A style not created yet starts tracking when the getter creates it.
			if (_highlightedStyle != null)
			{
				((IStateManager)_highlightedStyle).TrackViewState();
			}
		}

		/// <summary>
		/// Saves the view state of the zone together with that of its highlighted style.
		/// </summary>
		protected override object SaveViewState()
		{
			object baseState = base.SaveViewState();
			object styleState = null;
			if (_highlightedStyle != null)
			{
				styleState = ((IStateManager)_highlightedStyle).SaveViewState();
			}
			// Returning null when neither part has state keeps the zone out of the saved view
			// state.
			if (baseState == null && styleState == null)
			{
				return null;
			}
			return new Pair(baseState, styleState);
		}

		/// <summary>
		/// Restores the view state of the zone and of its highlighted style.
		/// </summary>
		protected override void LoadViewState(object savedState)
		{
			if (savedState == null)
			{
				return;
			}
			// The saved state is always a Pair built by SaveViewState. First holds the zone's own
			// state and Second holds the style's.
			Pair state = (Pair)savedState;
			base.LoadViewState(state.First);
			// Going through the getter creates the style if needed, so saved style state loads
			// even when no style was made yet on this request.
			if (state.Second != null)
			{
				((IStateManager)HighlightedStyle).LoadViewState(state.Second);
			}
		}

		/// <summary>
		/// Returns the zone as a JavaScript object literal.
		/// </summary>
		internal string ToJsString()
		{
			// Doubled braces write literal braces. Type is written as its integer value; the tests
			// expect 49 for Left.
			return string.Format("{{id:'{0}',type:{1},highlightedStyle:'{2}'}}", ClientID, (int)Type, HighlightedStyle.ToHtmlString());
		}
	}
}
