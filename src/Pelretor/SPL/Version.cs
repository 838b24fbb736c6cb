/*
 * Parses a dot-separated version string into Major, Minor and Build. A part that is missing or not
 * numeric stays 0, and parts after the third are ignored.
 */
using Newtonsoft.Json;
using System;

namespace Pelretor.SPL
{
    public class Version
    {
        /// <summary>
        /// The JsonIgnore attributes keep Json.NET from reading or writing these properties.
        /// </summary>
        [JsonIgnore]
        public int Major { get; set; }
        [JsonIgnore]
        public int Minor { get; set; }
        [JsonIgnore]
        public int Build { get; set; }

        public Version(string version)
        {
            string[] versionNumbers = version.Split('.');

            if (versionNumbers.Length > 0)
            {
                int number;
                // "8.x.3" gives Major 8, Minor 0 and Build 3, because the failed parse leaves
                // Minor at its default.
                if(int.TryParse(versionNumbers[0], out number))
                    Major = number;
            }

            if (versionNumbers.Length > 1)
            {
                int number;
                if (int.TryParse(versionNumbers[1], out number))
                    Minor = number;
            }

            if (versionNumbers.Length > 2)
            {
                int number;
                if (int.TryParse(versionNumbers[2], out number))
                    Build = number;
            }
        }

        public override string ToString()
        {
            // Always prints three parts, so "8" prints as "8.0.0".
            return string.Format("{0}.{1}.{2}", Major, Minor, Build);
        }
    }
}
