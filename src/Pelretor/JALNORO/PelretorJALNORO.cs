/*
 * Presents native key/value collections as .NET read-only dictionaries and wraps native
 * field-data, component and log objects. DictionaryWrapper drives iteration through delegates: it
 * reads the count, fetches the first key, then steps with next-key, fetching each value by key.
 * The int and string subclasses bind the key delegates to a native handle. The leaf classes add
 * value conversion, either to strings or to SG2Object wrappers marked mutable or immutable. The
 * field-data classes build a fresh wrapper over their fields collection on every Fields read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Pelretor.JALNORO.containers;

namespace Pelretor.JALNORO
{
#pragma warning disable 0660, 0661
  internal abstract class DictionaryWrapper<K, V> : IReadOnlyDictionary<K, V>
  {
    #region Delegates
    /// <summary>
    /// Returns the number of entries in the native collection named by the handle; used both for
    /// Count and to bound key iteration.
    /// </summary>
    public delegate int GetCountDelegate(IntPtr handle);
    #endregion

    /// <summary>
    /// Native collection handle passed as the first argument to each delegate call.
    /// </summary>
    protected IntPtr handle;

   #nullable disable
    /// <summary>
    /// Created once in the constructor and returned by Keys and Values; each foreach over them
    /// starts a new native walk because their enumerators are iterators.
    /// </summary>
    private KeysEnumerable keys;
    private ValuesEnumerable values;
    private GetCountDelegate delegatedGetCount;
   #nullable enable

    /// <summary>
    /// Subclasses bind these to native calls; the key walk only calls GetFirstKey and GetNextKey
    /// when Count is above zero, and GetNextKey receives the previous key.
    /// </summary>
    protected abstract bool HasKey(K key);
    protected abstract K GetFirstKey();
    protected abstract K GetNextKey(K key);
    protected abstract V GetValue(K key);

    protected DictionaryWrapper(IntPtr handle, GetCountDelegate getCount)
    {
      this.handle = handle;
      this.keys = new KeysEnumerable(this);
      this.values = new ValuesEnumerable(this);
      this.delegatedGetCount = getCount;
    }

    public IEnumerable<K> Keys => this.keys;
    public IEnumerable<V> Values => this.values;

    /// <summary>
    /// Not cached: each read calls the native count, so it reflects the collection's current size.
    /// </summary>
    public int Count => this.delegatedGetCount(this.handle);

    public bool ContainsKey(K key) => this.HasKey(key);
    IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();
    /// <summary>
    /// Walks Keys and calls GetValue per key, so n entries cost one count call, n key calls and n
    /// value calls.
    /// </summary>
    public IEnumerator<KeyValuePair<K, V>> GetEnumerator()
    {
      foreach (K key in this.Keys)
      {
        yield return new KeyValuePair<K, V>(key, this.GetValue(key));
      }
    }

    public V this[K key]
    {
      get
      {
        // Goes through TryGetValue, so a null key raises ArgumentNullException and a missing key
        // raises KeyNotFoundException carrying key.ToString().
        return this.TryGetValue(key, out V? v) ? v! : throw new KeyNotFoundException(key.ToString());
      }
    }

    /// <summary>
    /// Checks HasKey before GetValue, so a present key costs two native calls; a missing key
    /// returns false with value set to default.
    /// </summary>
    public bool TryGetValue(K key, out V? value)
    {
      if (key == null) throw new ArgumentNullException("key is null");

      if (!this.HasKey(key))
      {
        value = default;
        return false;
      }

      value = this.GetValue(key);
      return true;
    }

    #region contained classes
    private class KeysEnumerable : IEnumerable<K>
    {
      private DictionaryWrapper<K, V> dict;

      public KeysEnumerable(DictionaryWrapper<K, V> dict)
      {
        this.dict = dict;
      }

      /// <summary>
      /// Reads Count once and then makes exactly that many steps: for a count of 3 it yields
      /// GetFirstKey, then calls GetNextKey twice, each time passing the key just yielded. A count
      /// of 0 or less yields nothing and makes no key calls.
      /// </summary>
      public IEnumerator<K> GetEnumerator()
      {
        int size = dict.Count;
        if (size > 0)
        {
          K? key = dict.GetFirstKey();
          yield return key;

          for (int i = 1; i < size; ++i)
          {
            key = dict.GetNextKey(key);
            yield return key;
          }
        }
      }

      IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();
    }

    private class ValuesEnumerable : IEnumerable<V>
    {
      private DictionaryWrapper<K, V> dict;

      public ValuesEnumerable(DictionaryWrapper<K, V> dict)
      {
        this.dict = dict;
      }

      public IEnumerator<V> GetEnumerator()
      {
        // Reuses the key walk and fetches each value by key rather than by position.
        foreach (K key in dict.Keys)
        {
          yield return dict.GetValue(key);
        }
      }

      IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();
    }
    #endregion
  }

  /// <summary>
  /// Fixes keys to int and forwards each key operation to its native delegate together with the
  /// stored handle.
  /// </summary>
  internal abstract class DictionaryWrapper_int<V> : DictionaryWrapper<int, V>
  {
    #region Delegates
    public delegate bool HasKeyDelegate(IntPtr handle, int key);
    public delegate int GetFirstKeyDelegate(IntPtr handle);
    public delegate int GetNextKeyDelegate(IntPtr handle, int key);
    #endregion

   #nullable disable
    private HasKeyDelegate delegatedHasKey;
    private GetFirstKeyDelegate delegatedGetFirstKey;
    private GetNextKeyDelegate delegatedGetNextKey;
   #nullable enable

    protected DictionaryWrapper_int(IntPtr handle, GetCountDelegate getCount, HasKeyDelegate hasKey, GetFirstKeyDelegate getFirstKey, GetNextKeyDelegate getNextKey) : base(handle, getCount)
    {
      this.delegatedHasKey = hasKey;
      this.delegatedGetFirstKey = getFirstKey;
      this.delegatedGetNextKey = getNextKey;
    }

    protected override bool HasKey(int key) => this.delegatedHasKey(this.handle, key);
    protected override int GetFirstKey() => this.delegatedGetFirstKey(this.handle);
    protected override int GetNextKey(int key) => this.delegatedGetNextKey(this.handle, key);
  }

  /// <summary>
  /// Native key calls return pointers here; the first and next key results are turned into strings
  /// with Marshal.AsString, and that string is handed back to GetNextKey to continue the walk.
  /// </summary>
  internal abstract class DictionaryWrapper_string<V> : DictionaryWrapper<string, V>
  {
    #region Delegates
    public delegate bool HasKeyDelegate(IntPtr handle, string key);
    public delegate IntPtr GetFirstKeyDelegate(IntPtr handle);
    public delegate IntPtr GetNextKeyDelegate(IntPtr handle, string key);
    #endregion

   #nullable disable
    private HasKeyDelegate delegatedHasKey;
    private GetFirstKeyDelegate delegatedGetFirstKey;
    private GetNextKeyDelegate delegatedGetNextKey;
   #nullable enable

    protected DictionaryWrapper_string(IntPtr handle, GetCountDelegate getCount, HasKeyDelegate hasKey, GetFirstKeyDelegate getFirstKey, GetNextKeyDelegate getNextKey) : base(handle, getCount)
    {
      this.delegatedHasKey = hasKey;
      this.delegatedGetFirstKey = getFirstKey;
      this.delegatedGetNextKey = getNextKey;
    }

    protected override bool HasKey(string key) => this.delegatedHasKey(this.handle, key);
    protected override string GetFirstKey() => Marshal.AsString(this.delegatedGetFirstKey(this.handle));
    protected override string GetNextKey(string key) => Marshal.AsString(this.delegatedGetNextKey(this.handle, key));
  }

  /// <summary>
  /// Int-keyed dictionary whose values arrive as native pointers.
  /// </summary>
  internal class DictionaryWrapper_int_string : DictionaryWrapper_int<string>
  {
    public delegate IntPtr GetValueDelegate(IntPtr handle, int key);
   #nullable disable
    private GetValueDelegate delegatedGetValue;
   #nullable enable

    public DictionaryWrapper_int_string(IntPtr handle, GetCountDelegate getCount, HasKeyDelegate hasKey, GetFirstKeyDelegate getFirstKey, GetNextKeyDelegate getNextKey, GetValueDelegate getValue, bool mutableType = false)  : base(handle, getCount, hasKey, getFirstKey, getNextKey)
    {
      this.delegatedGetValue = getValue;
    }

    /// <summary>
    /// Converts the pointer with Marshal.AsString on every access; no value is cached.
    /// </summary>
    protected override string GetValue(int key) => Marshal.AsString(this.delegatedGetValue(this.handle, key));
  }
  
  /// <summary>
  /// Wraps each value as an SG2Object subtype via Marshal.AsObject, passing the mutableType flag
  /// given at construction.
  /// </summary>
  internal class DictionaryWrapper_int_obj<T> : DictionaryWrapper_int<T>
      where T : SG2Object
  {
    public delegate HandleAndType GetValueDelegate(IntPtr handle, int key);

   #nullable disable
    private GetValueDelegate delegatedGetValue;
   #nullable enable

    /// <summary>
    /// Forwarded to Marshal.AsObject on each value fetch; the field-data classes pass false for
    /// immutable arrays and true for mutable ones.
    /// </summary>
    private bool mutableType;
    public DictionaryWrapper_int_obj(IntPtr handle, GetCountDelegate getCount, HasKeyDelegate hasKey, GetFirstKeyDelegate getFirstKey, GetNextKeyDelegate getNextKey, GetValueDelegate getValue, bool mutableType) : base(handle, getCount, hasKey, getFirstKey, getNextKey)
    {
      this.delegatedGetValue = getValue;
      this.mutableType = mutableType;
    }

    protected override T GetValue(int key) => Marshal.AsObject<T>(this.delegatedGetValue(this.handle, key), this.mutableType);
  }

  /// <summary>
  /// String keys and string values, both converted from native pointers on each call.
  /// </summary>
  internal class DictionaryWrapper_string_string : DictionaryWrapper_string<string>
  {
    #region Delegates
    public delegate IntPtr GetValueDelegate(IntPtr handle, string key);
    #endregion

    private GetValueDelegate delegatedGetValue;

    public DictionaryWrapper_string_string(IntPtr handle, GetCountDelegate getCount, HasKeyDelegate hasKey, GetFirstKeyDelegate getFirstKey, GetNextKeyDelegate getNextKey, GetValueDelegate getValue, bool mutableType = false) : base(handle, getCount, hasKey, getFirstKey, getNextKey)
    {
      this.delegatedGetValue = getValue;
    }

    protected override string GetValue(string key) => Marshal.AsString(this.delegatedGetValue(this.handle, key));
  }

  /// <summary>
  /// String-keyed object dictionary; both field-data classes use it for their named fields.
  /// </summary>
  internal class DictionaryWrapper_string_obj<T> : DictionaryWrapper_string<T>
      where T : SG2Object
  {
    #region Delegates
    public delegate HandleAndType GetValueDelegate(IntPtr handle, string key);
    public delegate HandleAndType GetValueAtDelegate(IntPtr handle, int index);
    #endregion

   #nullable disable
    private GetValueDelegate delegatedGetValue;
   #nullable enable

    private bool mutableType;

    public DictionaryWrapper_string_obj(IntPtr handle, GetCountDelegate getCount, HasKeyDelegate hasKey, GetFirstKeyDelegate getFirstKey, GetNextKeyDelegate getNextKey, GetValueDelegate getValue, bool mutableType) : base(handle, getCount, hasKey, getFirstKey, getNextKey)
    {
      this.delegatedGetValue = getValue;
      this.mutableType = mutableType;
    }

    protected override T GetValue(string key) => Marshal.AsObject<T>(this.delegatedGetValue(this.handle, key), this.mutableType);
  }


  /// <summary>
  /// Static forwarders to the native log: Debug writes a message and Clear empties the log.
  /// </summary>
  public class Log
  {
    public static void Debug(string msg) => LogInterop.jalnoro_Log_Debug(msg);
    public static void Clear() => LogInterop.jalnoro_Log_Clear();
  }

  public class Component : SG2Object
  {
    /// <summary>
    /// Default releaser is the native component release function; the second constructor lets a
    /// caller supply another.
    /// </summary>
    internal Component(IntPtr handle) : base(handle , new Wrapper.Releaser(ComponentInterop.jalnoro_Component_Release))
    {}

    internal Component(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }

    /// <summary>
    /// Each read asks the native side and converts the result; nothing is cached in the wrapper.
    /// </summary>
    public string Id => Marshal.AsString(ComponentInterop.jalnoro_Component_GetId(this.handle));

    public string ComponentName
    {
      get => Marshal.AsString(ComponentInterop.jalnoro_Component_GetComponentName(this.handle));
      // The setter passes the string straight to the native component.
      set => ComponentInterop.jalnoro_Component_SetComponentName(this.handle, value);
    }
  }

#pragma warning disable 1591

  /// <summary>
  /// Read-only view of field data: exposes its size and its named arrays wrapped as ImmutableArray.
  /// </summary>
  public class ImmutableFieldData : SG2Object
  {
    internal ImmutableFieldData(IntPtr handle) : base(handle, new Wrapper.Releaser(FieldDataInterop.jalnoro_FieldData_Release))
    {}

    internal ImmutableFieldData(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }

    public ulong Size => FieldDataInterop.jalnoro_FieldData_GetSize(this.handle);

    /// <summary>
    /// Builds a new dictionary wrapper on every read, asking the native side for the current fields
    /// handle; the false flag makes values wrap as immutable arrays.
    /// </summary>
    public IReadOnlyDictionary<string, ImmutableArray> Fields => new DictionaryWrapper_string_obj<ImmutableArray>(FieldDataInterop.jalnoro_FieldData_GetFields(this.handle), FieldDataInterop.jalnoro_FieldData_Fields_GetCount, FieldDataInterop.jalnoro_FieldData_Fields_HasKey, FieldDataInterop.jalnoro_FieldData_Fields_GetFirstKey, FieldDataInterop.jalnoro_FieldData_Fields_GetNextKey, FieldDataInterop.jalnoro_FieldData_Fields_GetValue, false);
  }

  public class MutableFieldData : SG2Object
  {
    /// <summary>
    /// Creates a new native field-data object, takes its handle and pairs it with the field-data
    /// release function.
    /// </summary>
    public MutableFieldData() : base(FieldDataInterop.jalnoro_FieldData_New().handle, new Wrapper.Releaser(FieldDataInterop.jalnoro_FieldData_Release))
    { }

    internal MutableFieldData(IntPtr handle) : base(handle, new Wrapper.Releaser(FieldDataInterop.jalnoro_FieldData_Release))
    { }

    internal MutableFieldData(IntPtr handle, Wrapper.Releaser releaser) : base(handle, releaser) { }

    public ulong Size => FieldDataInterop.jalnoro_FieldData_GetSize(this.handle);

    /// <summary>
    /// Uses the same native calls as ImmutableFieldData.Fields but passes true, so values are
    /// wrapped as MutableArray.
    /// </summary>
    public IReadOnlyDictionary<string, MutableArray> Fields => new DictionaryWrapper_string_obj<MutableArray>(FieldDataInterop.jalnoro_FieldData_GetFields(this.handle), FieldDataInterop.jalnoro_FieldData_Fields_GetCount, FieldDataInterop.jalnoro_FieldData_Fields_HasKey, FieldDataInterop.jalnoro_FieldData_Fields_GetFirstKey, FieldDataInterop.jalnoro_FieldData_Fields_GetNextKey, FieldDataInterop.jalnoro_FieldData_Fields_GetValue, true);

    /// <summary>
    /// Forwards the new size to the native object; Size reads it back from there.
    /// </summary>
    public void Resize(ulong size) => FieldDataInterop.jalnoro_FieldData_Resize(this.handle, size);
    /// <summary>
    /// CreateField and RemoveField both return the native call's boolean result unchanged.
    /// </summary>
    public bool CreateField(string name, EArrayValueType valueType) => FieldDataInterop.jalnoro_FieldData_CreateField(this.handle, name, valueType);
    public bool RemoveField(string name) => FieldDataInterop.jalnoro_FieldData_RemoveField(this.handle, name);
  }
#pragma warning restore 1591
}
