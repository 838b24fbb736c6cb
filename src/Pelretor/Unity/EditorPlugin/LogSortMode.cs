/*
 * The log list's row order: oldest entry first, or newest first.
 */
namespace Pelretor.Unity.EditorPlugin
{
    public enum LogSortMode
    {
        FirstToLast,
        LastToFirst
    }
}
