/*
 * The log list's filter: All keeps every entry, the others keep the category of the same name.
 */
namespace Pelretor.Unity.EditorPlugin
{
    public enum LogFilter
    {
        All,
        Information,
        Warning,
        Error
    }
}
