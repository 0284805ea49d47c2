/*
 * Converts the argument for committing a transaction to and from a BER SEQUENCE: a required
 * UTF8String transaction ID followed by optional extension components. Decode resets the fields,
 * requires the ID first and keeps any trailing data in extElem1. Encode writes the extension and
 * then the ID backwards into the buffer and adds the SEQUENCE tag if asked.
 */
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnUMReplicatorCommitTransactionArgument : Asn1Type
    {
        /// <summary>
        /// Required: Encode uses it without a null check, so it must be set before encoding.
        /// </summary>
        public Asn1UTF8String u8sTransactionID;
        /// <summary>
        /// Holds unknown trailing components undecoded, so they are written out again on encode.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnUMReplicatorCommitTransactionArgument()
        {
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

        public AsnUMReplicatorCommitTransactionArgument(Asn1UTF8String u8sTransactionID_)
        {
            this.u8sTransactionID = u8sTransactionID_;
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

        /// <summary>
        /// Wraps the plain string; extElem1 stays null, so nothing beyond the ID is encoded.
        /// </summary>
        public AsnUMReplicatorCommitTransactionArgument(string u8sTransactionID_)
        {
            this.u8sTransactionID = new Asn1UTF8String(u8sTransactionID_);
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

        public void Init()
        {
            u8sTransactionID = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Clears both fields first, so an instance decoded earlier keeps no stale extension
            // data.
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
            IntHolder lenHolder = new IntHolder();
            // The ID must be the first component and carry universal tag 12; otherwise decoding
            // stops with Asn1MissingRequiredException.
            if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 12, lenHolder, false))
            {
                u8sTransactionID = new Asn1UTF8String();
                u8sTransactionID.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            {
                if (!context.Expired())
                {
                    Asn1Tag TestTag;
                    TestTag = buffer.PeekTag();
                    // Another UTF8String after the ID would repeat the only root field, so it is
                    // reported as an ordering error rather than taken as an extension.
                    if (TestTag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 12))
                    {
                        throw new Asn1SeqOrderException(); ;
                    }
                    // Every remaining component is read into the extension holder until the
                    // sequence length is used up.
                    extElem1 = new Asn1OpenExt();
                    while (!context.Expired())
                    {
                        extElem1.DecodeComponent(buffer);
                    }
                }
                else
                {
                    extElem1 = null;
                }
            }
            // Consumes the end-of-contents marker that closes the sequence in the -9999 length
            // case.
            if (explicitTagging && (totalLength == -9999))
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// The buffer fills back to front, so extElem1 is written before the ID and the ID ends up
        /// first. For example, the ID "T1" takes two content bytes plus a two-byte tag and length,
        /// 4 bytes. With explicit tagging and no extension, the method returns 6.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodedLength;
            {
                if (extElem1 != null)
                {
                    encodedLength = extElem1.Encode(buffer, false);
                    totalLength += encodedLength;
                }
                encodedLength = u8sTransactionID.Encode(buffer, true);
                totalLength += encodedLength;
            }
            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (u8sTransactionID != null)
            {
                u8sTransactionID.Print(_out, "u8sTransactionID", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
