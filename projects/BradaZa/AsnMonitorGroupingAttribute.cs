/*
 * Maps an attribute record to an ASN.1 SEQUENCE of four optional UTF8Strings with implicit context
 * tags [0] to [3], followed by any extension data, and converts it to and from BER. Decode starts
 * from Init's all-null state and fills only the fields whose tags appear, in order. Encode writes
 * the non-null ones back, last field first, into the back-filled buffer, and Print shows them as
 * indented text. Since every field is optional, an empty SEQUENCE is valid and decodes to all
 * nulls.
 */
using System;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.IO.Compression;

namespace BradaZa
{
    [ComVisibleAttribute(false)]
    public class AsnMonitorGroupingAttribute : Asn1Type
    {
        /* UTF8String :: [0] IMPLICIT */
        public Asn1UTF8String u8sAttributeGUID;
        /* UTF8String :: [1] IMPLICIT */
        public Asn1UTF8String u8sAttributeShort;
        /* UTF8String :: [2] IMPLICIT */
        public Asn1UTF8String u8sAttributeLong;
        /* UTF8String :: [3] IMPLICIT */
        public Asn1UTF8String u8sAdditionalText;
  /* External extension elements */
  public Asn1OpenExt extElem1;
        /// <summary>
        /// Leaves every field null; encoding such an object yields an empty SEQUENCE, which Decode
        /// accepts.
        /// </summary>
        public AsnMonitorGroupingAttribute()
        {
            SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }
        public AsnMonitorGroupingAttribute(Asn1UTF8String u8sAttributeGUID_,
            Asn1UTF8String u8sAttributeShort_,
            Asn1UTF8String u8sAttributeLong_,
            Asn1UTF8String u8sAdditionalText_)
        {
            u8sAttributeGUID = u8sAttributeGUID_;
            u8sAttributeShort = u8sAttributeShort_;
            u8sAttributeLong = u8sAttributeLong_;
            u8sAdditionalText = u8sAdditionalText_;
            SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }
        /// <summary>
        /// Each string is wrapped even when null, so all four elements are present when encoded;
        /// the Asn1UTF8String overload with null is how one is left out.
        /// </summary>
        public AsnMonitorGroupingAttribute(String u8sAttributeGUID_,
            String u8sAttributeShort_,
            String u8sAttributeLong_,
            String u8sAdditionalText_)
        {
            u8sAttributeGUID = new Asn1UTF8String(u8sAttributeGUID_);
            u8sAttributeShort = new Asn1UTF8String(u8sAttributeShort_);
            u8sAttributeLong = new Asn1UTF8String(u8sAttributeLong_);
            u8sAdditionalText = new Asn1UTF8String(u8sAdditionalText_);
            SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }
        
        /// <summary>
        /// Called by Decode so no field from an earlier decode on the same object remains.
        /// </summary>
        public void Init()
        {
            u8sAttributeGUID = null;
            u8sAttributeShort = null;
            u8sAttributeLong = null;
            u8sAdditionalText = null;
            extElem1 = null;
        }
        
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            if (explicitTagging)
            {
                int len = MatchTag(buffer, Asn1Tag.SEQUENCE);
                implicitLength = len;
            }
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLength);
            IntHolder len_ = new IntHolder();
            // Class 128, primitive [0]; an absent tag just leaves the field null. Matching runs
            // only forward, so for input [1], [0], the [0] check fails and [1] matches, leaving
            // [0] unread for the check below.
            if (context.MatchElemTag(128, 0x0, 0, len_, true))
            {
                u8sAttributeGUID = new Asn1UTF8String();
                // Decoded with false since the implicit [0] tag stands in for the UTF8String tag;
                // only len_ bytes of content are read.
                u8sAttributeGUID.Decode(buffer, false, len_.mValue);
            }
            if (context.MatchElemTag(128, 0x0, 1, len_, true))
            {
                u8sAttributeShort = new Asn1UTF8String();
                u8sAttributeShort.Decode(buffer, false, len_.mValue);
            }
            if (context.MatchElemTag(128, 0x0, 2, len_, true))
            {
                u8sAttributeLong = new Asn1UTF8String();
                u8sAttributeLong.Decode(buffer, false, len_.mValue);
            }
            if (context.MatchElemTag(128, 0x0, 3, len_, true))
            {
                u8sAdditionalText = new Asn1UTF8String();
                u8sAdditionalText.Decode(buffer, false, len_.mValue);
            }
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                // A known tag left over is a duplicate or out-of-order field and raises
                // Asn1SeqOrderException; in the [1], [0] example above, this is where decoding
                // stops.
                if ((tag.Equals(128, 0x0, 0)) || (tag.Equals(128, 0x0, 1)) || (tag.Equals(128, 0x0, 2)) || (tag.Equals(128, 0x0, 3)))
                    throw new Asn1SeqOrderException();
                // Other remaining elements are kept undecoded in extElem1 until the content length
                // is used up.
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
            {
                extElem1 = null;
            }
            // Consumes the end-of-contents marker for an indefinite length only when this method
            // matched the SEQUENCE tag itself.
            if (explicitTagging && implicitLength == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }
        
        /// <summary>
        /// Returns the bytes added. Extension data goes in first and each field's header after its
        /// content, so the buffer read front to back gives [0] to [3], then extensions. Example:
        /// with only u8sAttributeShort = "x", this writes 1 content byte plus header 0x81 0x01, 3
        /// bytes. That becomes 5 with the SEQUENCE header 0x30 0x03 when explicitTagging is true.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLength = 0;
            int encodedLength;
            if (extElem1 != null)
            {
                encodedLength = extElem1.Encode(buffer, false);
                totalEncodedLength += encodedLength;
            }
            if (u8sAdditionalText != null)
            {
                encodedLength = u8sAdditionalText.Encode(buffer, false);
                totalEncodedLength += encodedLength;
                totalEncodedLength += buffer.EncodeTagAndLength(128, 0x0, 3, encodedLength);
            }
            if (u8sAttributeLong != null)
            {
                encodedLength = u8sAttributeLong.Encode(buffer, false);
                totalEncodedLength += encodedLength;
                totalEncodedLength += buffer.EncodeTagAndLength(128, 0x0, 2, encodedLength);
            }
            if (u8sAttributeShort != null)
            {
                encodedLength = u8sAttributeShort.Encode(buffer, false);
                totalEncodedLength += encodedLength;
                totalEncodedLength += buffer.EncodeTagAndLength(128, 0x0, 1, encodedLength);
            }
            if (u8sAttributeGUID != null)
            {
                encodedLength = u8sAttributeGUID.Encode(buffer, false);
                totalEncodedLength += encodedLength;
                totalEncodedLength += buffer.EncodeTagAndLength(128, 0x0, 0, encodedLength);
            }
            if (explicitTagging)
            {
                totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
            }
            return totalEncodedLength;
        }
        
        /// <summary>
        /// Prints the non-null fields in declaration order between braces, each one level deeper
        /// than _level.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sAttributeGUID != null)
            {
                u8sAttributeGUID.Print(_out, "u8sAttributeGUID", _level + 1);
            }
            if (u8sAttributeShort != null)
            {
                u8sAttributeShort.Print(_out, "u8sAttributeShort", _level + 1);
            }
            if (u8sAttributeLong != null)
            {
                u8sAttributeLong.Print(_out, "u8sAttributeLong", _level + 1);
            }
            if (u8sAdditionalText != null)
            {
                u8sAdditionalText.Print(_out, "u8sAdditionalText", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
