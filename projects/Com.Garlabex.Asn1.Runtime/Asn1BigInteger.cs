/*
 * Wraps a BigInteger as an ASN.1 INTEGER and supports BER, PER, XER and stream encodings through
 * two helpers. DecodeValue reads a bounded count of content bytes into a BigInteger. EncodeValue
 * returns the content length and, when asked, copies the bytes into an encode buffer, last byte
 * first. PER encoding calls EncodeValue twice: once only to learn the length it must write ahead
 * of the content, and once to write the bytes. XER text is base 10 in both directions, through
 * ToString and DecodeXER, and equality and hashing defer to the wrapped value.
 */
using System;

namespace Com.Garlabex.Asn1.Runtime 
{
  [Serializable]
  public class Asn1BigInteger : Asn1Type
  {
    public Asn1BigInteger()
    {
      mValue = new BigInteger();
    }

    /// <summary> Construct with BigInteger value</summary>
    public Asn1BigInteger(BigInteger value)
    {
      mValue = value;
    }

    /// <summary> Construct with string value</summary>
    public Asn1BigInteger(String value)
    {
      mValue = new BigInteger(value);
    }

    /// <summary>
    /// Construct with string value
    /// </summary>
    /// <param name="value">string containing value</param>
    /// <param name="radix">radix of value</param>
    public Asn1BigInteger(String value, int radix)
    {
      mValue = new BigInteger(value, radix);
    }

    /* Equality checks  */
    public virtual bool Equals(long value)
    {
      return mValue.Equals(value);
    }

    public override bool Equals(System.Object value)
    {
      // Any object that is not an Asn1BigInteger compares unequal, including null and a bare
      // BigInteger.
      if (value is Asn1BigInteger)
      {
        Asn1BigInteger tmpValue = (Asn1BigInteger)value;
        return mValue.Equals((object)tmpValue.mValue);
      }
      else
        return false;
    }

    public override int GetHashCode()
    {
      return mValue.GetHashCode();
    }

    /// <summary>
    /// Value. 
    /// </summary>
    public BigInteger mValue;

    /// <summary>
    /// DecodeValue checks this cap on the content length before it allocates the byte array.
    /// </summary>
    internal const int MAX_BIG_INT_LEN = 100000;

    public static readonly Asn1Tag _TAG = new Asn1Tag(Asn1.UNIVERSAL, Asn1.PRIMITIVE, Asn1.INTEGER_TAG_CODE);

    internal static readonly BigInteger ZERO = new BigInteger();

    public BigInteger DecodeValue(Asn1DecodeBuffer buffer, int length)
    {

      // Lengths below 0 or above 100000 throw before any byte is read.
      if (length < 0 || length > MAX_BIG_INT_LEN)
      {
        throw new Asn1Exception("invalid integer value length (length is " + length + ")");
      }

      byte[] data = new byte[length];

      for (int i = 0; i < length; i++)
      {
        data[i] = (byte)buffer.ReadByte();
      }

      BigInteger value = new BigInteger();
      // A zero length skips SetData and returns the default-constructed BigInteger.
      if (length > 0)
      {
        value.SetData(data);
      }

      return value;
    }

    protected internal static int EncodeValue(Asn1EncodeBuffer buffer, BigInteger ivalue, bool doCopy)
    {
      byte[] data = ivalue.GetData();
      int contentLength = data.Length;

      // With doCopy false the loop copies nothing, yet the full byte count is still returned. The
      // PER encoder relies on this to measure the value first.
      for (int i = contentLength - 1; i >= 0; i--)
      {
        if (doCopy)
          buffer.Copy(data[i]);
      }

      return contentLength;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int length = explicitTagging ? MatchTag(buffer, _TAG) : implicitLength;
      mValue = DecodeValue(buffer, length);
      buffer.TypeCode = Asn1.INTEGER_TAG_CODE;
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int ret;
      ret = Asn1BigInteger.EncodeValue(buffer, mValue, true);
      if (explicitTagging == true)
      {
        // Explicit tagging adds the tag and length byte counts to the content count.
        ret += buffer.EncodeTagAndLength(_TAG, ret);
      }
      return (ret);
    }

