/*
 * Holds one log message with its category, renders it as a single export line, and maps a category
 * to the colour the log views draw beside it.
 */
using UnityEngine;

namespace Pelretor.Unity.EditorPlugin
{
    public class LogEntry
    {
        public Category Category { get; private set; }
        public string Message { get; private set; }

        public LogEntry(Category category, string message) 
        {
            Category = category;
            Message = message;
        }

        public string ExportToString()
        {
            // Produces "Category: Message" plus a newline, so an entry whose category is named
            // Error with message "Disk full" gives "Error: Disk full\n", and joined entries stay
            // one per line.
            return Category.ToString() + ": " + Message + "\n";
        }
    }

    public static class LogColors
    {
        static public Color InfoColor = new Color(0.529412f, 0.807843f, 0.921569f); // light blue
        static public Color WarningColor = new Color(1f, 0.647059f, 0f); // orange
        static public Color ErrorColor = new Color(0.545098f, 0f, 0f); // dark red

        static public Color GetCategoryColor(Category category)
        {
            // Matches on the category's name, so any category not named Warning or Error gets
            // InfoColor.
            switch (category.ToString())
            {
                case "Warning":
                    return WarningColor;
                case "Error":
                    return ErrorColor;
                default:
                    return InfoColor;
            }
        }
    }
}
