/*
 * Represents a contact-details change kind as an ASN.1 ENUMERATED value with three named codes:
 * added, changed and deleted. Decoding is left to the base class. Encode adds the type's own tag
 * only when explicit tagging is requested, and ToString and Print turn the stored number into its
 * name.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public class AsnContactDetailsAction : Asn1Enumerated
    {
        public const int eAdded = 0;
        public const int eChanged = 1;
        public const int eDeleted = 2;


        public AsnContactDetailsAction () : base ()
        {
            SetKey (_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }

        public AsnContactDetailsAction (int value_) : base (value_)
        {

            SetKey (_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }

        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode (buffer, explicitTagging, implicitLength);
        } // Decode

        public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // The body is written first without a tag, then _TAG and the body length are added in
            // front only for explicit tagging.
            int totalSize = base.Encode (buffer, false);
            if (explicitTagging)
            {
                totalSize += buffer.EncodeTagAndLength (_TAG, totalSize);
            }
            return totalSize;
        } // Encode

        public override String ToString ()
        {
            switch (mValue)
            {
                case eAdded:
                return ("eAdded");

                case eChanged:
                return ("eChanged");

                case eDeleted:
                return ("eDeleted");

            }
            // Any value other than 0, 1 or 2 prints as UNDEFINED instead of failing.
            return ("UNDEFINED");
        }

        public override void Print (System.IO.TextWriter _out, String _varName, int _level)
        {
            this.Indent (_out, _level);
            _out.WriteLine (_varName + " = " + this.ToString ());
        } // Print
    }
}
