/*
 * Presents a native list handle as a read-only list: the count and each element are fetched
 * through caller-supplied native delegates on every access and never cached. Subclasses decide how
 * an element becomes managed: an SG2Object built by the object factory with a mutability flag, or
 * a string copied and freed by Marshal.AsString.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO
{
	abstract class ListWrapper<T> : IReadOnlyList<T>
	{
		public delegate int GetCountDelegate(IntPtr handle);
		readonly GetCountDelegate delegatedGetCount;
		public ListWrapper(IntPtr handle, GetCountDelegate getCount)
		{
			delegatedGetCount = getCount;
			this.handle = handle;
		}

		public int Count => delegatedGetCount(handle);
		protected IntPtr handle;

		public T this[int index] {
			get {
				// Count is asked of the native side on each indexer call, so the index is checked
				// against the size at that moment.
				if (index >= Count || index < 0)
                    throw new IndexOutOfRangeException();
				return GetValue(index);
			}
		}

		protected abstract T GetValue(int index);

		public IEnumerator<T> GetEnumerator()
		{
			// Count is re-read on every step, so the loop follows the list's size as it stands at
			// each iteration.
			for (var index = 0; index < Count; index++)
			{
				yield return GetValue(index);
			}
		}

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	class ListWrapper_obj<T> : ListWrapper<T> where T : SG2Object
	{
		public delegate HandleAndType GetValueDelegate(IntPtr handle, int index);
		readonly GetValueDelegate delegatedGetValue;
		readonly bool mutableValueType;

		public ListWrapper_obj(IntPtr handle, GetCountDelegate getCount, GetValueDelegate getValue, bool mutableValueType) : base(handle, getCount)
		{
			delegatedGetValue = getValue;
			this.mutableValueType = mutableValueType;
		}
		protected override T GetValue(int index) => Marshal.AsObject<T>(delegatedGetValue(handle, index), mutableValueType);
	}

	class ListWrapper_string : ListWrapper<string>
	{
		public delegate IntPtr GetValueDelegate(IntPtr handle, int index);
		readonly GetValueDelegate delegatedGetValue;
		public ListWrapper_string(IntPtr handle, GetCountDelegate getCount, GetValueDelegate getValue, bool mutableValueType = false) : base(handle, getCount)
		{
			delegatedGetValue = getValue;
        }
		protected override string GetValue(int index) => Marshal.AsString(delegatedGetValue(handle, index));
	}
}
