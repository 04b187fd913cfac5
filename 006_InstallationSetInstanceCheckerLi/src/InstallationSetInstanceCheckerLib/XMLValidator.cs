/*
 * Validates an XML string against an XSD string during construction, collecting schema errors and
 * warnings into two lists through a validation callback. The constructor stores both strings and
 * calls Validate at once, so results are ready when the object is returned; the public properties
 * only read those lists.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.IO;

namespace torneTec.InstallationSetInstanceCheckerLib
{
    public class XMLValidator
    {
        private List<string> validationErrors = new List<string>();
        private List<string> validationWarnings = new List<string>();

        public XMLValidator(string xml, string schema)
        {
            xmlContent = xml;
            this.schema = schema;

            Validate();
        }

        private string xmlContent { get; set; }
        private string schema { get; set; }

        private void Validate()
        {
            validationErrors = new List<string>();
            validationWarnings = new List<string>();
            // With a null or empty schema nothing is read, so both lists stay empty and HasErrors
            // and HasWarnings are false.
            if (!string.IsNullOrEmpty(schema))
            {
                XmlReader schemaReader = XmlReader.Create(new StringReader(schema));

                //load the schema
                XmlReaderSettings validationSettings = new XmlReaderSettings();
                validationSettings.ValidationType = ValidationType.Schema;
                // Warnings are not reported by default; this flag sends them to the handler.
                validationSettings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
                validationSettings.ValidationEventHandler += ValidationEventHandler;
                // A null target namespace takes the one the schema declares.
                validationSettings.Schemas.Add(null, schemaReader);
                XmlReader validationReader = XmlReader.Create(new StringReader(xmlContent), validationSettings);

                //validate xml document
                try
                {
                    // Reading to the end drives validation: schema violations arrive through the
                    // handler, while malformed XML throws XmlException, ending the read with one
                    // recorded error.
                    while (validationReader.Read()) { }
                }
                catch (XmlException e)
                {
                    validationErrors.Add(e.Message);
                }

                schemaReader.Close();
                validationReader.Close();
            }
        }

        /// <summary>
        /// Any severity other than Error, which here means Warning, goes to the warnings list.
        /// </summary>
        private void ValidationEventHandler(object sender, System.Xml.Schema.ValidationEventArgs e)
        {
            if (e.Severity == XmlSeverityType.Error)
                validationErrors.Add(e.Message);
            else
                validationWarnings.Add(e.Message);
        }

        public IEnumerable<string> ValidationErrors
        {
            get { return validationErrors; }
        }

        public IEnumerable<string> ValidationWarnings
        {
            get { return validationWarnings; }
        }

        public bool HasErrors
        {
            get { return (validationErrors.Count > 0); }
        }

        public bool HasWarnings
        {
            get { return (validationWarnings.Count > 0); }
        }
    }

}
