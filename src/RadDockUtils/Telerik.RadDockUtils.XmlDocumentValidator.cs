using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace Telerik.RadDockUtils
{
	internal class XmlDocumentValidator
	{
		/// <summary>
		/// Gets the last validation failed message.
		/// </summary>
		/// <value>The last validation failed message.</value>
		public string LastValidationMessage
		{
			get { return validationMessage; }
		}

		/// <summary>
		/// Gets a value indicating whether the last validation failed.
		/// </summary>
		/// <value><c>true</c> if last validation failed; otherwise, <c>false</c>.</value>
		public bool LastValidationFailed
		{
			get { return (validationMessage != String.Empty); }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="XmlDocumentValidator"/> class.
		/// </summary>
		internal XmlDocumentValidator()
		{
		}
		internal bool ValidateDocument(XmlDocument xmlDoc, XmlTextReader xsdDoc)
		{
			// Reset first, or a message left from an earlier call would fail this document.
			this.ClearValidationResult();
			XmlSchemaCollection col = new XmlSchemaCollection();
			col.Add("", xsdDoc);

			XmlTextReader reader = new XmlTextReader(new MemoryStream(System.Text.Encoding.ASCII.GetBytes(xmlDoc.OuterXml)));
			// Null resolvers stop external entities and schemas from being fetched.
			reader.XmlResolver = null;
			XmlValidatingReader validator = new XmlValidatingReader(reader);
			validator.XmlResolver = null;
			validator.Schemas.Add(col);
			validator.ValidationEventHandler += new ValidationEventHandler(ValidationErrorHandler);
			while (validator.Read());
			validator.Close();
			return !LastValidationFailed;
		}

		// Validation errors sent here
		protected string validationMessage = string.Empty;
		private void ValidationErrorHandler(object sender, ValidationEventArgs args)
		{
			// Each error overwrites the previous one, so only the last message is kept.
			this.validationMessage = args.Message;
		}

		private  void ClearValidationResult()
		{
			validationMessage = string.Empty;
		}
	}
}
