/*
 * Defines a BER-coded SEQUENCE of two required UTF8Strings followed by an optional open extension,
 * and a list type that holds any number of such sequences. Decode reads the two strings in order,
 * throwing if either is absent, and collects all remaining content into the extension. Encode
 * writes the extension, then the second string, then the first, and adds the SEQUENCE header last.
 * The list type decodes explicitly tagged elements until its length is used up, and encodes them
 * in reverse array order so that they appear forward on the wire.
 */
using System;
using System.IO;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtClientInstallProfilePacket : Com.Garlabex.Asn1.Runtime.Asn1Type
    {
        /// <summary>
        /// Both strings share UTF8String tag 12, so only their order tells the identifier from the
        /// version. Both must be non-null before Encode, which has no null checks.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sPacketIdentifier;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sVersion;
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

        public AsnMgmtClientInstallProfilePacket()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtClientInstallProfilePacket(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sPacketIdentifier_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sVersion_)
        {
            u8sPacketIdentifier = u8sPacketIdentifier_;
            u8sVersion = u8sVersion_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtClientInstallProfilePacket(string u8sPacketIdentifier_, string u8sVersion_)
        {
            u8sPacketIdentifier = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sPacketIdentifier_);
            u8sVersion = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sVersion_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Nulls every field so that an earlier decode leaves nothing behind. A failed decode keeps
        /// whatever was read before the failure.
        /// </summary>
        public void Init()
        {
            u8sPacketIdentifier = null;
            u8sVersion = null;
            extElem1 = null;
        }

        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // The SEQUENCE tag is matched only with explicit tagging. Otherwise the caller passes
            // the content length it already read.
            int len = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext _context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, len);

			Com.Garlabex.Asn1.Runtime.IntHolder	lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
            if (_context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sPacketIdentifier = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sPacketIdentifier.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            if (_context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sVersion = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sVersion.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            // Extra content after the version is extension data. If its first tag is another
            // UTF8String, it is rejected as an out-of-order root field. Components after the first
            // are not checked.
            if (!_context.Expired())
            {
                Com.Garlabex.Asn1.Runtime.Asn1Tag _tag = buffer.PeekTag();
                if (_tag.Equals(0, 0, 12))
                {
                    throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
                }

                extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                while (!_context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }

            // For a -9999 length, the content is closed by an end-of-contents marker, which is
            // consumed here.
            if (explicitTagging && (len == -9999))
            {
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Example: identifier "ab" takes 4 bytes (tag, length, two characters) and version "1.0"
        /// takes 5, so the content is 9 bytes. Explicit tagging adds a two-byte SEQUENCE header,
        /// for a return of 11.
        /// </summary>
        public override Int32 Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            Int32 totalLength = 0;

            if (extElem1 != null)
            {
                int _length = extElem1.Encode(buffer, false);
                totalLength += _length;
            }

            int _seqLength = u8sVersion.Encode(buffer, true);
            totalLength += _seqLength;

            _seqLength = u8sPacketIdentifier.Encode(buffer, true);
            totalLength += _seqLength;

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }


        /// <summary>
        /// Prints the name and a brace, then each non-null field one level deeper, then a closing
        /// brace at the original level.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);

            _out.WriteLine(_varName + " {");

            if (u8sPacketIdentifier != null)
            {
                u8sPacketIdentifier.Print(_out, "u8sPacketIdentifier", _level + 1);
            }

            if (u8sVersion != null)
            {
                u8sVersion.Print(_out, "u8sVersion", _level + 1);
            }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level);

            _out.WriteLine("}");

        }

    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtClientInstallProfilePacketList : Com.Garlabex.Asn1.Runtime.Asn1Type
    {


        /// <summary>
        /// This is null after the default constructor. Encode reads Length and every element
        /// unchecked, so the array and each of its slots must be set first.
        /// </summary>
        public AsnMgmtClientInstallProfilePacket[] elements;

        public AsnMgmtClientInstallProfilePacketList()
        {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtClientInstallProfilePacketList(int numRecords)
        {
            elements = new AsnMgmtClientInstallProfilePacket[ numRecords ];
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtClientInstallProfilePacketList(AsnMgmtClientInstallProfilePacket[] elements_)
        {
            elements = elements_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Decodes elements until the context's length is exhausted. No content yields an empty
        /// array rather than null.
        /// </summary>
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int len = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

            ArrayList ls = new ArrayList();
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext _context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, len);

            while (!_context.Expired())
            {
                AsnMgmtClientInstallProfilePacket env = new AsnMgmtClientInstallProfilePacket();
                // The element matches its own SEQUENCE tag, so the 0 passed as implicit length
                // goes unused.
                env.Decode(buffer, true, 0);
                ls.Add(env);
            }

            elements = new AsnMgmtClientInstallProfilePacket[ ls.Count ];
            Com.Garlabex.Asn1.Runtime.Asn1Util.ToArray(ls, elements);
            if (explicitTagging && (len == -9999))
            {
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }

        public override Int32 Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            Int32 totalLength = 0;
            // Writing from the last index backward puts element [0] first in the finished
            // encoding, in the order Decode rebuilds the array.
            for (int i = elements.Length - 1; i >= 0; i--)
            {
                int _seqLength = elements[ i ].Encode(buffer,true);
                totalLength += _seqLength;
            }

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }


        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            // Elements print at the list's own level under names like name[0], without enclosing
            // braces. A null array prints nothing.
            if (elements != null)
            {
                for (int _i = 0; _i < elements.Length; _i++)
                {
                    string _curName = _varName + "[" + _i.ToString() + "]";
                    elements[_i].Print(_out, _curName, _level);
                }
            }

        }

    }
}
