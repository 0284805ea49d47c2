/*
 * Wraps one computer's software status as the single required element of an ASN.1 SEQUENCE and
 * converts it to and from BER, keeping unknown trailing elements in extElem1. Decode clears the
 * fields, reads the nested status SEQUENCE, then either rejects a second SEQUENCE or collects the
 * rest as an extension. Encode writes extElem1 and then status, last to first, and adds the
 * SEQUENCE header when explicit tagging is asked for.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public class AsnMgmtSoftwareStatusComputerChangedArgument : Asn1Type
	{
        public AsnMgmtSoftwareStatusComputer status;
        public Asn1OpenExt extElem1;

		public AsnMgmtSoftwareStatusComputerChangedArgument()
		{
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtSoftwareStatusComputerChangedArgument(AsnMgmtSoftwareStatusComputer status_)
		{
            // Stored by reference, so the caller's object is encoded as it stands when Encode
            // runs.
            status = status_;

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

		public void Init()
		{
            status = null;
            extElem1 = null;
		}

        public override void Decode(Asn1BerDecodeBuffer buffer,
                                    bool explicitTagging,
                                    int implicitLength)
        {
			// With explicit tagging, the outer SEQUENCE tag is matched here. Otherwise the caller
			// supplies the content length, which may be Asn1Tag.INDEFLEN.
			int content_length = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) :
				implicitLength;

			Init();

			Asn1BerDecodeContext context =
				new Asn1BerDecodeContext(buffer, content_length);
			IntHolder lenHolder = new IntHolder();

			// The status element is a constructed SEQUENCE decoded by
			// AsnMgmtSoftwareStatusComputer itself, and its absence throws
			// Asn1MissingRequiredException.
			if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
				status = new AsnMgmtSoftwareStatusComputer();
				status.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);


			// Only a further SEQUENCE tag is treated as misplaced. Any other tag starts the
			// extension, which is read until the context length is used up.
			if (!context.Expired()) {
			    Asn1Tag tag = buffer.PeekTag();
			    if (tag.Equals(0, 32, 16)) {
			        throw new Asn1SeqOrderException();
			    }
			    else {
			        extElem1 = new Asn1OpenExt();
			        while (!context.Expired())
			            extElem1.DecodeComponent(buffer);
			    }
			}
			else
			    extElem1 = null;
			
			if (explicitTagging && content_length == Asn1Tag.INDEFLEN)
				MatchTag(buffer, Asn1Tag.EOC);
		}

        public override int Encode(Asn1BerEncodeBuffer buffer,
								   bool explicitTagging)
		{

			int encoded_length = 0;
			int len;


			if (extElem1 != null) {
				len = extElem1.Encode(buffer, false);
				encoded_length += len;
			}


			// status must be non-null, because it is dereferenced without a check.
			len = status.Encode(buffer, true);
			encoded_length += len;


			if (explicitTagging)
				encoded_length +=
					buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encoded_length);
			
			return encoded_length;

		}

        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level); _out.WriteLine(_varName + " {");

			if (status != null) status.Print(_out, "status", _level+1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
			Indent(_out, _level); _out.WriteLine("}");
		}

	}
}
