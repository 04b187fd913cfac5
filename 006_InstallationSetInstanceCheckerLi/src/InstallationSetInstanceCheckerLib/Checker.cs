/*
 * Checks an XML file on disk against the schema stored as a project resource by reading the whole
 * file and passing both strings to XMLValidator. Errors and Warnings read the validator left by
 * the latest Check that found its file.
 */
using System;
using System.Linq;
using System.IO;

namespace torneTec.InstallationSetInstanceCheckerLib
{
    public class Checker
    {
        /// <summary>
        /// Null until Check finds a file, which Errors and Warnings test for.
        /// </summary>
        XMLValidator validator;


        /// <summary>
        /// Returns true only when validation gave neither errors nor warnings; a missing path
        /// throws ArgumentException rather than returning false.
        /// </summary>
        public bool Check(string xmlFilePath)
        {
            if (File.Exists(xmlFilePath))
            {
                //open file and read content
                using (StreamReader reader = new StreamReader(xmlFilePath))
                {
                    string xmlContent = reader.ReadToEnd();
                    //create schema string from resource
                    string schemaContent = Properties.Resources.InstallationSetInstance;

                    //validate file
                    validator = new XMLValidator(xmlContent, schemaContent);
                }

                //return true if there are no errors
                return !validator.HasErrors && !validator.HasWarnings;
            }
            else
                throw new ArgumentException("XML File does not exist.");
        }

        public string Errors
        {
            get
            {
                string result = "";
                if (validator != null)
                {
                    foreach (string s in validator.ValidationErrors)
                    {
                        // Each message gets a trailing newline, so errors a and b give "a\nb\n";
                        // the result is empty until a Check finds its file.
                        result += s + "\n";
                    }
                }
                return result;
            }
        }

        public string Warnings
        {
            get
            {
                string result = "";
                if (validator != null)
                {
                    foreach (string s in validator.ValidationWarnings)
                    {
                        result += s + "\n";
                    }
                }
                return result;
            }
        }
    }
}
