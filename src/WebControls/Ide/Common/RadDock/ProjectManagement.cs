using System;
using System.Web.UI.Design;

namespace Telerik.WebControls.Ide.Common.RadDock
{
	internal class ProjectManagement
	{
		DteServices _Services;

		/// <summary>
		/// Initializes a new instance of the ProjectManagement class.
		/// </summary>
		/// <param name="provider">An IServiceProvider instance that will be used by the DteHelper to obtain DTE services.</param>
		private ProjectManagement(IServiceProvider provider)
		{
			this._Services = new DteServices(provider);
		}

		private ProjectManagement(ControlDesigner designer, IServiceProvider provider)
		{
			this._Services=new DteServices(designer,provider);
		}
		/// <summary>
		/// Creates a ProjectManagement instance for the given designer and provider.
		/// Returns null if no provider is given.
		/// </summary>
		/// <returns></returns>
		internal static ProjectManagement GetProjectManagementInstance(ControlDesigner designer, IServiceProvider provider)
		{
			// Returns null whenever provider is null, even with a designer; a null designer
			// selects the provider-only constructor.
			if(designer==null && provider!=null)
			{
				return new ProjectManagement(provider);
			}
			if(designer!=null && provider!=null)
			{
				return new ProjectManagement(designer,provider);
			}

			return null;
		
		}

		internal static string GetProjectFolder(IServiceProvider provider)
		{
			// provider is not checked for null here.
			DteServices services=new DteServices(provider);
			return services.GetActiveProjectFullPath();
		}

		internal static string GetProjectVirtualFolder(IServiceProvider provider)
		{
			if(provider!=null)
			{
				DteServices services=new DteServices(provider);
				services.GetActiveProjectProperties();
				object browseProperty=services.GetProjectPropertyByName("BrowseURL");
				if(browseProperty!=null)
				{
					// The as cast gives null when the property value is not a string, so callers
					// can receive null as well as an empty string.
					return services.GetProjectPropertyValue(browseProperty) as string;
				}

			}
			// Also reached when provider is null or the active project has no BrowseURL property.
			return string.Empty; // No web folder found for the active project
		}

		/// <summary>
		/// Gets a DteServices instance that can be used to perform DTE specific operations.
		/// </summary>
		public DteServices Services
		{
			get
			{
				return this._Services;
			}
		}
	}
}
