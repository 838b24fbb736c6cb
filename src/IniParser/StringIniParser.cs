/*
 * Parses INI text from a string and writes an IniData back to a string. It delegates the parsing
 * to an IniDataParser, which it either creates itself or receives.
 */
using System;
using IniParser.Model;
using IniParser.Parser;

namespace IniParser
{
    /// <summary>
    /// Parses data in Ini format from strings.
    ///
    /// Note: this class is considered legacy, as it has been replaced
    /// by the IniParser.IniDataParser class. It's maintained for backwards
    /// compatibility with client code only and will be removed in a near future.
    ///
    /// Please use IniDataParser instead.
    /// </summary>
    [Obsolete( "Use class IniDataParser instead. See remarks comments in this class." )]
    internal class StringIniParser
    {
        /// <summary>
        /// This constructor builds a default IniDataParser. The other constructor accepts one
        /// supplied by the caller.
        /// </summary>
        public StringIniParser() : this( new IniDataParser() )
        {
        }

        public StringIniParser( IniDataParser parser )
        {
            Parser = parser;
        }


        public IniDataParser Parser { get; protected set; }


        /// <summary>
        /// Converts a string inidata representation to an IniData instance
        /// </summary>
        /// <param name="dataStr">A string containing valid ini data</param>
        /// <returns>An IniData object</returns>
        public IniData ParseString( string dataStr )
        {
            return Parser.Parse( dataStr );
        }

        /// <summary>
        /// Converts an IniData instance into its string representation
        /// </summary>
        /// <param name="iniData">An IniData object to parse</param>
        /// <returns>A string containing the formatted data in iniData</returns>
        public string WriteString( IniData iniData )
        {
            // No parser is involved. The output is whatever IniData.ToString produces, and a null
            // iniData throws a NullReferenceException instead of an ArgumentNullException.
            return iniData.ToString();
        }
    }
}
