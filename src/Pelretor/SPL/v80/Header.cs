/*
 * Version 8.0 header. Its defaults are "8.0" for SPLVersion, the only version SPLConverter maps to
 * v80, and empty strings for the other fields; values found in the file overwrite them when it is
 * loaded.
 */
namespace Pelretor.SPL.v80
{
    public class Header : IHeader
    {
        public string SPLVersion { get; set; }
        public string ClientName { get; set; }
        public string ClientVersion { get; set; }
        public string PelretorVersion { get; set; }

        public Header()
        {
            SPLVersion = "8.0";
            ClientName = string.Empty;
            ClientVersion = string.Empty;
            PelretorVersion = string.Empty;
        }
    }
}