    public override void Decode(Asn1PerDecodeBuffer buffer)
    {
      // The PER form reads a length determinant, aligns to a byte boundary and then reads that
      // many content bytes.
      int length = (int)buffer.DecodeLength();
      buffer.ByteAlign();
      buffer.TraceHandler.NewBitField("value", length * 8);
      mValue = DecodeValue(buffer, length);
      buffer.TypeCode = Asn1.INTEGER_TAG_CODE;
    }

    public override void Encode(Asn1PerEncodeBuffer buffer)
    {
      Asn1PerEncodeBuffer saveBuffer = null;
      int startIndex;
      // This first pass only measures, so the length can be written ahead of the content.
      int length = Asn1BigInteger.EncodeValue(buffer, mValue, false);
      buffer.EncodeLength(length);
      bool byteAligned = buffer.IsAligned();
      // When the buffer is not byte-aligned, the content is built in a fresh buffer and later
      // copied in as bits.
      if (!byteAligned)
      {
        saveBuffer = buffer;
        buffer = new Asn1PerEncodeBuffer(true, length);
        startIndex = 0;
      }
      else
      {
        buffer.TraceHandler.NewBitField("value", length * 8);
        // In the aligned case the content starts at the byte after ByteIndex; in the fresh buffer
        // it starts at 0.
        startIndex = buffer.ByteIndex + 1;
      }
      Asn1BigInteger.EncodeValue(buffer, mValue, true);
      // EncodeValue hands the bytes over from last to first, so the span of length bytes starting
      // at startIndex is flipped here.
      buffer.ReverseBytes(startIndex, length);
      if (!byteAligned)
      {
        byte[] tmpBuffer = buffer.Buffer;
        buffer = saveBuffer;
        // The built bytes are copied into the original buffer as length*8 bits.
        buffer.EncodeBits(tmpBuffer, 0, length * 8);
      }
    }

    public override void Encode(Asn1XerEncoder buffer, String elemName)
    {
      if (elemName == null)
      {
        // A null element name falls back to the universal type name.
        elemName = "INTEGER";
      }
      buffer.EncodeStartElement(elemName);
      buffer.Copy(this.ToString());
      buffer.EncodeEndElement(elemName);
    }

    public virtual void DecodeXER(String buffer, String attrs)
    {
      // The text is parsed in radix 10 to match ToString; attrs is ignored.
      this.mValue = new BigInteger(buffer, 10);
    }

    public override void Encode(Asn1XerEncoder buffer, String elemName, String attribute)
    {
      if (elemName == null)
      {
        elemName = "INTEGER";
      }
      buffer.EncodeStartElement(elemName, attribute);
      buffer.Copy(this.ToString());
      buffer.EncodeEndElement(elemName);
    }

    public virtual void DecodeXML(String buffer, String attrs)
    {
      DecodeXER(buffer, attrs);
    }

    /// <summary>
    /// Outputstream encode 
    /// </summary>
    /// <param name="outs"></param>
    /// <param name="explicitTagging"></param>
    ///<exception cref="Asn1Exception"></exception> 
    public override void Encode(Asn1BerOutputStream outs, bool explicitTagging)
    {
      // The value is encoded into a temporary BER buffer first, so its length can be written
      // before the content bytes.
      if (explicitTagging == true)
      {
        outs.EncodeTag(_TAG);
      }
      Asn1BerEncodeBuffer asn1Buffer = new Asn1BerEncodeBuffer();
      int length = EncodeValue(asn1Buffer, mValue, true);
      outs.EncodeLength(length);
      outs.Write(asn1Buffer.MsgCopy);

    }

    ///<summary>
    ///Overwrite ToString to return the interal type and not the C# Type name.
    ///</summary>
    public override String ToString()
    {
      return mValue.ToString(10);
    }

    /// <summary>
    /// Encode value using PER OutputStream
    /// </summary>
    /// <param name="outs">encoding buffer</param>
    ///<exception cref="Asn1Exception"></exception> 
    public override void Encode(Asn1PerOutputStream outs)
    {
      Encode(outs.mBuffer);
      outs.WriteBuffer(false);
    }
  }
}
