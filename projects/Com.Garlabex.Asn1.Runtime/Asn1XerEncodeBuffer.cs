/*
 * Builds XER or CXER output as UTF-8 bytes in a growing array. mCount is the number of bytes used,
 * and it is what sets the message length and bounds the copies and streams. mState records whether
 * a start tag, an end tag or character data came last. CopyTag and EncodeEndElement read that
 * state to decide whether to start a new indented line. Callers move the nesting depth with
 * IncrLevel and DecrLevel, because the element methods never change it.
 */
using System;
using System.IO;
using System.Text;

namespace Com.Garlabex.Asn1.Runtime
{
    /// <summary>
    /// Encode buffer for the XML encoding rules (X.693). The UTF-8 text is written front to back.
    /// In canonical mode (CXER) no white space is written between tags; otherwise each tag that
    /// follows a tag starts on a new line indented by two spaces per level.
    /// </summary>
    public class Asn1XerEncodeBuffer : Asn1EncodeBuffer, Asn1XerEncoder
    {
        // Fields

        protected internal int mState = Asn1XerEncoder_Fields.XERINIT;
        /// <summary>
        /// The nesting depth used by Indent. Only IncrLevel, DecrLevel and Reset change it.
        /// </summary>
        protected internal int mLevel;
        /// <summary>
        /// When true, there is no XML declaration, newline or indentation, so the output is
        /// canonical XER.
        /// </summary>
        protected internal bool mCanonical;
        /// <summary>
        /// The number of bytes written so far. Bytes past it in mData are not part of the message.
        /// </summary>
        private int mCount;

        // Properties

        public virtual int State
        {
            set
            {
                // Lets a caller force the state, for example so that the next tag goes on the same
                // line.
                mState = value;
            }
        }

        /// <summary>
        /// The buffer itself (not a copy); MsgLength bytes of it are used.
        /// </summary>
        public virtual byte[] Buffer
        {
            get
            {
                // Gives the live array, which may hold stale bytes past MsgLength and is replaced
                // whenever it grows.
                return mData;
            }
        }

        public override byte[] MsgCopy
        {
            get
            {
                // The returned copy is trimmed to mCount, unlike Buffer.
                byte[] msg = new byte[mCount];
                Array.Copy(mData, 0, msg, 0, mCount);
                return msg;
            }
        }

        public override int MsgLength
        {
            get
            {
                return mCount;
            }
        }

        // Constructors

        public Asn1XerEncodeBuffer()
        {
        }

        public Asn1XerEncodeBuffer(bool canonical, int sizeIncrement) : base(sizeIncrement)
        {
            mCanonical = canonical;
        }

        // Methods

        protected internal override void CheckSize(int bytesRequired)
        {
            if (mCount + bytesRequired > mData.Length)
            {
                // The array grows to twice its size, or to exactly what is needed if that is more.
                // With 16 bytes, 10 used and 20 requested, max(32, 30) gives 32.
                byte[] data = new byte[Math.Max(mData.Length * 2, mCount + bytesRequired)];
                Array.Copy(mData, 0, data, 0, mCount);
                mData = data;
            }
        }

        public override void Copy(byte data)
        {
            CheckSize(1);
            mData[mCount++] = data;
        }

        public override void Copy(byte[] data)
        {
            // Every write passes through Copy(byte[], int, int), so the size check and count
            // update happen in one place.
            Copy(data, 0, data.Length);
        }

        public virtual void Copy(byte[] data, int off, int len)
        {
            CheckSize(len);
            Array.Copy(data, off, mData, mCount, len);
            mCount += len;
        }

        public virtual void Copy(string data)
        {
            Copy(Encoding.UTF8.GetBytes(data));
        }

        public virtual void IncrLevel()
        {
            mLevel++;
        }

        public virtual void DecrLevel()
        {
            mLevel--;
        }

        public virtual void Indent()
        {
            if (!mCanonical)
            {
                // A newline, then two spaces per level: level 3 gives six spaces.
                Copy("\n" + new string(' ', 2 * mLevel));
            }
        }

        /// <summary>Writes an octet as two hexadecimal digits.</summary>
        public virtual void EncodeByte(byte data)
        {
            Copy(Asn1Util.ToHexString(data));
        }

