/*
 * Reads and writes a character string whose BER contents carry two bytes per character, high byte
 * first, and hands PER work to the base character-string routines with 16 bits per character. BER
 * decoding accepts a primitive form, read as one run of byte pairs, and a constructed form made of
 * nested octet-string segments; each segment is read the same way and appended to one builder. BER
 * encoding emits characters from last to first and adds tag and length only when explicit tagging
 * is requested. The stream encoders fill the stream's own buffer and then flush it.
 */
using System;
using System.Text;

namespace Com.Garlabex.Asn1.Runtime
{
  [Serializable]
  public class Asn1BMPString : Asn1CharString
  {
    public Asn1BMPString()
      : base(Asn1.BMP_TAG_CODE)
    {
    }

    public Asn1BMPString(String data)
      : base(data, Asn1.BMP_TAG_CODE)
    {
    }

    public const int BITSPERCHAR = 16;

    public static readonly Asn1Tag _TAG = new Asn1Tag(Asn1.UNIVERSAL, Asn1.PRIMITIVE, Asn1.BMP_TAG_CODE);

    /// <summary>
    /// Reads len bytes as pairs and turns each pair into one character. An odd length is rejected
    /// because every character needs two bytes. For example, bytes 0x00 0x41 give tmpch = 0*256 +
    /// 0x41 = 65, which is 'A'. Running out of input partway through a pair throws an end-of-buffer
    /// exception.
    /// </summary>
    private void ReadSegment(Asn1BerDecodeBuffer buffer, StringBuilder sb, int len)
    {
      if ((len % 2) != 0)
        throw new Asn1InvalidLengthException();
      while (len > 0)
      {
        int ch;
        if ((ch = buffer.Read()) == -1)
          throw new Asn1EndOfBufferException(buffer);

        int tmpch = ch * 256;
        len--;
        if ((ch = buffer.Read()) == -1)
          throw new Asn1EndOfBufferException(buffer);

        tmpch += ch;
        len--;
        sb.Append((char)tmpch);
      }
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      // With explicit tagging the length comes from the matched tag; otherwise the caller supplies
      // it.
      int len = explicitTagging ? MatchTag(buffer, _TAG) : implicitLength;

      int tmpLen = len;
      System.Text.StringBuilder sb = new System.Text.StringBuilder();
      {
        // If encoding is constructed, recursively decode each element
        Asn1Tag tag = buffer.LastTag;
        // The tag the buffer read last decides the form: constructed content is a series of
        // segments, and primitive content is one run of pairs.
        if (tag != null && tag.Constructed)
        {
          int bytesDecoded;
          int totalDecoded = 0;
          // The loop runs until the context built over the outer length reports expiry.
          Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
          while (!context.Expired())
          {
            // Each segment must carry the octet-string tag and a positive length. Any other tag
            // falls into the error branch, and so does a matched length of zero.
            if ((bytesDecoded = MatchTag(buffer, Asn1OctetString._TAG)) > 0)
            {
              totalDecoded += bytesDecoded;
              sb.EnsureCapacity(totalDecoded);
              ReadSegment(buffer, sb, bytesDecoded);
            }
            else
            {
              throw new Asn1Exception(buffer, "Invalid format of constructed value");
            }
          }
          // When len is -9999, the constructed content ends with an end-of-contents tag, which
          // must be consumed here.
          if (len == -9999)
          {
            MatchTag(buffer, Asn1Tag.EOC);
          }
        }
        else
        {
          // Two bytes per character, so len/2 characters are reserved.
          sb.EnsureCapacity(len / 2);
          ReadSegment(buffer, sb, tmpLen);
        }
      }
      mValue = sb.ToString();
      buffer.TypeCode = Asn1.BMP_TAG_CODE;
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int ucs, low;
      int len = mValue.Length;
      // Walking backward and copying the low byte before the high byte makes "AB" arrive as 0x42,
      // 0x00, 0x41, 0x00 in call order. Read forward in the finished buffer, that is 00 41 00 42.
      for (int i = len - 1; i >= 0; i--)
      {
        char bits = mValue[i];
        low = bits % 256;
        ucs = bits / 256;
        buffer.Copy((byte)low);
        buffer.Copy((byte)ucs);
      }
      // The content length is twice the character count. The returned total also includes the tag
      // and length bytes when they are written.
      len *= 2;
      if (explicitTagging)
      {
        len += buffer.EncodeTagAndLength(_TAG, len);
      }
      return len;
    }

    public override void Decode(Asn1PerDecodeBuffer buffer)
    {
      // The PER overloads all pass 16 for both bit-size arguments. These overloads either pass no
      // character set or pass the caller's set and bounds unchanged.
      Decode(buffer, BITSPERCHAR, BITSPERCHAR, (Asn1CharSet)null);
    }

    public virtual void Decode(Asn1PerDecodeBuffer buffer, Asn1CharSet charSet)
    {
      Decode(buffer, BITSPERCHAR, BITSPERCHAR, charSet);
    }

    public virtual void Decode(Asn1PerDecodeBuffer buffer, Asn1CharSet charSet, long lower, long upper)
    {
      Decode(buffer, BITSPERCHAR, BITSPERCHAR, charSet, lower, upper);
    }

    public override void Encode(Asn1PerEncodeBuffer buffer)
    {
      Encode(buffer, BITSPERCHAR, BITSPERCHAR, (Asn1CharSet)null);
    }

    public virtual void Encode(Asn1PerEncodeBuffer buffer, Asn1CharSet charSet)
    {
      Encode(buffer, BITSPERCHAR, BITSPERCHAR, charSet);
    }

    public virtual void Encode(Asn1PerEncodeBuffer buffer, Asn1CharSet charSet, long lower, long upper)
    {
      Encode(buffer, BITSPERCHAR, BITSPERCHAR, charSet, lower, upper);
    }

    public override void Encode(Asn1BerOutputStream outs, bool explicitTagging)
    {
      outs.EncodeBMPString(mValue, explicitTagging, _TAG);
    }

    public override void Encode(Asn1PerOutputStream outs)
    {
      // The value is encoded into the stream's buffer first, and WriteBuffer then pushes it out.
      Encode(outs.mBuffer, BITSPERCHAR, BITSPERCHAR, (Asn1CharSet)null);
      outs.WriteBuffer(false);
    }

    public virtual void Encode(Asn1PerOutputStream outs, Asn1CharSet charSet)
    {
      Encode(outs.mBuffer, BITSPERCHAR, BITSPERCHAR, charSet);
      outs.WriteBuffer(false);
    }

    public virtual void Encode(Asn1PerOutputStream outs, Asn1CharSet charSet, long lower, long upper)
    {
      Encode(outs.mBuffer, BITSPERCHAR, BITSPERCHAR, charSet, lower, upper);
      outs.WriteBuffer(false);
    }
  }
}
