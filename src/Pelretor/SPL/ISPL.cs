/*
 * A loaded pipeline description of any SPL version. SPLConverter picks the concrete class from the
 * header version; v80.SPL is the one it knows.
 */
namespace Pelretor.SPL
{
    public interface ISPL
    {
    }
}
