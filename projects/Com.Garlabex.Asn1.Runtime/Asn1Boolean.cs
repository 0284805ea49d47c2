/*
 * Holds one bool as an ASN.1 BOOLEAN and maps it onto each encoding. In BER the content is a
 * single byte, 0x00 for false and 0xFF for true; in PER it is a single bit; in XER it is the word
 * true or false. BER decoding treats any nonzero byte as true, while XER decoding accepts only the
 * exact trimmed lowercase words. TRUE_VALUE and FALSE_VALUE are shared instances built with the
 * bool constructor.
 */
using System;

namespace Com.Garlabex.Asn1.Runtime
{
  [Serializable]
  public class Asn1Boolean : Asn1Type
  {
    public Asn1Boolean()
    {
      mValue = false;
    }

    public Asn1Boolean(bool value_)
    {
      mValue = value_;
    }

    public static readonly Asn1Tag _TAG = new Asn1Tag(Asn1.UNIVERSAL,
                                                      Asn1.PRIMITIVE,
                                                      Asn1.BOOLEAN_TAG_CODE);

    /// <summary>
    /// True value. 
    /// </summary>
    public static readonly Asn1Boolean TRUE_VALUE = new Asn1Boolean(true);

    /// <summary>
    /// False value. 
    /// </summary>
    public static readonly Asn1Boolean FALSE_VALUE = new Asn1Boolean(false);

    /// <summary>
    /// Value. 
    /// </summary>
    public bool mValue;


    /// <summary>
    /// Exactly one content byte is read, whatever length the tag or the caller gives.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      if (explicitTagging == true)
      {
        MatchTag(buffer, _TAG);
      }

      int val;
      if ((val = buffer.Read()) < 0)
        throw new Asn1EndOfBufferException(buffer);

      buffer.TypeCode = Asn1.BOOLEAN_TAG_CODE;
      // Any nonzero byte decodes as true, so 0x01 and 0xFF both give true.
      mValue = (val == 0x00) ? false : true;
    }

    /// <summary>
    /// Encode value using BER. 
    /// </summary>
    /// <param name="buffer">encoding buffer</param>
    /// <param name="explicitTagging">explicit tagging</param>
    ///<exception cref="Asn1Exception"></exception> 
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      // The content is always one byte. Explicit tagging adds the tag and length bytes to that
      // count.
      int ret = 1;
      buffer.Copy(!mValue ? (byte)0x00 : (byte)0xFF);
      if (explicitTagging == true)
      {
        ret += buffer.EncodeTagAndLength(_TAG, ret);
      }
      return (ret);
    }

    public override void Decode(Asn1PerDecodeBuffer buffer)
    {
      // PER carries the value as a single bit with no length.
      mValue = buffer.DecodeBit();
    }

    public override void Encode(Asn1PerEncodeBuffer buffer)
    {
      buffer.EncodeBit(mValue);
    }

    public override void Encode(Asn1XerEncoder buffer, String elemName)
    {
      if (elemName == null)
      {
        elemName = "BOOLEAN";
      }
      // The element name defaults to BOOLEAN, and the text is lowercase true or false.
      buffer.EncodeNamedValue((mValue ? "true" : "false"), elemName);
    }

    public virtual void Encode(Asn1XerEncodeBuffer buffer)
    {
      buffer.EncodeNamedValueElement((mValue ? "true" : "false"));
    }

    public virtual void DecodeXER(String buffer, String attrs)
    {
      // Surrounding whitespace is trimmed first. The ordinal comparison is case-sensitive, so
      // "TRUE" or "1" throws.
      buffer = buffer.Trim();
      if (String.CompareOrdinal(buffer, "true") == 0)
      {
        mValue = true;
      }
      else if (String.CompareOrdinal(buffer, "false") == 0)
      {
        mValue = false;
      }
      else
      {
        throw new Asn1Exception("Invalid BOOLEAN value");
      }
    }

    public override void Encode(Asn1XerEncoder buffer, String elemName, String attribute)
    {
      if (elemName == null)
      {
        elemName = "BOOLEAN";
      }
      buffer.EncodeNamedValue((mValue ? "true" : "false"), elemName, attribute);
    }

    public virtual void DecodeXML(String buffer, String attrs)
    {
      DecodeXER(buffer, attrs);
    }

    /// <summary>
    /// Compare values. 
    /// </summary>
    /// <param name="value">value</param>
    /// <returns>true, if values are equal</returns>
    public virtual bool Equals(bool value)
    {
      return mValue == value;
    }

    /// <summary>
    /// Compare values. 
    /// </summary>
    /// <param name="value">value</param>
    /// <returns>true, if values are equal</returns>
    public override bool Equals(System.Object value)
    {
      if (value is Asn1Boolean)
      {
        Asn1Boolean tmpValue = (Asn1Boolean)value;
        return mValue == tmpValue.mValue;
      }
      else
      {
        return false;
      }
    }

    /// <summary>
    /// Calculate hash code. 
    /// </summary>
    /// <returns>hash code</returns>
    public override int GetHashCode()
    {
      // The hash is 1 or 0, so values that Equals treats as equal always hash the same.
      return (mValue ? 1 : 0);
    }

    /// <summary>
    /// Convert value to string. 
    /// </summary>
    /// <returns>string</returns>
    public override String ToString()
    {
      // Uppercase TRUE and FALSE here differ from the lowercase words used in XER.
      return (mValue ? "TRUE" : "FALSE");
    }

    /// <summary>
    /// Encode value using BER. 
    /// </summary>
    /// <param name="outs">encoding buffer</param>
    /// <param name="explicitTagging">explicit tagging</param>
    ///<exception cref="Asn1Exception"></exception> 
    public override void Encode(Asn1BerOutputStream outs, bool explicitTagging)
    {
      if (explicitTagging == true)
      {
        outs.EncodeTag(_TAG);
      }

      // The stream form writes the tag if requested, then the fixed length 1, then the single
      // content byte, with 0 for false.
      outs.EncodeLength(1);
      outs.WriteByte(!mValue ? 0 : -1);
    }

    /// <summary>
    /// Encode value using PER OutputStream
    /// </summary>
    /// <param name="outs">encoding buffer</param>
    ///<exception cref="Asn1Exception"></exception> 
    public override void Encode(Asn1PerOutputStream outs)
    {
      // The bit goes into the stream's buffer, and WriteBuffer then pushes it out.
      outs.mBuffer.EncodeBit(mValue);
      outs.WriteBuffer(false);
    }
  }
}
