/*
 * Loads pipeline description files: .spl is read as JSON and .splx as XML that is first converted
 * to JSON. Both go through SPLConverter, which picks the model class from the header version.
 */
using System;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.IO;
using System.Collections.Generic;

namespace Pelretor.SPL
{
    public class SPLFactory
    {
        /// <summary>
        /// All .spl files are tried before any .splx file, and the first that loads is returned
        /// along with its path. Failures earlier in the list stay in error even when a later file
        /// succeeds. An empty directory gives null with an empty error.
        /// </summary>
        public static ISPL LoadSPLFromDirectory(string directory, out string loadedSPLFile, out string error)
        {
            loadedSPLFile = string.Empty;
            error = string.Empty;
            string[] filesSPL = Array.FindAll(Directory.GetFiles(directory, "*.spl"), f => string.Equals(Path.GetExtension(f), ".spl", StringComparison.OrdinalIgnoreCase));
            string[] filesSPLX = Directory.GetFiles(directory, "*.splx");
            List <string> files = new List<string>();
            files.AddRange(filesSPL);
            files.AddRange(filesSPLX);
            foreach (var file in files)
            {
                string running_error = string.Empty;
                var spl = LoadSPLFromFile(file, out running_error);
                if(spl != null)
                {
                    loadedSPLFile = file;
                    return spl;
                } 
                else
                {
                    // Entries are joined with newlines, each prefixed by its file path.
                    if (string.IsNullOrEmpty(error))
                        error += string.Format("{0} error: {1}", file, running_error);
                    else
                        error += string.Format("\n{0} error: {1}", file, running_error);
                }

            }

            return null;
        }

        public static ISPL LoadSPLFromFile(string file, out string error)
        {
            error = string.Empty;

            // File read errors are thrown here, outside either loader's try block.
            string content = File.ReadAllText(file);
            // "Scene.SPL" becomes "spl". Any other extension returns null with an empty error.
            string fileExtensionDotRemoved = Path.GetExtension(file).ToLower().TrimStart('.');

            ISPL spl = null;

            if (fileExtensionDotRemoved == "spl")
                spl = LoadJson(content, out error);
            else if (fileExtensionDotRemoved == "splx")
                spl = LoadXml(content, out error);

            return spl;
        }


        private static ISPL LoadJson(string input, out string error)
        {
            error = string.Empty;

            try
            {
                // If SPLConverter does not recognize the version, the result is null and error
                // stays empty; only exceptions fill error.
                var spl = JsonConvert.DeserializeObject<ISPL>(input, new SPLConverter());
                if (spl != null)
                    return spl;
            }
            catch (Exception e)
            {
                error = e.Message;
            }
            return null;
        }
        private static ISPL LoadXml(string input, out string error)
        {
            error = string.Empty;

            try
            {
                var xmldoc = new XmlDocument();
                // Setting XmlResolver to null stops the document from resolving external DTDs or
                // entities.
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(input);

                // With the root omitted, <SPL><Header>…</Header></SPL> becomes {"Header":{…}}, so
                // SPLConverter finds Header at the top level.
                string json = JsonConvert.SerializeXmlNode(xmldoc, Newtonsoft.Json.Formatting.Indented, true);


                // StringEnumConverter is passed alongside SPLConverter for enum members, whose
                // values come from the XML's text.
                var spl = JsonConvert.DeserializeObject<ISPL>(json, new SPLConverter(), new StringEnumConverter());
                if (spl != null)
                    return spl;
            }
            catch (Exception e)
            {
                error = e.Message;
            }
            return null;
        }
    }
}
