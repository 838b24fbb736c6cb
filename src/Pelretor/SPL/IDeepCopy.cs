/*
 * A type whose DeepCopy returns a copy that shares no mutable state with the original.
 */
namespace Pelretor.SPL
{
    public interface IDeepCopy<T>
    {
        T DeepCopy();
    }
}
