using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing;
using System.ComponentModel;
using System.Text;

namespace Telerik.WebControls
{
	/// <summary>
	/// Represents the style displayed when a zone is highlighted during a drag-and-drop operation.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class RadDockingZoneHighlightedStyle : IStateManager
	{
        /// <summary>
        /// Every property lives in this bag, and a missing key means the property's default.
        /// Whatever the bag saves is what survives a postback.
        /// </summary>
        private StateBag _viewState = new StateBag();

		/// <summary>
		/// Initializes a new instance of the <see cref="RadDockingZoneHighlightedStyle"/> class.
		/// </summary>
		public RadDockingZoneHighlightedStyle()
		{
		}

		/// <summary>
		/// Gets or sets the background color of a highlighted <see cref="RadDockingZone"/>.
		/// </summary>
		/// <remarks>
		/// This property defaults to the system-defined color, Empty. 
		/// For more information, see the <see cref="T:System.Drawing.Color"/> structure.
		/// </remarks>
        [NotifyParentProperty(true)]
        [Description("Gets or sets the background color of a highlighted RadDockingZone.")]
        [DefaultValue(typeof(Color), "")]
        public Color BackColor
        {
            get
            {
                object value = _viewState["BackColor"];
                if (value == null)
                {
                    // This fallback must stay equal to the DefaultValue attribute above, or the
                    // designer will persist or drop the value wrongly.
                    return Color.Empty;
                }
                return (Color)value;
            }
            set
            {
                _viewState["BackColor"] = value;
                // Marking the item dirty makes it saved even when set before TrackViewState, when
                // the bag would otherwise not record the change.
                _viewState.SetItemDirty("BackColor", true);
            }
        }

		/// <summary>
		/// Gets or sets the border color of a highlighted RadDockingZone.
		/// </summary>
		/// <remarks>The default value is <see cref="Color.DarkBlue" />.</remarks>
        [NotifyParentProperty(true)]
        [Description("Gets or sets the border color of a highlighted RadDockingZone.")]
        [DefaultValue(typeof(Color), "DarkBlue")]
        public Color BorderColor
        {
            get
            {
                object value = _viewState["BorderColor"];
                if (value == null)
                {
                    return Color.DarkBlue;
                }
                return (Color)value;
            }
            set
            {
                _viewState["BorderColor"] = value;
                _viewState.SetItemDirty("BorderColor", true);
            }
        }

		/// <summary>
        /// Gets or sets the border width of a highlighted RadDockingZone.
		/// </summary>
        /// <remarks>The default is <see cref="Unit.Empty" />.</remarks>
        [NotifyParentProperty(true)]
        [Description("Gets or sets the border width of a highlighted RadDockingZone.")]
        [DefaultValue(typeof(Unit), "")]
        public Unit BorderWidth
        {
            get
            {
                object value = _viewState["BorderWidth"];
                if (value == null)
                {
                    return Unit.Empty;
                }
                return (Unit)value;
            }
            set
            {
                _viewState["BorderWidth"] = value;
                _viewState.SetItemDirty("BorderWidth", true);
            }
        }

		/// <summary>
		/// Gets or sets the border style of a highlighted RadDockingZone.
		/// </summary>
		/// <remarks>The default is <see cref="BorderStyle.Dashed" />.</remarks>
        [NotifyParentProperty(true)]
        [Description("Gets or sets the border style of a highlighted RadDockingZone.")]
        [DefaultValue(BorderStyle.Dashed)]
        public BorderStyle BorderStyle
        {
            get
            {
                object value = _viewState["BorderStyle"];
                if (value == null)
                {
                    return BorderStyle.Dashed;
                }
                return (BorderStyle)value;
            }
            set
            {
                _viewState["BorderStyle"] = value;
                _viewState.SetItemDirty("BorderStyle", true);
            }
        }

        #region Private Members

        /// <summary>
        /// Builds inline CSS declarations and skips any part that is empty or NotSet. With all
        /// defaults the result is "border-color:DarkBlue;border-style:Dashed;", because only
        /// BorderColor and BorderStyle have non-empty defaults.
        /// </summary>
        internal string ToHtmlString()
        {
            StringBuilder sb = new StringBuilder();

            if (!BackColor.IsEmpty)
            {
                sb.AppendFormat("background-color:{0};",
                    System.Drawing.ColorTranslator.ToHtml(BackColor));
            }
            if (!BorderColor.IsEmpty)
            {
                sb.AppendFormat("border-color:{0};",
                    System.Drawing.ColorTranslator.ToHtml(BorderColor));
            }
            // Because the default is Dashed, the border style is omitted only when NotSet is
            // assigned explicitly. The enum name is written as text.
            if (BorderStyle != BorderStyle.NotSet)
            {
                sb.AppendFormat("border-style:{0};", BorderStyle);
            }
            if (BorderWidth != Unit.Empty)
            {
                // Unit formats itself with its unit, for example "2px".
                sb.AppendFormat("border-width:{0};", BorderWidth);
            }
            return sb.ToString();
        }
        #endregion

        #region IStateManager Members

        /// <summary>
        /// These only forward to the bag. The owning control must call them, or values set here are
        /// lost on postback.
        /// </summary>
        void IStateManager.TrackViewState()
        {
            ((IStateManager)_viewState).TrackViewState();
        }

        bool IStateManager.IsTrackingViewState
        {
            get { return ((IStateManager)_viewState).IsTrackingViewState; }
        }

        object IStateManager.SaveViewState()
        {
            return ((IStateManager)_viewState).SaveViewState();
        }

        void IStateManager.LoadViewState(object state)
        {
            ((IStateManager)_viewState).LoadViewState(state);
        }

        #endregion
    }
}
