/*
 * The header of a pipeline description of any SPL version (v80.Header).
 */
namespace Pelretor.SPL
{
    public interface IHeader
    {
    }
}
