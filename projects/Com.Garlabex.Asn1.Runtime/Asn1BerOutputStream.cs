using System;
using System.IO;

namespace Com.Garlabex.Asn1.Runtime
{
    /// <summary>
    /// Writes BER (X.690) encodings front to back to a stream, so every length is written before
    /// its contents.
    /// </summary>
    public class Asn1BerOutputStream : Asn1OutputStream
    {
        public Asn1BerOutputStream(Stream os) : base(os)
        {
        }

        /// <summary>Writes the identifier octets: high tag numbers (31 and up) follow 0x1F in base 128.</summary>
        public virtual void EncodeTag(Asn1Tag tag)
        {
            int first = tag.mClass | tag.mForm;
            if (tag.mIDCode < 31)
            {
                WriteByte(first | tag.mIDCode);
            }
            else
            {
                WriteByte(first | 0x1F);
                EncodeIdentifier(tag.mIDCode);
            }
        }

        /// <summary>Writes a definite length in short form (below 128) or long form.</summary>
        public virtual void EncodeLength(int len)
        {
            if (len < 128)
            {
                WriteByte(len);
            }
            else
            {
                int n = 1;
                while (n < 4 && (len >> (8 * n)) != 0)
                {
                    n++;
                }
                WriteByte(0x80 | n);
                for (int i = n - 1; i >= 0; i--)
                {
                    WriteByte(len >> (8 * i));
                }
            }
        }

        /// <summary>Writes value in the fewest two's complement octets, with their count first if encodeLen.</summary>
        public virtual void EncodeIntValue(long value, bool encodeLen)
        {
            WriteOctets(value, Asn1Util.GetBytesCount(value), encodeLen);
        }

        /// <summary>Writes value as an unsigned number in the fewest octets.</summary>
        public virtual void EncodeUnsignedBinaryNumber(long value)
        {
            WriteOctets(value, Asn1Util.GetUlongBytesCount(value), false);
        }

        private void WriteOctets(long value, int n, bool encodeLen)
        {
            if (encodeLen)
            {
                EncodeLength(n);
            }
            for (int i = n - 1; i >= 0; i--)
            {
                WriteByte((int)(value >> (8 * i)));
            }
        }

        /// <summary>Writes an object identifier arc in base 128, bit 8 set on all but the last octet.</summary>
        public virtual void EncodeIdentifier(long ident)
        {
            int n = Asn1RunTime.GetIdentBytesCount(ident);
            for (int i = n - 1; i >= 0; i--)
            {
                WriteByte((int)(Asn1Util.URShift(ident, 7 * i) & 0x7F) | (i > 0 ? 0x80 : 0));
            }
        }

        /// <summary>Writes a string of 8-bit characters.</summary>
        public virtual void EncodeCharString(string value, bool explicitTagging, Asn1Tag tag)
        {
            EncodeChars(value.ToCharArray(), 1, explicitTagging, tag);
        }

        /// <summary>Writes a BMPString: two octets per character, most significant first.</summary>
        public virtual void EncodeBMPString(string value, bool explicitTagging, Asn1Tag tag)
        {
            EncodeChars(value.ToCharArray(), 2, explicitTagging, tag);
        }

        /// <summary>Writes a UniversalString: four octets per character.</summary>
        public virtual void EncodeUnivString(int[] value, bool explicitTagging, Asn1Tag tag)
        {
            if (explicitTagging)
            {
                EncodeTag(tag);
            }
            EncodeLength(value.Length * 4);
            foreach (int ch in value)
            {
                WriteOctets(ch, 4, false);
            }
        }

        private void EncodeChars(char[] value, int width, bool explicitTagging, Asn1Tag tag)
        {
            if (explicitTagging)
            {
                EncodeTag(tag);
            }
            EncodeLength(value.Length * width);
            foreach (char ch in value)
            {
                WriteOctets(ch, width, false);
            }
        }
    }
}
