using System;
using System.Web.UI;

namespace Telerik.WebControls
{
	/// <summary>
	/// Contains data about a CreatingContainer dockable object event.
	/// </summary>
	public class RadTemplateCreatedEventArgs : EventArgs
	{
        private Control _container;

		/// <summary>
		/// The container being created.
		/// </summary>
		public Control Container
		{
			get { return _container; }
		}

        /// <summary>
        /// Internal, so only this assembly creates these arguments. The container is stored without
        /// a null check.
        /// </summary>
        internal RadTemplateCreatedEventArgs(Control container)
		{
			_container = container;
		}
	}
}
