/*
 * A log entry's category; PelretorLogger maps each to the Unity log type it writes.
 */
namespace Pelretor.Unity.EditorPlugin
{
    public enum Category
    {
        Information,
        Warning,
        Error
    }
}
