/*
 * Version 8.0 pipeline description: a header and the root node of the process graph. Load reads a
 * .spl (JSON) or .splx (XML) file through SPLFactory and throws with the loader's error when the
 * file does not hold a version 8.0 description.
 */
using Pelretor.SPL.v80.Base;

namespace Pelretor.SPL.v80
{
    public class SPL : ISPL
    {
        public Header Header { get; set; }

        public BaseNode ProcessGraph { get; set; }

        public SPL()
        {
            Header = new Header();
        }

        public static SPL Load(string filePath)
        {
            string error;
            SPL spl = SPLFactory.LoadSPLFromFile(filePath, out error) as SPL;
            if (spl == null)
                throw new System.Exception(string.IsNullOrEmpty(error) ? "No SPL 8.0 pipeline in " + filePath : error);
            return spl;
        }
    }
}
