using System;

namespace Telerik.WebControls.Ide.IntelliSense.RadDock
{
	/// <summary>
	/// When used this class indicates that the suppressed attribute should 
	/// trigger the Intellisense of the VS.NET editor manager;
	/// </summary>
	[AttributeUsage(AttributeTargets.Class,AllowMultiple=false)]
	internal class RadControlAutoIntelliSenseAttribute : Attribute
	{
		/// <summary>
		/// The constructor always overwrites this default, so the property holds whatever was
		/// passed, null included.
		/// </summary>
		private string _ControlSpecifficNamespace=string.Empty;

		public RadControlAutoIntelliSenseAttribute(string intellisenseNamespace)
		{		
			this._ControlSpecifficNamespace=intellisenseNamespace;
		}
		
		public string ControlSpecifficNamespace
		{
			get{return _ControlSpecifficNamespace;}
		}
	}
}
