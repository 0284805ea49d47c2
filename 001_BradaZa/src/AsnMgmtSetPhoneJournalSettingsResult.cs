/*
 * Represents a BER SEQUENCE that declares no fields of its own. Every element found inside it is
 * kept as extension data in extElem1, and Encode writes that data back under a SEQUENCE header.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    public class AsnMgmtSetPhoneJournalSettingsResult : Asn1Type {
        public Asn1OpenExt extElem1;
        
        public AsnMgmtSetPhoneJournalSettingsResult() {
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

		public void Init() {
			extElem1 = null;
		}

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength )
        {
            int totalLen = (explicitTagging)
                ? MatchTag (buffer, Asn1Tag.SEQUENCE)
                : implicitLength;

			Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totalLen);
            IntHolder holder = new IntHolder ();

            // An empty SEQUENCE leaves extElem1 null. Otherwise every element up to the end of the
            // contents is decoded into it, with no order check, because there is no root element
            // for it to clash with.
            if (context.Expired() == false) {
                    /* Decode fragmented open type */
                extElem1 = new Asn1OpenExt ();
                while (context.Expired () == false) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;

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

            // With no extension data totalBytes is 0, so an explicitly tagged empty result encodes
            // as just a SEQUENCE tag with length 0.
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

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
