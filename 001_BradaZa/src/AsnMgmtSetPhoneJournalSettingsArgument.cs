/*
 * Encodes and decodes a request made of one required phoneJournalSettings value and optional
 * extension elements, laid out as a BER SEQUENCE. Decode matches the header, resets both fields,
 * reads the required element, refuses a repeat of its tag, and then collects every remaining
 * element into extElem1. Encode writes those parts in reverse order and adds the SEQUENCE header
 * over their total size. Print writes a brace-delimited, indented dump of the fields that are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    public class AsnMgmtSetPhoneJournalSettingsArgument : Asn1Type {
        public AsnMgmtPhoneJournalSettings phoneJournalSettings;
        public Asn1OpenExt extElem1;

        public AsnMgmtSetPhoneJournalSettingsArgument() {
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtSetPhoneJournalSettingsArgument(AsnMgmtPhoneJournalSettings phoneJournalSettings_) {
            this.phoneJournalSettings = phoneJournalSettings_;
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

		public void Init() {
			phoneJournalSettings = null;
			extElem1 = null;
		}

        /// <summary>
        /// Callers pass true unless an outer type has already consumed this SEQUENCE tag and knows
        /// the length of the contents.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength )
        {
            int totalLen = (explicitTagging)
                ? MatchTag (buffer, Asn1Tag.SEQUENCE)
                : implicitLength;

			// Init runs after the header is matched but before any element is read, so a failure
			// on the first element still leaves both fields null.
			Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totalLen);
            IntHolder holder = new IntHolder ();

            // phoneJournalSettings is required: the element here must carry the SEQUENCE tag
            // (universal, constructed, 16), or Asn1MissingRequiredException is thrown.
            if (context.MatchElemTag((short)(0),
                (short)32, 16, holder, false)) {
                phoneJournalSettings = new AsnMgmtPhoneJournalSettings ();
                phoneJournalSettings.Decode(buffer, true, holder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.Expired() == false) {
                /* Optional extension marker present */
                Asn1Tag extTag2 = buffer.PeekTag();
                /* See if extension present */
                    if (extTag2.Equals((short)(0),
                        (short)32, 16)) {
                            throw new Asn1SeqOrderException();
                    }

                /* Decode fragmented open type */
                extElem1 = new Asn1OpenExt ();
                while (context.Expired () == false) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;

            // The EOC tag is matched only for an explicitly tagged value whose length came back as
            // -9999; with implicit tagging this method does not look for it.
            if (explicitTagging && totalLen == -9999)
            {
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalBytes = 0;
            int encodeLen;

            if (extElem1 != null)
            {
                encodeLen = extElem1.Encode(buffer, false);
                totalBytes += encodeLen;
            }

            encodeLen = phoneJournalSettings.Encode(buffer, true);
            totalBytes += encodeLen;

            if (explicitTagging)
            {
                totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
            }

            return totalBytes;
        }

        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (phoneJournalSettings != null)
                phoneJournalSettings.Print(_out, "phoneJournalSettings", _level + 1);

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
