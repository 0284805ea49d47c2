/*
 * Converts a BER SEQUENCE of two required nested SEQUENCEs, for minimum and maximum rights, an
 * optional context-tagged [0] element for current rights and any unknown trailing elements, to and
 * from this object. Decode assigns the two untagged SEQUENCEs by position, reads the [0] element
 * with implicit tagging, rejects a repeat of either known tag and gathers the rest as extension
 * data. Encode mirrors this in reverse, replacing the inner SEQUENCE tag of current rights with
 * [0], then prepends the outer header. Print lists the set fields.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public class AsnActualUserDynamicRights : Asn1Type
    {
        /// <summary>
        /// This field and asnMaxPossibleRights are required and are used without null checks in
        /// Encode.
        /// </summary>
        public AsnUserDynamicRights asnMinPossibleRights;
        public AsnUserDynamicRights asnMaxPossibleRights;
        /// <summary>
        /// Optional; when null it is omitted from the encoding.
        /// </summary>
        public AsnUserDynamicRights asnCurrentRights;
        public Asn1OpenExt extElem1;


        public AsnActualUserDynamicRights()
        {
            SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }


        public AsnActualUserDynamicRights(AsnUserDynamicRights asnMinPossibleRights_, AsnUserDynamicRights asnMaxPossibleRights_, AsnUserDynamicRights asnCurrentRights_)
        {
            asnMinPossibleRights = asnMinPossibleRights_;
            asnMaxPossibleRights = asnMaxPossibleRights_;
            asnCurrentRights = asnCurrentRights_;
            SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }


        public AsnActualUserDynamicRights(AsnUserDynamicRights asnMinPossibleRights_, AsnUserDynamicRights asnMaxPossibleRights_)
        {
            asnMinPossibleRights = asnMinPossibleRights_;
            asnMaxPossibleRights = asnMaxPossibleRights_;
            SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }


        public void Init() 
        {
            asnMinPossibleRights = null;
            asnMaxPossibleRights = null;
            asnCurrentRights = null;
            extElem1 = null;
        }


        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int llen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext bcontext = new Asn1BerDecodeContext(buffer, llen);
            IntHolder lenHolder = new IntHolder();

            if (bcontext.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                asnMinPossibleRights = new AsnUserDynamicRights();
                asnMinPossibleRights.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Min and max carry the same SEQUENCE tag, so their order alone decides which is
            // which; a sequence with only one of them fails here.
            if (bcontext.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                asnMaxPossibleRights = new AsnUserDynamicRights();
                asnMaxPossibleRights.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Current rights arrive under context tag [0] (class 128, constructed) in place of the
            // SEQUENCE tag, so the nested Decode is told not to read a tag of its own.
            if (bcontext.MatchElemTag(128, 32, 0, lenHolder, true))
            {
                asnCurrentRights = new AsnUserDynamicRights();
                asnCurrentRights.Decode(buffer, false, lenHolder.mValue);

                // Since the nested Decode runs without explicit tagging, the end-of-contents tag
                // for an inner length of -9999 is read here instead.
                if (lenHolder.mValue == -9999)
                {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }

            if (!bcontext.Expired())
            {
                Asn1Tag peekTag = buffer.PeekTag();

                // Reappearance of either known tag after the optional field is an order error, not
                // extension data.
                if (peekTag.Equals(0, 32, 16) || peekTag.Equals(128, 32, 0))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();
                while (!bcontext.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                this.extElem1 = null;
            }

            if (explicitTagging && llen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }




        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int bytes = 0;
            int llen;

            if (extElem1 != null)
            {
                llen = extElem1.Encode(buffer, false);
                bytes += llen;
            }

            if (asnCurrentRights != null)
            {
                // Encoding without its own tag and then writing tag [0] with the content length is
                // the implicit-tagging counterpart of the Decode path; for example, 10 content
                // bytes get the two-byte header A0 0A.
                llen = asnCurrentRights.Encode(buffer, false);
                bytes += llen;
                bytes += buffer.EncodeTagAndLength(128, 32, 0, llen);
            }

            // Max is written before min because the buffer is filled from the back, so min comes
            // first in the output.
            llen = asnMaxPossibleRights.Encode(buffer, true);
            bytes += llen;

            llen = asnMinPossibleRights.Encode(buffer, true);
            bytes += llen;

            if (explicitTagging)
            {
                bytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, bytes);
            }

            return (bytes);
        }



        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (asnMinPossibleRights != null)
            {
                asnMinPossibleRights.Print(_out, "asnMinPossibleRights", _level + 1);
            }
            if (asnMaxPossibleRights != null)
            {
                asnMaxPossibleRights.Print(_out, "asnMaxPossibleRights", _level + 1);
            }
            if (asnCurrentRights != null)
            {
                asnCurrentRights.Print(_out, "asnCurrentRights", _level + 1);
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
