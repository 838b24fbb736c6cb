/*
 * Structs lay out sequentially, so the field order handle, classType sets the marshaled layout.
 */
using Pelretor.JALNORO;

namespace Pelretor.JALNORO
{
    internal struct HandleAndType
    {
        public System.IntPtr handle;
        public EClassType classType;
    }
}
