/*
 * Keeps one shared, lazily created logger whose messages go into a capped list, with the oldest
 * dropped first. Log appends an entry and, while LogToEditorConsole is set, sends the message
 * prefixed "Pelretor: " to the Unity logger, with ToType choosing the log type from the category.
 * The list can be cleared, joined into text, or written to a file using that same text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

namespace Pelretor.Unity.EditorPlugin
{
    public class PelretorLogger
    {
        #region Members

        /// <summary>
        /// Log checks this cap before each add, keeping at most 50 entries.
        /// </summary>
        protected readonly uint MaxNumEntries = 50;

        #endregion

        #region Singleton

        static PelretorLogger instance = null;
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

        #endregion


        private PelretorLogger()
        {
            LogToEditorConsole = true;
            LogEntries = new List<LogEntry>();
        }

        #region Properties

        public bool LogToEditorConsole;

        public List<LogEntry> LogEntries { get; private set; }

        public LogEntry LatestLogEntry
        {
            get
            {
                // Gives null instead of throwing when nothing has been logged.
                return LogEntries.Count > 0 ? LogEntries.Last() : null;
            }
        }

        #endregion

        #region Methods

        public void Log(Category category, string message, UnityEngine.Object o = null)
        {
            // At the cap the oldest, front entry goes first, so the count stays at 50 after the
            // add.
            if (LogEntries.Count == MaxNumEntries)
            {
                LogEntries.Remove(LogEntries.First());
            }

            LogEntries.Add(new LogEntry(category, message));

            if (LogToEditorConsole)
            {
                Debug.unityLogger.Log(ToType[category], "Pelretor: " + message, o);
            }
        }

        public void Clear()
        {
            LogEntries.Clear();
        }

        public string ExportEntriesToString()
        {
            string fileContent = string.Empty;

            foreach (LogEntry le in LogEntries)
            {
                // Each entry ends with a newline: two entries give "a\nb\n", and none give an
                // empty string.
                fileContent += le.ExportToString() + "\n";
            }

            return fileContent;
        }

        public void ExportEntriesToFile(string logExportPath)
        {
            string directory = Path.GetDirectoryName(logExportPath);
            // A bare file name has no directory part, so no folder is created.
            if (!string.IsNullOrEmpty(directory))
            {
                Directory.CreateDirectory(directory);
            }

            string fileContent = string.Empty;

            fileContent += ExportEntriesToString();

            // Any existing file at the path is overwritten.
            File.WriteAllText(logExportPath, fileContent);
        }

        #endregion

        #region Static

        private static Dictionary<Category, LogType> ToType = new Dictionary<Category, LogType>()
        {
            { Category.Information, LogType.Log },
            { Category.Warning, LogType.Warning },
            { Category.Error, LogType.Error }
        };

        #endregion
    }
}
