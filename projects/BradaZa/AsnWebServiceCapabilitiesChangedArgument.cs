/*
 * Wraps an optional capabilities list in an extensible ASN.1 SEQUENCE for BER transfer. Decode
 * clears the fields, takes a leading SEQUENCE as the list if present and gathers any other
 * components into extElem1. Encode writes extensions, then the list, then the header, and Print
 * shows whatever is set.
 */
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnWebServiceCapabilitiesChangedArgument : Asn1Type
	{
		/// <summary>
		/// Optional: Decode leaves it null when the first component is not a SEQUENCE, and Encode
		/// skips it when null.
		/// </summary>
		public AsnWebServiceCapabilitiesList capabilities;

		public Asn1OpenExt extElem1;

		public AsnWebServiceCapabilitiesChangedArgument()
		{
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnWebServiceCapabilitiesChangedArgument(AsnWebServiceCapabilitiesList capabilities_)
		{
			capabilities = capabilities_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public void Init()
		{
			capabilities = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLength = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
			// Cleared first so a missing list in new input is not masked by one from an earlier
			// decode.
			Init();
			Asn1BerDecodeContext _ctxtp = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder tlvByteCount = new IntHolder();
			// Universal constructed SEQUENCE tag; unlike required fields elsewhere, there is no
			// else branch, so absence does not throw.
			if (_ctxtp.MatchElemTag(0, 32, 16, tlvByteCount, deflt: false))
			{
				capabilities = new AsnWebServiceCapabilitiesList();
				capabilities.Decode(buffer, explicitTagging: true, tlvByteCount.mValue);
			}
			if (!_ctxtp.Expired())
			{
				Asn1Tag _t = buffer.PeekTag();
				// Reaching here with a SEQUENCE tag means a second list follows the first, which
				// is rejected as out of order; any other tag starts the extensions.
				if (_t.Equals(0, 32, 16))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!_ctxtp.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				extElem1 = null;
			}
			// A length of -9999 leaves an end-of-contents tag to be consumed.
			if (explicitTagging && totalLength == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// With neither field set, only the SEQUENCE header is produced when explicitTagging is
		/// true, and nothing otherwise.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLength = 0;
			if (extElem1 != null)
			{
				totalEncodedLength += extElem1.Encode(buffer, explicitTagging: false);
			}
			if (capabilities != null)
			{
				int encodedDataLength;
				totalEncodedLength += (encodedDataLength = capabilities.Encode(buffer, explicitTagging: true));
			}
			if (explicitTagging)
			{
				totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
			}
			return totalEncodedLength;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			// The braces are printed even when both fields are null.
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (capabilities != null)
			{
				capabilities.Print(_out, "capabilities", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
