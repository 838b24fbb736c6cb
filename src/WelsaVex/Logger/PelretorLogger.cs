/*
 * Keeps one lazily created log of at most fifty entries, oldest first, and turns the whole list
 * into text or writes it to a file. Views read LogEntries directly and call Log and Clear on
 * whichever logger instance they were given.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;
using UnityEditor;
using UnityEngine;

namespace WelsaVex.Logger
{
    public class PelretorLogger
    {
        private static PelretorLogger instance;
        /// <summary>
        /// The instance is created on first read and reused after that.
        /// </summary>
        public static PelretorLogger Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new PelretorLogger();
                }
                return instance;
            }
        }

        public List<LogEntry> LogEntries { get; private set; }
        public LogEntry LatestLogEntry { get { if (LogEntries.Count > 0) return LogEntries.Last<LogEntry>(); else return null; } }
        protected readonly uint MaxNumEntries = 50;
        private PelretorLogger()
        {
            LogEntries = new List<LogEntry>();
        }

        public void Log(Category category, string message)
        {
            // The count is checked before each add, so the list stops growing at 50. The 51st
            // message removes the oldest entry and appends the new one.
            if (LogEntries.Count == MaxNumEntries)
            {
                LogEntries.Remove(LogEntries.First());
            }
            LogEntries.Add(new LogEntry(category, message));
        }

        public void Clear()
        {
            LogEntries.Clear();
        }

        public string ExportEntriesToString()
        {
            string str = string.Empty;
            foreach (LogEntry entry in LogEntries)
            {
                // Each entry already ends with a newline, so this leaves a blank line between
                // entries, as in "Info: a\n\nError: b\n\n".
                str = str + entry.ExportToString() + "\n";
            }
            return str;
        }

        public void ExportEntriesToFile( string logExportPath )
        {
            // Missing folders on the path are created first so the write can succeed; an existing
            // file at the path is overwritten.
            string logExportDir = System.IO.Path.GetDirectoryName(logExportPath);
            if (!string.IsNullOrEmpty(logExportDir))
            {
                System.IO.Directory.CreateDirectory(logExportDir);
            }
            string str = string.Empty;
            str += this.ExportEntriesToString();
            System.IO.File.WriteAllText(logExportPath, str);
        }
    }
}
