/*
 * Holds one event value, a required group profile followed by any unknown trailing elements, and
 * moves it to and from BER. Decode requires the profile as the first element, rejects a second
 * profile where extensions begin and gathers the remaining elements into extElem1. Encode mirrors
 * that in reverse, extensions first, then the profile, then the SEQUENCE header. Print writes an
 * indented dump of the set fields.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtGetGroupsEventArgument : Asn1Type
    {
        /// <summary>
        /// Required by both Decode and Encode; a null profile makes Encode throw a
        /// NullReferenceException.
        /// </summary>
        public AsnGroupProfile groupProfile;

        public Asn1OpenExt extElem1;

        /*
         *  class constructors
         */

        public AsnMgmtGetGroupsEventArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetGroupsEventArgument
        (AsnGroupProfile groupProfile_)
        {
            groupProfile = groupProfile_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            groupProfile = null;
            extElem1 = null;
        }

        public override void Decode
        (/*final*/ Asn1BerDecodeBuffer buffer,
         bool explicitTagging, int implicitLength)
        {
            int llen = explicitTagging ? MatchTag(buffer,
                    Asn1Tag.SEQUENCE): implicitLength;

            // Clears earlier results so that decoding into a reused instance starts from empty
            // fields.
            Init();

            Asn1BerDecodeContext context =
                    new Asn1BerDecodeContext(buffer, llen);

            IntHolder llen1 = new IntHolder();
            // The profile must be the first element and carry a constructed SEQUENCE tag; anything
            // else throws a missing-required error.
            bool isTagMatched = context.MatchElemTag(0, 32, 16, llen1, false);
            if (isTagMatched) {
                groupProfile = new AsnGroupProfile();
                groupProfile.Decode(buffer, true, llen1.mValue);
            } else {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (!context.Expired()) {
                Asn1Tag tag = buffer.PeekTag();
                // A further SEQUENCE after the profile is refused as out of order rather than
                // stored as an extension.
                if (tag.Equals(0, 32, 16)) {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                // All remaining elements up to the end of this sequence go into the one
                // open-extension holder.
                while(!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            } else {
                extElem1 = null;
            }

            // With explicit tagging and a -9999 length, the trailing end-of-contents tag is
            // matched so the buffer is left after this value.
            if (explicitTagging && (llen == -9999)) MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode
        (/*final*/ Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int llen = 0;

            // Extensions are encoded before the profile because parts go out in reverse of decode
            // order.
            if (extElem1 != null)
            {
                int llen1 = extElem1.Encode(buffer, (bool)false);
                llen += llen1;
            }

            int llen2 = groupProfile.Encode(buffer, true);
            llen += llen2;

            // The header is prepended last, once the content length is known from llen.
            if (explicitTagging) {
                llen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, llen);
            }

            return llen;
        }

        public override void Print
        (/*final*/ System.IO.TextWriter _out,
         string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Null fields are skipped, so a partly filled value still prints.
            if (groupProfile != null)
            {
                groupProfile.Print(_out, "groupProfile", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
