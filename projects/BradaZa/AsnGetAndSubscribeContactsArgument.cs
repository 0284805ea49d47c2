/*
 * Encodes and decodes the BER SEQUENCE that carries a list of contact IDs plus optional
 * subscription settings. Only the ID list uses its universal SEQUENCE tag and is required. The two
 * integers and two booleans take implicit context tags [0] to [3], and optionalParams takes
 * constructed context tag [4]. Decode reads the fields in tag order and leaves absent ones null.
 * Encode writes them in reverse because the buffer grows from the end, so the ID list still comes
 * first on the wire. Print dumps each non-null field inside braces.
 */
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    public class AsnGetAndSubscribeContactsArgument : Asn1Type {
        /// <summary>
        /// Required; Decode throws when it is missing and Encode dereferences it without a null
        /// check.
        /// </summary>
        public UTF8StringList seqContactIDs;
        public Asn1Integer iEventFlagsToSubscribe;
        public Asn1Integer iContactDetailsReturnFilter;
        public Asn1Boolean bOpenOnlyInternalContacts;
        public Asn1Boolean bDontRequestPermissions;
        /// <summary>
        /// Optional; sent under constructed context tag [4] in place of its own SEQUENCE tag.
        /// </summary>
        public AsnOptionalParameters optionalParams;

        public AsnGetAndSubscribeContactsArgument ()  {
            SetKey (_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }
        public AsnGetAndSubscribeContactsArgument (UTF8StringList seqContactIDs_, Asn1Integer iEventFlagsToSubscribe_, Asn1Integer iContactDetailsReturnFilter_, Asn1Boolean bOpenOnlyInternalContacts_, Asn1Boolean bDontRequestPermissions_, AsnOptionalParameters optionalParams_) {
            seqContactIDs = seqContactIDs_;
            iEventFlagsToSubscribe = iEventFlagsToSubscribe_;
            iContactDetailsReturnFilter = iContactDetailsReturnFilter_;
            bOpenOnlyInternalContacts = bOpenOnlyInternalContacts_;
            bDontRequestPermissions = bDontRequestPermissions_;
            optionalParams = optionalParams_;

            SetKey (_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }
        public AsnGetAndSubscribeContactsArgument (UTF8StringList seqContactIDs_) {
            seqContactIDs = seqContactIDs_;

            SetKey (_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }
        /// <summary>
        /// Convenience overload that wraps plain numbers and booleans in ASN.1 objects. Every
        /// optional field except optionalParams is therefore always present when encoded.
        /// </summary>
        public AsnGetAndSubscribeContactsArgument (UTF8StringList seqContactIDs_, long iEventFlagsToSubscribe_, long iContactDetailsReturnFilter_, bool bOpenOnlyInternalContacts_, bool bDontRequestPermissions_, AsnOptionalParameters optionalParams_) {
            seqContactIDs = seqContactIDs_;
            iEventFlagsToSubscribe = new Asn1Integer (iEventFlagsToSubscribe_);
            iContactDetailsReturnFilter = new Asn1Integer (iContactDetailsReturnFilter_);
            bOpenOnlyInternalContacts = new Asn1Boolean (bOpenOnlyInternalContacts_);
            bDontRequestPermissions = new Asn1Boolean (bDontRequestPermissions_);
            optionalParams = optionalParams_;

            SetKey (_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }
        /// <summary>
        /// Resets every field to null so that a reused object keeps nothing from an earlier decode;
        /// fields absent from the input stay null.
        /// </summary>
        public void Init() {
            seqContactIDs = null;
            iEventFlagsToSubscribe = null;
            iContactDetailsReturnFilter = null;
            bOpenOnlyInternalContacts = null;
            bDontRequestPermissions = null;
            optionalParams = null;
        }
        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
          {
            int typeLength = explicitTagging ?
              MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Init runs after the outer tag is read and before any field is filled.
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, typeLength);
            IntHolder lenHolder = new IntHolder();

            // Matches a universal constructed tag 16, the SEQUENCE tag, for the ID list. If
            // anything else comes first the whole argument is rejected.
            if (context.MatchElemTag((short) 0x0,  (short) 0x20,  0x10, lenHolder, false)) {
              seqContactIDs = new UTF8StringList();
              seqContactIDs.Decode(buffer, true, lenHolder.mValue);
            }
            else
              throw new Asn1MissingRequiredException (buffer);

            // The optional fields must arrive in tag order: [0], [1], [2], [3], [4]. Each one is
            // checked once, so a field that is out of order is not picked up here. Implicit tags
            // mean the value is decoded without its own universal tag, using the length found by
            // the match.
            if (context.MatchElemTag((short) 0x80,  (short) 0x0,  0x0, lenHolder, true)) {
              iEventFlagsToSubscribe = new Asn1Integer ();
              iEventFlagsToSubscribe.Decode(buffer, false, lenHolder.mValue);
            }

            if (context.MatchElemTag((short) 0x80,  (short) 0x0,  0x1, lenHolder, true)) {
              iContactDetailsReturnFilter = new Asn1Integer ();
              iContactDetailsReturnFilter.Decode(buffer, false, lenHolder.mValue);
            }

            if (context.MatchElemTag((short) 0x80,  (short) 0x0,  0x2, lenHolder, true)) {
              bOpenOnlyInternalContacts = new Asn1Boolean ();
              bOpenOnlyInternalContacts.Decode(buffer, false, lenHolder.mValue);
            }

            if (context.MatchElemTag((short) 0x80,  (short) 0x0,  0x3, lenHolder, true)) {
              bDontRequestPermissions = new Asn1Boolean ();
              bDontRequestPermissions.Decode(buffer, false, lenHolder.mValue);
            }

            // The constructed [4] tag stands in for the SEQUENCE tag of optionalParams. When its
            // length is indefinite, the end-of-contents marker belongs to this tag and is consumed
            // here.
            if (context.MatchElemTag((short) 0x80,  (short) 0x20,  0x4, lenHolder, true)) {
              optionalParams = new AsnOptionalParameters();
              optionalParams.Decode(buffer, false, lenHolder.mValue);

              if (lenHolder.mValue == Asn1Type.Indefinite)
                MatchTag(buffer, Asn1Tag.EOC);
            }

            if (explicitTagging && typeLength == Asn1Type.Indefinite)
              MatchTag(buffer, Asn1Tag.EOC);
          }
        }
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
          {
            int encodeLength = 0;

            int sublen;
            // Fields are written last-to-first, each followed by its tag, so every tag ends up in
            // front of its content. Swapping these blocks would change the field order on the
            // wire.
            if (optionalParams != null) {
              sublen = optionalParams.Encode (buffer, false);
              encodeLength += sublen;

              encodeLength += buffer.EncodeTagAndLength ((short)0x80, (short)0x20, 4, sublen);
            }

            if (bDontRequestPermissions != null) {
              sublen = bDontRequestPermissions.Encode (buffer, false);
              encodeLength += sublen;

              encodeLength += buffer.EncodeTagAndLength ((short)0x80, (short)0x0, 3, sublen);
            }

            if (bOpenOnlyInternalContacts != null) {
              sublen = bOpenOnlyInternalContacts.Encode (buffer, false);
              encodeLength += sublen;

              encodeLength += buffer.EncodeTagAndLength ((short)0x80, (short)0x0, 2, sublen);
            }

            if (iContactDetailsReturnFilter != null) {
              sublen = iContactDetailsReturnFilter.Encode (buffer, false);
              encodeLength += sublen;

              encodeLength += buffer.EncodeTagAndLength ((short)0x80, (short)0x0, 1, sublen);
            }

            if (iEventFlagsToSubscribe != null) {
              sublen = iEventFlagsToSubscribe.Encode (buffer, false);
              encodeLength += sublen;

              // For a flag value of 5, the integer content is 1 byte and the [0] tag and length
              // add 2, so encodeLength grows by 3.
              encodeLength += buffer.EncodeTagAndLength ((short)0x80, (short)0x0, 0, sublen);
            }

            // Written last so it appears first. The list encodes its own SEQUENCE tag, which
            // Decode expects to match.
            sublen = seqContactIDs.Encode (buffer, true);
            encodeLength += sublen;

            if (explicitTagging)
              encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);

            return encodeLength;
          }
        }
        /// <summary>
        /// Prints the variable name and an opening brace at _level, each present field one level
        /// deeper, and the closing brace at _level.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level) {
          {
            Indent (_out, _level);
            _out.WriteLine (_varName + " {");

            if (seqContactIDs != null) seqContactIDs.Print (_out, "seqContactIDs", _level + 1);
            if (iEventFlagsToSubscribe != null) iEventFlagsToSubscribe.Print (_out, "iEventFlagsToSubscribe", _level + 1);
            if (iContactDetailsReturnFilter != null) iContactDetailsReturnFilter.Print (_out, "iContactDetailsReturnFilter", _level + 1);
            if (bOpenOnlyInternalContacts != null) bOpenOnlyInternalContacts.Print (_out, "bOpenOnlyInternalContacts", _level + 1);
            if (bDontRequestPermissions != null) bDontRequestPermissions.Print (_out, "bDontRequestPermissions", _level + 1);
            if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
            Indent (_out, _level);
            _out.WriteLine ("}");
          }
        }
    }
}
