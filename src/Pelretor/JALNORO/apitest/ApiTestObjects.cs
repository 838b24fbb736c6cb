/*
 * The wrappers of the native API-test objects that the object factory builds from a handle; each
 * pairs the handle with its type's Release function.
 */
using System;

namespace Pelretor.JALNORO.apitest
{
    /// <summary>
    /// The constructor is internal, so only code in this assembly can wrap a handle; the handle and
    /// the Release method group go unchanged to the SG2Object base constructor.
    /// </summary>
    public class ListAPI : SG2Object
    {
        internal ListAPI(IntPtr handle) : base(handle, ListAPIInterop.jalnoro_apitest_ListAPI_Release) { }
    }
    public class DictionaryAPI : SG2Object
    {
        internal DictionaryAPI(IntPtr handle) : base(handle, DictionaryAPIInterop.jalnoro_apitest_DictionaryAPI_Release) { }
    }
    /// <summary>
    /// ItemBase hands over its own jalnoro_apitest_ItemBase_Release rather than one of the item A
    /// or B functions.
    /// </summary>
    public class ItemBase : SG2Object
    {
        internal ItemBase(IntPtr handle) : base(handle, ItemBaseInterop.jalnoro_apitest_ItemBase_Release) { }
    }
    public class ImmutableItemA : SG2Object
    {
        /// <summary>
        /// ImmutableItemA and MutableItemA both pass jalnoro_apitest_ItemA_Release, so an ItemA
        /// handle is released by the same native function whichever of the two wraps it.
        /// </summary>
        internal ImmutableItemA(IntPtr handle) : base(handle, ItemAInterop.jalnoro_apitest_ItemA_Release) { }
    }
    public class MutableItemA : SG2Object
    {
        internal MutableItemA(IntPtr handle) : base(handle, ItemAInterop.jalnoro_apitest_ItemA_Release) { }
    }
    public class ImmutableItemB : SG2Object
    {
        internal ImmutableItemB(IntPtr handle) : base(handle, ItemBInterop.jalnoro_apitest_ItemB_Release) { }
    }
    public class MutableItemB : SG2Object
    {
        internal MutableItemB(IntPtr handle) : base(handle, ItemBInterop.jalnoro_apitest_ItemB_Release) { }
    }
    /// <summary>
    /// Both container wrappers share jalnoro_apitest_ItemContainer_Release, in the same way as the
    /// item pairs.
    /// </summary>
    public class ImmutableItemContainer : SG2Object
    {
        internal ImmutableItemContainer(IntPtr handle) : base(handle, ItemContainerInterop.jalnoro_apitest_ItemContainer_Release) { }
    }
    public class MutableItemContainer : SG2Object
    {
        internal MutableItemContainer(IntPtr handle) : base(handle, ItemContainerInterop.jalnoro_apitest_ItemContainer_Release) { }
    }
}
