/*
 * Remembers the thread it was created on, so that callbacks can tell whether they run on it.
 */
using System.Threading;

namespace Pelretor.Unity.EditorPlugin
{
    public class ThreadDispatcher
    {
        private readonly int threadId = Thread.CurrentThread.ManagedThreadId;

        public bool IsOnSameThread()
        {
            return Thread.CurrentThread.ManagedThreadId == threadId;
        }
    }
}
