/*
 * Holds keyed optional parameters, each carrying one integer, binary or string value, and converts
 * them to and from the BradaZa ASN.1 types. OptionalParam pairs a key with an OptionalParamValue
 * and passes value access and ASN conversion on to it. OptionalParameters keeps an ordered List of
 * OptionalParam and exposes it as an IList. Decoding runs from AsnOptionalParameters through one
 * OptionalParam per ASN element into the list, and GetAsnObject walks the list in order to rebuild
 * the ASN structure. Contains, Remove and the string indexer compare keys exactly, while GetParam,
 * GetParamValue and the TryGetParamValue overloads compare lowercased keys and take the first
 * match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallavik.Shared.Common;
using NLog;

namespace RennoTro.Model
{
  /// <summary>
  /// A key with its typed value; the value accessors pass straight to the held OptionalParamValue,
  /// so they need value to be set, which every public constructor does.
  /// </summary>
  public class OptionalParam : ICloneable
  {
    public string skey
    {
      get;
      set;
    }

    public OptionalParamValue value
    {
      get;
      set;
    }

    /// <summary>
    /// Returns the raw stored object: a boxed long, a byte array or a string, depending on the
    /// value's ChoiceID.
    /// </summary>
    public object GetElement()
    {
      return value.GetElement();
    }

    public void SetIntegerData(long lValue)
    {
      value.SetIntegerData(lValue);
    }

    public void SetBinaryData(byte[] byteValue)
    {
      value.SetBinaryData(byteValue);
    }

    public void SetStringData(string sValue)
    {
      value.SetStringData(sValue);
    }

    /// <summary>
    /// Builds the ASN element from the key and the value's own ASN choice object.
    /// </summary>
    internal BradaZa.AsnOptionalParam GetAsnObject()
    {
      return new BradaZa.AsnOptionalParam(skey, value.GetAsnObject());
    }

    private Logger m_Log = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Used only by Clone, which fills both properties through an object initializer.
    /// </summary>
    private OptionalParam() { }

    /// <summary>
    /// Copies the key string out of the ASN key wrapper and converts the ASN choice into an
    /// OptionalParamValue.
    /// </summary>
    public OptionalParam(BradaZa.AsnOptionalParam asnOptionalParam)
    {
      skey = asnOptionalParam.key.mValue;
      m_Log.Trace("ctor(AsnOptionalParam=({0})]", skey);
      value = new OptionalParamValue(asnOptionalParam.value_);
    }

    public OptionalParam(string skey, string svalue)
    {
      this.skey = skey;
      m_Log.Trace("ctor(key=({0}),stringValue=({1})]", skey, svalue);
      value = new OptionalParamValue();
      value.SetStringData(svalue);
    }

    public OptionalParam(string skey, long lvalue)
    {
      this.skey = skey;
      m_Log.Trace("ctor(key=({0}),longValue=({1})]", skey, lvalue);
      value = new OptionalParamValue();
      value.SetIntegerData(lvalue);
    }

    /// <summary>
    /// The trace line carries a string derived from the bytes through the StringManipulation
    /// helpers, not the bytes themselves; for null input the logged text stays empty while null is
    /// still stored as the value.
    /// </summary>
    public OptionalParam(string skey, byte[] binaryValue)
    {
      string sData = string.Empty;
      this.skey = skey;
      if (binaryValue != null)
      {
        sData = StringManipulation.ToLowerTrimmedString(StringManipulation.ToMD5Hash(binaryValue), false);
      }
      m_Log.Trace("ctor(key=({0}),binary={1})]", skey, sData);
      value = new OptionalParamValue();
      value.SetBinaryData(binaryValue);
    }

    /// <summary>
    /// string.Clone returns the same instance, so the key reference is shared; the value is copied
    /// by OptionalParamValue.Clone, which duplicates byte arrays.
    /// </summary>
    public object Clone()
    {
      return new OptionalParam
        {
          skey = (string) skey.Clone(),
          value = (OptionalParamValue) value.Clone()
        };
    }
  }

  /// <summary>
  /// Ordered collection of OptionalParam whose list operations pass straight to elements; Add and
  /// Insert accept a key that is already present.
  /// </summary>
  internal class OptionalParameters : ICloneable, IList<OptionalParam>
  {
    internal List<OptionalParam> elements = new List<OptionalParam>();

    internal OptionalParameters() { }

    /// <summary>
    /// A null ASN container yields an empty collection; otherwise each ASN element becomes one
    /// OptionalParam, in the same order.
    /// </summary>
    internal OptionalParameters(BradaZa.AsnOptionalParameters asnOptionalParameters)
    {
      if (asnOptionalParameters != null)
      {
        foreach (BradaZa.AsnOptionalParam param in asnOptionalParameters.elements)
        {
          var param2 = new OptionalParam(param);
          elements.Add(param2);
        }
      }
    }

    /// <summary>
    /// Converts the entries in list order into an array of equal length, so index i of the ASN
    /// array matches elements[i].
    /// </summary>
    internal BradaZa.AsnOptionalParameters GetAsnObject()
    {
      if (elements == null)
      {
        return null;
      }

      BradaZa.AsnOptionalParam[] asnOptionalParams = new BradaZa.AsnOptionalParam[elements.Count];
      for (int i = 0; i < elements.Count; i++)
      {
        asnOptionalParams[i] = elements[i].GetAsnObject();
      }
      BradaZa.AsnOptionalParameters asnOptionalParameters = new BradaZa.AsnOptionalParameters(asnOptionalParams);
      return asnOptionalParameters;
    }

    /// <summary>
    /// The new collection gets a fresh list holding a clone of every entry, so changing a value in
    /// the copy leaves this collection's entries untouched.
    /// </summary>
    public object Clone()
    {
      OptionalParameters optionalParams = new OptionalParameters
      {
        elements = new List<OptionalParam>()
      };
      int num = 0;
      foreach (var optionalParam in elements)
      {
        optionalParams.elements.Add((OptionalParam)optionalParam.Clone());
        ++num;
      }
      return  optionalParams;
    }

    public IEnumerator<OptionalParam> GetEnumerator()
    {
      return elements.GetEnumerator();
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return elements.GetEnumerator();
    }

    public void Add(OptionalParam item)
    {
      elements.Add(item);
    }

    public void Clear()
    {
      elements.Clear();
    }

    public bool Contains(OptionalParam item)
    {
      return elements.Contains(item);
    }

    /// <summary>
    /// Exact, case-sensitive test: "Mode" and "mode" are different keys here, unlike in GetParam.
    /// </summary>
    public bool Contains(string key)
    {
      return elements.Where(e => e.skey == key).Any();
    }

    public void CopyTo(OptionalParam[] array, int arrayIndex)
    {
      elements.CopyTo(array, arrayIndex);
    }

    public bool Remove(OptionalParam item)
    {
      return elements.Remove(item);
    }

    /// <summary>
    /// Removes only the first entry whose key matches exactly and returns false when none does;
    /// later entries with the same key stay.
    /// </summary>
    public bool Remove(string key)
    {
      if (Contains(key))
      {
        OptionalParam optionalParam = elements.Where(e => e.skey == key).FirstOrDefault();
        if (optionalParam != null)
        {
          return elements.Remove(optionalParam);
        }
      }
      return false;
    }

    public int Count
    {
      get { return elements.Count; }
    }

    public bool IsReadOnly
    {
      get { return false;  }
    }

    public int IndexOf(OptionalParam item)
    {
      return elements.IndexOf(item);
    }

    public void Insert(int index, OptionalParam item)
    {
      elements.Insert(index, item);
    }

    public void RemoveAt(int index)
    {
      elements.RemoveAt(index);
    }

    public OptionalParam this[int index]
    {
      get
      {
        return elements[index];
      }
      set
      {
        elements[index] = value;
      }
    }

    /// <summary>
    /// Uses exact key matching; because of Single, the getter throws InvalidOperationException when
    /// the key occurs more than once.
    /// </summary>
    public OptionalParam this[string key]
    {
      get
      {
        if (Contains(key))
        {
          return elements.Where(e => e.skey == key).Single();
        }
        else
        {
          // A missing key throws rather than returning null; callers wanting null use GetParam.
          throw new NullReferenceException();
        }
      }
      // Only an existing key is replaced: the old entry is removed and the new one appended, so
      // [a, b, c] with this["a"] = x becomes [b, c, x]. For an unknown key nothing is stored, and
      // the new entry's own skey is not compared with key.
      set
      {
        if (Contains(key))
        {
          Remove(elements.Where(e => e.skey == key).Single());
          Add(value);
        }
      }
    }

    /// <summary>
    /// Returns null when the exact key is absent; otherwise the stored element is cast to byte[],
    /// which throws InvalidCastException if the entry holds an integer or a string.
    /// </summary>
    public byte[] GetByteArrayParam(string sParamName)
    {
      if (elements == null)
      {
        return null;
      }
      if (!Contains(sParamName))
      {
        return null;
      }

      byte[] bParamValue = (byte[]) this[sParamName].GetElement();
      return bParamValue;
    }

    public OptionalParam GetParam(string sParamName)
    {
      if (elements == null)
      {
        return null;
      }

      // Both sides are lowercased, so "Mode" finds an entry stored as "MODE"; a null sParamName
      // throws on ToLower.
      string sSearchKey = sParamName.ToLower();
      return elements.FirstOrDefault(item => item.skey.ToLower().Equals(sSearchKey));
    }

    public OptionalParamValue GetParamValue(string sParamName)
    {
      if (elements == null)
      {
        return null;
      }
      string sSearchKey = sParamName.ToLower();
      OptionalParam optionalParam = elements.FirstOrDefault(item => item.skey.ToLower().Equals(sSearchKey));
      if (optionalParam == null)
      {
        return null;
      }
      return optionalParam.value;
    }

    /// <summary>
    /// Succeeds only for a string-kind entry with a non-null value; a missing key, another kind or
    /// a null value returns false with sParamValue null. The long, bool and byte[] overloads use
    /// the same lookup and differ only in the kind they accept and the conversion.
    /// </summary>
    public bool TryGetParamValue(string sParamName, out string sParamValue)
    {
      sParamValue = null;
      if (elements == null)
      {
        return false;
      }
      string sSearchKey = sParamName.ToLower();
      OptionalParam optionalParam = elements.FirstOrDefault(item => item.skey.ToLower().Equals(sSearchKey));
      if (optionalParam == null)
      {
        return false;
      }
      bool success = false;
      OptionalParamValue optionalParamValue = optionalParam.value;
      object element = optionalParamValue.GetElement();
      if (optionalParamValue.ChoiceID == E_OPTIONALPARAMVALUE_TYPE.STRINGDATA)
      {
        if (element != null)
        {
          sParamValue = element.ToString();
          success = true;
        }
      }
      else
      {
        success = false;
      }
      return success;
    }

    public bool TryGetParamValue(string sParamName, out long lParamValue)
    {
      lParamValue = 0;
      if (elements == null)
      {
        return false;
      }
      string sSearchKey = sParamName.ToLower();
      OptionalParam optionalParam = elements.FirstOrDefault(item => item.skey.ToLower().Equals(sSearchKey));
      if (optionalParam == null)
      {
        return false;
      }
      bool success = false;
      OptionalParamValue optionalParamValue = optionalParam.value;
      object element = optionalParamValue.GetElement();
      if (optionalParamValue.ChoiceID == E_OPTIONALPARAMVALUE_TYPE.INTEGERDATA)
      {
        if (element != null)
        {
          lParamValue = (long) element;
          success = true;
        }
      }
      else
      {
        success = false;
      }
      return success;
    }

    /// <summary>
    /// Reads an integer-kind entry as a flag, so a flag stored as a string or binary value returns
    /// false.
    /// </summary>
    public bool TryGetParamValue(string sParamName, out bool bParamValue)
    {
      bParamValue = false;
      if (elements == null)
      {
        return false;
      }
      string sSearchKey = sParamName.ToLower();
      OptionalParam optionalParam = elements.FirstOrDefault(item => item.skey.ToLower().Equals(sSearchKey));
      if (optionalParam == null)
      {
        return false;
      }
      bool success = false;
      OptionalParamValue optionalParamValue = optionalParam.value;
      object element = optionalParamValue.GetElement();
      if (optionalParamValue.ChoiceID == E_OPTIONALPARAMVALUE_TYPE.INTEGERDATA)
      {
        if (element != null)
        {
          long lParamValue = (long)element;
          // Only 0 and 1 are valid: 0 returns true with bParamValue false, 1 returns true with
          // true, and 2 returns false with bParamValue left false.
          switch (lParamValue)
          {
            case 0:
              // false
              success = true;
              break;
            case 1:
              // true
              success = true;
              bParamValue = true;
              break;
            default:
              // Invalid value
              success = false;
              break;
          }
        }
      }
      else
      {
        success = false;
      }
      return success;
    }

    /// <summary>
    /// The out array is the stored instance, not a copy, so writing into it changes the parameter
    /// itself.
    /// </summary>
    public bool TryGetParamValue(string sParamName, out byte[] bParamValue)
    {
      bParamValue = null;
      if (elements == null)
      {
        return false;
      }
      string sSearchKey = sParamName.ToLower();
      OptionalParam optionalParam = elements.FirstOrDefault(item => item.skey.ToLower().Equals(sSearchKey));
      if (optionalParam == null)
      {
        return false;
      }
      bool success = false;
      OptionalParamValue optionalParamValue = optionalParam.value;
      object element = optionalParamValue.GetElement();
      if (optionalParamValue.ChoiceID == E_OPTIONALPARAMVALUE_TYPE.BINARYDATA)
      {
        if (element != null)
        {
          success = true;
          bParamValue = (byte[]) element;
        }
      }
      else
      {
        success = false;
      }
      return success;
    }
  }
}
