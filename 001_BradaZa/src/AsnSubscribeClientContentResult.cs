/*
 * Holds a result made of one required integer revision and converts it to and from BER as a
 * SEQUENCE, with an indented text dump. Decode resets the fields through Init, reads the INTEGER,
 * then collects any further elements as unknown extensions in extElem1. Encode writes the same
 * parts back and can add the SEQUENCE header.
 */
namespace BradaZa {
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    public class AsnSubscribeClientContentResult : Asn1Type {
        public AsnSubscribeClientContentResult()
        {
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }
        public AsnSubscribeClientContentResult(Asn1Integer iRevision_)
        {
            this.iRevision = iRevision_;

            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }
        public AsnSubscribeClientContentResult(long iRevision_)
        {
            this.iRevision = new Asn1Integer(iRevision_);

            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }
        public void Init() {
            iRevision = null;
            extElem1 = null;
        }

        /// <summary>
        /// With explicitTagging the SEQUENCE tag is matched here and its length is used; otherwise
        /// the caller has already read the tag and passes the content length as implicitLength.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalDecodedLength =
                explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
                                : implicitLength;

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalDecodedLength);
            IntHolder elemLen = new IntHolder();

            if (context.MatchElemTag(0, 0, 2, elemLen, false))
            {
                iRevision = new Asn1Integer();
                iRevision.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Content left after the revision is kept as extension data, but a second universal
            // INTEGER (tag 2) here is a repeated or misordered root element and is rejected.
            if (context.Expired() == false) {
                Asn1Tag nextTag = buffer.PeekTag();
                if (nextTag.Equals(0, 0, 2)
                        )
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (context.Expired() == false) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else {
                extElem1 = null;
            }
            if (explicitTagging && (totalDecodedLength == Asn1Const.INDEF_LEN)) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Components are written in reverse of decode order, extensions before iRevision, so the
        /// buffer fills from the end. For example, revision 5 takes 3 bytes (tag, length, value),
        /// and explicit tagging adds a 2-byte SEQUENCE header, so 5 is returned.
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

            encodedLength = iRevision.Encode(buffer, true);
            totalEncodedLength += encodedLength;

            if (explicitTagging)
            {
                totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
            }

            return totalEncodedLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (iRevision != null) iRevision.Print(_out, "iRevision", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }

        public Asn1Integer iRevision;
        public Asn1OpenExt extElem1;
    }
}
