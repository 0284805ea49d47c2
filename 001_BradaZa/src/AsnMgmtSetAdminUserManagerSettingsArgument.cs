/*
 * Carries one settings value in a BER SEQUENCE that may also hold extension components it does not
 * interpret, using the Asn1Type runtime. Decode resets the fields, requires the settings component
 * first, then collects whatever content is left into extElem1. Encode writes the same parts in the
 * reverse order and adds the header last. Print renders whatever is present as an indented tree,
 * and settings must be assigned before Encode.
 */
using System;

namespace BradaZa
{
    public class AsnMgmtSetAdminUserManagerSettingsArgument : Com.Garlabex.Asn1.Runtime.Asn1Type
    {
        public AsnMgmtAdminUserManagerSettings settings;
        /// <summary>
        /// Holds every component found after settings inside the sequence, or null when there are
        /// none; Encode writes it back without a tag of its own.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

        public AsnMgmtSetAdminUserManagerSettingsArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtSetAdminUserManagerSettingsArgument(AsnMgmtAdminUserManagerSettings settings_)
        {
            this.settings = settings_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            this.settings = null;
            this.extElem1 = null;
        }
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging, the SEQUENCE tag is matched here and its result bounds the
            // content; otherwise the caller's implicitLength does.
            int bufInitPos = explicitTagging ?
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) :
                implicitLength;
            // Clears both fields so that a reused instance keeps nothing from an earlier decode,
            // even if this one throws partway.
            Init();
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext sequenceType = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, bufInitPos);
            Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
            // The false argument makes settings required; if its tag is not next, decoding ends
            // with Asn1MissingRequiredException.
            if (!sequenceType.MatchElemTag(
                    0,
                        32,
                        16,
                        lenHolder, false))
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            settings = new AsnMgmtAdminUserManagerSettings();
            settings.Decode(buffer, true, lenHolder.mValue);

            if (!sequenceType.Expired())
            {
                Com.Garlabex.Asn1.Runtime.Asn1Tag tmp_tag = buffer.PeekTag();
                // Another element carrying the settings tag counts as an ordering error, not as an
                // extension, so it is rejected before the catch-all loop.
                if (tmp_tag.Equals(0, 32, 16))
                {
                    throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
                }

                // decode extension element
                extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                while (!sequenceType.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
                extElem1 = null;
            // A closing EOC tag is consumed only when the opening match returned -9999.
            if (explicitTagging && bufInitPos == -9999)
            {
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }
        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int size = 0;
            int tmpsize;
            // Extension, then settings, then header is the reverse of Decode's order. For example,
            // 10 settings bytes and no extension give a size of 10, and a one-byte tag and
            // one-byte length raise the return to 12.
            if (extElem1 is not null)
            {
                tmpsize = extElem1.Encode(buffer, false);
                size += tmpsize;
            }

            tmpsize = settings.Encode(buffer, true);
            size += tmpsize;
            if (explicitTagging)
            {
                size += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, size);
            }

            return size;
        }
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (settings is not null)
                settings.Print(_out, "settings", _level + 1);
            if (extElem1 is not null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }


    }
}
