/*
 * Carries a user profile to be added, as a BER SEQUENCE holding one required nested AsnUserProfile
 * and an open slot for unknown extension components. Decode clears the fields, requires the nested
 * profile first and then collects any trailing components into extElem1. Encode writes extension
 * then profile, and the outer SEQUENCE header only under explicit tagging. Print shows the set
 * fields indented one level deeper.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;

    public class AsnAdminAddUserProfileArgument : Asn1Type
    {
        public AsnAdminAddUserProfileArgument()
        {
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }
        public AsnUserProfile userProfile;
        public Asn1OpenExt extElem1;

        public AsnAdminAddUserProfileArgument(AsnUserProfile userProfile_)
        {
            userProfile = userProfile_;
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        public void Init()
        {
            userProfile = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool  explicitTagging, 
            int implicitLength)
        {
            int sublen;
            Asn1Tag tag = new Asn1Tag();

            // Sequence

            sublen = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
            // Clearing both fields keeps values from a previous decode out of this one.
            Init();
            Asn1BerDecodeContext decodeCtxt =
                new Asn1BerDecodeContext (buffer, sublen);
            IntHolder lenHolder = new IntHolder();
            // Constructed form with tag number 16 is a universal SEQUENCE, the tag the nested
            // profile must start with. The profile is then decoded with explicit tagging and reads
            // its own header.
            if (decodeCtxt.MatchElemTag(0x00, 0x0020, 0x0010, lenHolder, /*explicitTagging*/ false)) 
            {
                userProfile = new AsnUserProfile();
                userProfile.Decode(buffer, /*explicitTagging*/ true, lenHolder.mValue);
            }
            else 
            {
                // Required element missing
                throw new Asn1MissingRequiredException(buffer);
            }
            if (!decodeCtxt.Expired()) {

                            
                tag = buffer.PeekTag();
                // Any remaining content is extension data, but another SEQUENCE at this point
                // counts as an ordering error rather than an extension.
                if (tag.Equals(0x00, 0x0020, 0x0010)) {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!decodeCtxt.Expired()) {
                    extElem1.DecodeComponent (buffer);
                }
            }

            else 
                extElem1 = null;
            // Only an explicitly tagged sequence of indefinite length has its own end-of-contents
            // marker to consume here.
            if (explicitTagging && (sublen == ASN1_INDEFINITE_LENGTH)) 
            {
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
            return;
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLength = 0;
            int elemEncodedLength;

            // Encoding runs opposite to decoding so the bytes come out profile first. userProfile
            // must be non-null, as it is dereferenced without a check.
            if (extElem1 != null) {
                elemEncodedLength = extElem1.Encode(buffer, /*explicitTagging*/ false);
                totalEncodedLength += elemEncodedLength;
            }
            elemEncodedLength = userProfile.Encode(buffer, /*explicitTagging*/ true);
            totalEncodedLength += elemEncodedLength;
            if (explicitTagging) 
            {
                totalEncodedLength += buffer.EncodeTagAndLength
                    (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalEncodedLength);
            }
            return totalEncodedLength;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            // Null fields are skipped, so a partly built argument can still be printed.
            if (userProfile != null) userProfile.Print(_out, "userProfile", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    } // End of AsnAdminAddUserProfileArgument type
}
