/*
 * Converts a BER SEQUENCE holding one required constructed AsnLocationInformation2 element,
 * asnLocationData, to and from public fields, with any trailing elements kept in extElem1. Decode
 * resets the fields via Init, throws if the location element is absent, and gathers the remaining
 * components until the content length is used up. Encode writes the extension, the location data
 * and, only under explicit tagging, the SEQUENCE header.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnSetLocationInformation2Argument : Asn1Type
	{
		public AsnLocationInformation2 asnLocationData;
		public Asn1OpenExt extElem1;
		
		public AsnSetLocationInformation2Argument()
		{
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnSetLocationInformation2Argument(AsnLocationInformation2 asnLocationData_)
		{
			this.asnLocationData = asnLocationData_;
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init() {
			asnLocationData = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,
												bool explicitTagging,
												int implicitLength)
		{
			int total_len;
			Asn1BerDecodeContext context;
			Asn1Tag tag;
			IntHolder len = new IntHolder();

			if (explicitTagging)
				total_len = MatchTag(buffer, Asn1Tag.SEQUENCE);
			else total_len = implicitLength;

			Init();
			context = new Asn1BerDecodeContext(buffer, total_len);

			if (context.MatchElemTag (0, 32, 16, len, false))
			{
				asnLocationData = new AsnLocationInformation2();
				asnLocationData.Decode(buffer, true, len.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);
			if (!context.Expired ())
			{
				tag = buffer.PeekTag();
				// A second constructed SEQUENCE after asnLocationData is rejected as out of order
				// instead of becoming an extension.
				if (tag.Equals(0, 32, 16)				)
				{
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;

			// A -9999 length from the explicit tag is closed by an end-of-contents tag, which is
			// consumed here.
			if (explicitTagging && total_len == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer,
										bool explicitTagging)
		{
			int total_len = 0;
			int tmp_len;

			if (extElem1 != null)
			{
				tmp_len = extElem1.Encode(buffer, false);
				total_len += tmp_len;
			}

			// asnLocationData must be set; a null value throws NullReferenceException.
			tmp_len = asnLocationData.Encode(buffer, true);
			total_len += tmp_len;

			if (explicitTagging)
			{
				total_len += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, total_len);
			}
			return total_len;
		}

		public override void Print(TextWriter _out,
									  string _varName,
									  int _level)
		{
			Indent(_out, _level);
			_out.WriteLine (_varName + " {");

			// Null fields are skipped, so a freshly constructed instance prints as an empty block.
			if (asnLocationData != null) asnLocationData.Print(_out, "asnLocationData", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		} // Print
	}
}
