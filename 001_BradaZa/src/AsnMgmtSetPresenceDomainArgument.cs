/*
 * Holds one required UTF-8 string plus optional extension elements, and converts them to and from
 * a BER SEQUENCE. One constructor wraps a plain String in an Asn1UTF8String. Decoding resets the
 * fields, reads the string, and then collects the remaining elements into extElem1. Encoding
 * writes the extension data, then the string, then the header.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    public class AsnMgmtSetPresenceDomainArgument : Asn1Type {
        public Asn1UTF8String u8sPresenceDomain;
        public Asn1OpenExt extElem1;

        public AsnMgmtSetPresenceDomainArgument() {
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtSetPresenceDomainArgument(Asn1UTF8String u8sPresenceDomain_) {
            this.u8sPresenceDomain = u8sPresenceDomain_;
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtSetPresenceDomainArgument(String u8sPresenceDomain_) {
            this.u8sPresenceDomain = new Asn1UTF8String(u8sPresenceDomain_);
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

		public void Init() {
			u8sPresenceDomain = null;
			extElem1 = null;
		}

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength )
        {
            int totalLen = (explicitTagging)
                ? MatchTag (buffer, Asn1Tag.SEQUENCE)
                : implicitLength;

			Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totalLen);
            IntHolder holder = new IntHolder ();

            // The required element must carry universal primitive tag 12, the UTF8String tag;
            // otherwise decoding fails with Asn1MissingRequiredException.
            if (context.MatchElemTag((short)(0),
                (short)0, 12, holder, false)) {
                u8sPresenceDomain = new Asn1UTF8String();
                u8sPresenceDomain.Decode(buffer, true, holder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.Expired() == false) {
                /* Optional extension marker present */
                Asn1Tag extTag2 = buffer.PeekTag();
                /* See if extension present */
                    if (extTag2.Equals((short)(0),
                        (short)0, 12)) {
                            throw new Asn1SeqOrderException();
                    }

                /* Decode fragmented open type */
                extElem1 = new Asn1OpenExt ();
                // The loop runs until the context reports the contents used up, and each
                // DecodeComponent call takes one element.
                while (context.Expired () == false) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;

            // For an explicit SEQUENCE read with length -9999, a trailing EOC tag closes the
            // contents and is consumed here.
            if (explicitTagging && totalLen == -9999)
            {
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalBytes = 0;
            int encodeLen;

            if (extElem1 != null)
            {
                encodeLen = extElem1.Encode(buffer, false);
                totalBytes += encodeLen;
            }

            // u8sPresenceDomain must be non-null here, since it is dereferenced directly. Passing
            // true makes the string write its own UTF8String tag.
            encodeLen = u8sPresenceDomain.Encode(buffer, true);
            totalBytes += encodeLen;

            if (explicitTagging)
            {
                totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
            }

            return totalBytes;
        }

        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8sPresenceDomain != null)
                u8sPresenceDomain.Print(_out, "u8sPresenceDomain", _level + 1);

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