        /// <summary>Writes character data, escaping the characters that XML reserves.</summary>
        public virtual void EncodeData(string data)
        {
            // The ampersand is replaced first, so the ampersands of the added entities are not
            // escaped again. For example, "a<b&c" becomes "a&lt;b&amp;c".
            Copy(data.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;"));
            // Marks the last output as data, so the end tag that follows stays on the same line.
            mState = Asn1XerEncoder_Fields.XERDATA;
        }

        /// <summary>Writes the first nbits bits of bits as '0' and '1' characters.</summary>
        public virtual void EncodeBinStrValue(byte[] bits, int nbits)
        {
            StringBuilder sb = new StringBuilder(nbits);
            for (int i = 0; i < nbits; i++)
            {
                // Bit i is taken from byte i/8, most significant bit first. For example, bits
                // {0xA0} with nbits 3 give "101".
                sb.Append(((bits[i / 8] >> (7 - i % 8)) & 1) != 0 ? '1' : '0');
            }
            Copy(sb.ToString());
        }

        public virtual void EncodeHexStrValue(byte[] data)
        {
            foreach (byte b in data)
            {
                EncodeByte(b);
            }
        }

        /// <summary>Writes the arcs separated by dots, for example 1.2.840.</summary>
        public virtual void EncodeObjectId(int[] data)
        {
            Copy(String.Join(".", Array.ConvertAll(data, arc => arc.ToString())));
        }

        public virtual void EncodeStartDocument()
        {
            if (!mCanonical)
            {
                Copy("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                // Marks the declaration as a completed tag, so the first element starts on a new
                // line.
                mState = Asn1XerEncoder_Fields.XEREND;
            }
        }

        public virtual void EncodeEndDocument()
        {
            if (!mCanonical)
            {
                // Ends non-canonical output with a newline. Canonical output ends directly after
                // the last tag.
                Copy("\n");
            }
        }

        public virtual void EncodeStartElement(string elemName)
        {
            EncodeStartElement(elemName, null);
        }

        public virtual void EncodeStartElement(string elemName, string attribute)
        {
            CopyTag(elemName, attribute, ">");
            // A tag that comes straight after this one goes on a new line. Data that comes after
            // it stays on the same line.
            mState = Asn1XerEncoder_Fields.XERSTART;
        }

        /// <summary>Writes a start or empty tag, on a new line when it follows a tag.</summary>
        private void CopyTag(string elemName, string attribute, string close)
        {
            // A new line is needed only after a start or end tag. After data or at the very start,
            // the tag follows directly.
            if (mState == Asn1XerEncoder_Fields.XERSTART || mState == Asn1XerEncoder_Fields.XEREND)
            {
                Indent();
            }
            Copy("<" + elemName + (String.IsNullOrEmpty(attribute) ? "" : " " + attribute) + close);
        }

        public virtual void EncodeEndElement(string elemName)
        {
            // The end tag goes on its own line only after another end tag, so <a>text</a> stays on
            // one line while a closing parent tag does not.
            if (mState == Asn1XerEncoder_Fields.XEREND)
            {
                Indent();
            }
            Copy("</" + elemName + ">");
            mState = Asn1XerEncoder_Fields.XEREND;
        }

        public virtual void EncodeEmptyElement(string elemName)
        {
            EncodeEmptyElement(elemName, null);
        }

        public virtual void EncodeEmptyElement(string elemName, string attribute)
        {
            CopyTag(elemName, attribute, "/>");
            mState = Asn1XerEncoder_Fields.XEREND;
        }

        /// <summary>Writes a named value (true, false, an enumeration) as an empty element.</summary>
        public virtual void EncodeNamedValueElement(string valueName)
        {
            // No indentation and the state is data, so in EncodeNamedValue the whole element stays
            // on one line: <b><true/></b>.
            Copy("<" + valueName + "/>");
            mState = Asn1XerEncoder_Fields.XERDATA;
        }

        public virtual void EncodeNamedValue(string valueName, string elemName)
        {
            EncodeNamedValue(valueName, elemName, null);
        }

        public virtual void EncodeNamedValue(string valueName, string elemName, string attribute)
        {
            EncodeStartElement(elemName, attribute);
            EncodeNamedValueElement(valueName);
            EncodeEndElement(elemName);
        }

        public virtual void EncodeRealValue(double value, string elemName)
        {
            Asn1XerUtil.EncodeReal(this, value, elemName);
        }

        public virtual void EncodeRealValue(double value, string elemName, string attribute)
        {
            EncodeStartElement(elemName, attribute);
            Asn1XerUtil.EncodeReal(this, value, null);
            EncodeEndElement(elemName);
        }

        public override Stream GetInputStream()
        {
            // The stream covers only the used mCount bytes of the internal array.
            return new MemoryStream(mData, 0, mCount);
        }

        public override void Reset()
        {
            // Only the count, level and state are cleared. The array and the canonical setting are
            // kept and reused.
            mCount = 0;
            mLevel = 0;
            mState = Asn1XerEncoder_Fields.XERINIT;
        }

        public override void Write(Stream outs)
        {
            outs.Write(mData, 0, mCount);
        }

        public override string ToString()
        {
            // Decodes only the used bytes, so stale bytes past mCount never show up.
            return Encoding.UTF8.GetString(mData, 0, mCount);
        }
    }
}
