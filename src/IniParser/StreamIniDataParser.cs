/*
 * Connects the string-based IniDataParser to StreamReader and StreamWriter objects. Reading
 * consumes the whole remaining stream into one string and hands it to the parser. Writing turns an
 * IniData into text, either with its default ToString or with a given formatter, and writes that
 * text in a single call. Null arguments are rejected with ArgumentNullException before any I/O
 * happens.
 */
using System;
using System.IO;
using IniParser.Model;
using IniParser.Model.Formatting;
using IniParser.Parser;

namespace IniParser
{
    /// <summary>
    /// Parses data in Ini format from Stream objects.
    /// This class delegates parsing of a string to IniDataParser.
    /// </summary>
    internal class StreamIniDataParser
    {
        /// <summary>
        /// The parameterless form creates its own IniDataParser. The other constructor lets a
        /// caller supply a configured one.
        /// </summary>
        public StreamIniDataParser() : this( new IniDataParser() )
        {
        }

        public StreamIniDataParser( IniDataParser parser )
        {
            Parser = parser;
        }


        /// <summary>
        /// The setter is protected, so only this class or a subclass can swap the parser after
        /// construction.
        /// </summary>
        public IniDataParser Parser { get; protected set; }


        /// <summary>
        /// Reads  a Stream containing ini formatted data and converts it to an
        /// IniData instance.
        /// </summary>
        /// <param name="reader">A Stream containing ini data</param>
        /// <returns>An IniData object</returns>
        public IniData ReadData( StreamReader reader )
        {
            if ( reader == null )
                throw new ArgumentNullException( "reader" );

            // ReadToEnd reads from the reader's current position to the end. Any data consumed
            // earlier is not parsed. The reader is left open for the caller to dispose.
            return Parser.Parse( reader.ReadToEnd() );
        }

        /// <summary>
        /// Converts the IniData object passed to its string representation, and
        /// saves that data to a Stream object.
        /// </summary>
        /// <param name="writer">The StreamWriter to write the ini representation to</param>
        /// <param name="iniData">The object to convert to a string</param>
        public void WriteData( StreamWriter writer, IniData iniData )
        {
            // iniData is checked before writer, so when both are null the exception names
            // "iniData".
            if ( iniData == null )
                throw new ArgumentNullException( "iniData" );
            if ( writer == null )
                throw new ArgumentNullException( "writer" );

            // Write does not flush. If AutoFlush is off, the text can remain buffered until the
            // caller flushes or disposes the writer.
            writer.Write( iniData.ToString() );
        }

        /// <summary>
        /// Converts the IniData object passed to its string representation, and
        /// saves that data to a Stream object, using the IIniDataFormatter passed.
        /// </summary>
        /// <param name="writer">The StreamWriter to write the ini representation to</param>
        /// <param name="iniData">The object to convert to a string</param>
        /// <param name="formatter">The IIniDataFormatter that will format the iniData</param>
        public void WriteData( StreamWriter writer, IniData iniData, IIniDataFormatter formatter )
        {
            // The formatter is validated first. A null formatter is reported even when the other
            // arguments are also null.
            if ( formatter == null )
                throw new ArgumentNullException( "formatter" );

            if ( iniData == null )
                throw new ArgumentNullException( "iniData" );
            if ( writer == null )
                throw new ArgumentNullException( "writer" );

            // Only the formatter decides the layout here. Otherwise this behaves the same as the
            // two-argument overload.
            writer.Write( iniData.ToString( formatter ) );
        }
    }
}
