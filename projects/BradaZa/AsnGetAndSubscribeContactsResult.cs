/*
 * Encodes and decodes the BER SEQUENCE answering a get-and-subscribe request: a required list of
 * contact details and an optional parameter block. Both members use the universal SEQUENCE tag and
 * have no context tags, so Decode tells them apart only by position. Encode writes optionalParams
 * first and the contact list second, because the buffer fills from the end. Print shows the
 * non-null members inside braces.
 */
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    public class AsnGetAndSubscribeContactsResult : Asn1Type {
        public AsnContactDetailsList seqSubscribedContacts;
        public AsnOptionalParameters optionalParams;

        public AsnGetAndSubscribeContactsResult ()  {
            SetKey (_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }
        public AsnGetAndSubscribeContactsResult (AsnContactDetailsList seqSubscribedContacts_, AsnOptionalParameters optionalParams_) {
            seqSubscribedContacts = seqSubscribedContacts_;
            optionalParams = optionalParams_;

            SetKey (_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }
        public AsnGetAndSubscribeContactsResult (AsnContactDetailsList seqSubscribedContacts_) {
            seqSubscribedContacts = seqSubscribedContacts_;

            SetKey (_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
        }
        public void Init() {
            seqSubscribedContacts = null;
            optionalParams = null;
        }
        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
          {
            int typeLength = explicitTagging ?
              MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Clears both members before reading, so a missing optional block leaves
            // optionalParams null even on a reused object.
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, typeLength);
            IntHolder lenHolder = new IntHolder();

            // The first SEQUENCE inside the result is always taken as the contact list. If none is
            // found, decoding fails.
            if (context.MatchElemTag((short) 0x0,  (short) 0x20,  0x10, lenHolder, false)) {
              seqSubscribedContacts = new AsnContactDetailsList();
              seqSubscribedContacts.Decode(buffer, true, lenHolder.mValue);
            }
            else
              throw new Asn1MissingRequiredException (buffer);

            // A second SEQUENCE with the same universal tag, if present, becomes optionalParams.
            // Reordering these two checks would swap the meanings.
            if (context.MatchElemTag((short) 0x0,  (short) 0x20,  0x10, lenHolder, false)) {
              optionalParams = new AsnOptionalParameters();
              optionalParams.Decode(buffer, true, lenHolder.mValue);
            }

            if (explicitTagging && typeLength == Asn1Type.Indefinite)
              MatchTag(buffer, Asn1Tag.EOC);
          }
        }
        /// <summary>
        /// seqSubscribedContacts must be non-null before encoding. optionalParams may be null and
        /// is then simply left out.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
          {
            int encodeLength = 0;

            int sublen;
            // The block keeps its own SEQUENCE tag, which matches the explicit decode above.
            if (optionalParams != null) {
              sublen = optionalParams.Encode (buffer, true);
              encodeLength += sublen;
            }

            // Encoded after the optional block so that it precedes it in the output.
            sublen = seqSubscribedContacts.Encode (buffer, true);
            encodeLength += sublen;

            if (explicitTagging)
              encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);

            return encodeLength;
          }
        }
        public override void Print(TextWriter _out, string _varName, int _level) {
          {
            Indent (_out, _level);
            _out.WriteLine (_varName + " {");

            if (seqSubscribedContacts != null) seqSubscribedContacts.Print (_out, "seqSubscribedContacts", _level + 1);
            if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
            Indent (_out, _level);
            _out.WriteLine ("}");
          }
        }
    }
}
