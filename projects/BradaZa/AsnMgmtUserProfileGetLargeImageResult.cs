/*
 * Models a reply carrying raw image bytes and the image hash, plus any unknown extension
 * components, and converts it to and from BER. Decode resets the fields with Init, requires an
 * OCTET STRING followed by a UTF8String, and collects whatever follows into extElem1. Encode
 * writes extensions, then hash, then image into a buffer filled from the back, so the output order
 * is image, hash, extensions. Print lists the set fields inside braces.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using System.Runtime;
    using System.Runtime.InteropServices;

    using Com.Garlabex.Asn1.Runtime;

    [ComVisible(false)]
    public class AsnMgmtUserProfileGetLargeImageResult : Asn1Type
    {
        public Asn1OctetString binImageData;
        public Asn1UTF8String u8sImgHash;
        public Asn1OpenExt extElem1;

        public AsnMgmtUserProfileGetLargeImageResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtUserProfileGetLargeImageResult(Asn1OctetString binImageData_, Asn1UTF8String u8sImgHash_)
        {
            this.binImageData = binImageData_;
            this.u8sImgHash = u8sImgHash_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps a raw byte array and a plain string in their ASN.1 types.
        /// </summary>
        public AsnMgmtUserProfileGetLargeImageResult(byte[] binImageData_, String u8sImgHash_)
        {
            this.binImageData = new Asn1OctetString(binImageData_);
            this.u8sImgHash = new Asn1UTF8String(u8sImgHash_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Clears all three fields, so a decode that throws part way leaves nulls rather than
        /// values from a previous message.
        /// </summary>
        public void Init()
        {
            binImageData = null;
            u8sImgHash = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer,
                               bool   explicitTagging,
                               int    implicitLength)
        {
            int len = explicitTagging ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context =
             new Asn1BerDecodeContext(buffer, len);

            IntHolder lenHolder = new IntHolder();

            // The first component must carry the universal OCTET STRING tag (class 0, primitive,
            // number 4). A missing or different tag raises Asn1MissingRequiredException before
            // anything else is read.
            if (context.MatchElemTag(0, 0, 4, lenHolder, false)) {
                binImageData = new Asn1OctetString();
                binImageData.Decode(buffer, true, lenHolder.mValue);
            } else
                throw new Asn1MissingRequiredException(buffer);

            // The hash must follow directly with the UTF8String tag 12, so image bytes on their
            // own are not accepted.
            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
                u8sImgHash = new Asn1UTF8String();
                u8sImgHash.Decode(buffer, true, lenHolder.mValue);
            } else
                throw new Asn1MissingRequiredException(buffer);

            if (!context.Expired()) {
                /* check for sequence order error */
                Asn1Tag peekTag = buffer.PeekTag();
 
                // Either known tag appearing after the required pair marks a repeated or misplaced
                // component, so decoding stops with Asn1SeqOrderException instead of storing it as
                // an extension.
                if (peekTag.Equals(0, 0, 4)
                    || peekTag.Equals(0, 0, 12)) {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();
                // Remaining components are read one by one into the open extension until the
                // length of this value is used up.
                for (; !context.Expired(); ) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            // When the outer length came back as -9999, the end-of-contents tag that closes the
            // value is read here.
            if (explicitTagging && len == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer,
                              bool   explicitTagging)
        {
            int totalLen = 0, len;

            if (extElem1 != null) {
                len = extElem1.Encode(buffer, false);
                totalLen += len;
            }

            // binImageData and u8sImgHash must both be set before encoding. A decoded instance
            // always has both, because Decode throws when either is absent.
            len = u8sImgHash.Encode(buffer, true);
            totalLen += len;
        
            // Written after the hash so that it ends up in front of the hash in the finished
            // output.
            len = binImageData.Encode(buffer, true);
            totalLen += len;

            if (explicitTagging) {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }

        public override void Print(TextWriter _out,
                                  string     _varName,
                                  int        _level)
        {
			// Null fields print nothing, so an instance built with the default constructor prints
			// only its name and the braces.
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (binImageData != null) {
				binImageData.Print(_out, "binImageData", _level + 1);
			}

			if (u8sImgHash != null) {
				u8sImgHash.Print(_out, "u8sImgHash", _level + 1);
			}

			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level+1);
			}  /* end if (extElem1 != null) ... */

			Indent(_out, _level);
			_out.WriteLine("}");
        }

    }

}
