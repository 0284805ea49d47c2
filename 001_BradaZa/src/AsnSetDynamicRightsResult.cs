/*
 * Converts a BER SEQUENCE of an INTEGER result and a constructed AsnUserDynamicRights element to
 * and from public fields, keeping any trailing elements in extElem1. Decode clears the fields via
 * Init, reads both required components in order and throws if either is missing. Encode writes
 * them back in reverse order and adds the SEQUENCE header only under explicit tagging.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnSetDynamicRightsResult : Asn1Type
	{
		public Asn1Integer iResult;
		public AsnUserDynamicRights dynamicRights;
		public Asn1OpenExt extElem1;
		
		public AsnSetDynamicRightsResult()
		{
			this.SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public AsnSetDynamicRightsResult(Asn1Integer iResult_, AsnUserDynamicRights dynamicRights_)
		{
			this.iResult = iResult_;
			this.dynamicRights = dynamicRights_;
			this.SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public AsnSetDynamicRightsResult(long iResult_, AsnUserDynamicRights dynamicRights_)
		{
			this.iResult = new Asn1Integer(iResult_);
			this.dynamicRights = dynamicRights_;
			this.SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public void Init() {
			iResult = null;
			dynamicRights = null;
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

			// Explicit tagging consumes the SEQUENCE tag and uses its length; otherwise
			// implicitLength bounds the content.
			if (explicitTagging)
				total_len = MatchTag(buffer, Asn1Tag.SEQUENCE);
			else total_len = implicitLength;

			Init();
			context = new Asn1BerDecodeContext(buffer, total_len);

			if (context.MatchElemTag (0, 0, 2, len, false))
			{
				iResult = new Asn1Integer();
				iResult.Decode(buffer, true, len.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);
			if (context.MatchElemTag (0, 32, 16, len, false))
			{
				dynamicRights = new AsnUserDynamicRights();
				dynamicRights.Decode(buffer, true, len.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);
			if (!context.Expired ())
			{
				tag = buffer.PeekTag();
				// Leftover content that starts with an INTEGER or constructed SEQUENCE tag is
				// rejected as out of order instead of being kept as an extension.
				if (tag.Equals(0, 0, 2)				|| tag.Equals(0, 32, 16)				)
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

			// Both required fields must be set before encoding; a null one throws
			// NullReferenceException.
			tmp_len = dynamicRights.Encode(buffer, true);
			total_len += tmp_len;

			tmp_len = iResult.Encode(buffer, true);
			total_len += tmp_len;

			if (explicitTagging)
			{
				// The result counts content plus header: for example, 3 bytes of iResult and 10 of
				// dynamicRights give 13, plus the bytes EncodeTagAndLength reports.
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

			if (iResult != null) iResult.Print(_out, "iResult", _level + 1);
			if (dynamicRights != null) dynamicRights.Print(_out, "dynamicRights", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		} // Print
	}
}
