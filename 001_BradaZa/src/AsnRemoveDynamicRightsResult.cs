/*
 * Converts an ASN.1 SEQUENCE holding one required integer, iResult, plus optional extension
 * elements, to and from BER. Decode reads the integer first, rejects a second integer-tagged
 * element and gathers the rest into extElem1. Encode writes the extension and then the integer,
 * and may add the SEQUENCE header. iResult must be set before Encode, which calls it without a
 * null check.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	public class AsnRemoveDynamicRightsResult : Asn1Type
	{
		public Asn1Integer iResult;
		public Asn1OpenExt extElem1;
		public AsnRemoveDynamicRightsResult()
		{
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}
		
		public AsnRemoveDynamicRightsResult(Asn1Integer iResult_)
		{
			this.iResult = iResult_;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public AsnRemoveDynamicRightsResult(long iResult_)
		{
			this.iResult = new Asn1Integer(iResult_);
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public void Init()
		{
			iResult = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			// Resets both fields so that nothing from an earlier decode survives a failed or
			// shorter one.
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();
			// If the first element is missing or has another tag, decoding ends with
			// Asn1MissingRequiredException.
			if (context.MatchElemTag(0, 0, 2, lenHolder, false))
			{
				iResult = new Asn1Integer();
				iResult.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			if (!context.Expired())
			{
				Asn1Tag Tag1 = buffer.PeekTag();
				if (Tag1.Equals(0, 0, 2))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				// Every remaining component up to the end of the sequence's length is appended to
				// the single extElem1.
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;
			if (explicitTagging && len == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalBytes = 0, encodedBytes;
			
			if (extElem1 != null)
			{
				encodedBytes = extElem1.Encode(buffer, false);
				totalBytes += encodedBytes;
			}
			// With 3 bytes of extension and 3 for the integer, totalBytes is 6 before any header.
			encodedBytes = iResult.Encode(buffer, true);
			totalBytes += encodedBytes;
			if (explicitTagging)
			{
				totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
			}
			return totalBytes;
		}

		public override void Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (iResult != null) iResult.Print(_out, "iResult", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		}
	} // end class AsnRemoveDynamicRightsResult
} // end namespace BradaZa
