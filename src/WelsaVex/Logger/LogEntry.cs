/*
 * Holds one log record, a category and a message, set once at construction, and formats it as a
 * single "Category: message" line that ends in a newline.
 */
using UnityEditor.IMGUI.Controls;
using UnityEngine;
using WelsaVex.Logger;

using RenneDex = WelsaVex.EditorUI;

namespace WelsaVex.Logger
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
            return (Category.ToString() + ": " + Message + "\n");
        }
    }
}
