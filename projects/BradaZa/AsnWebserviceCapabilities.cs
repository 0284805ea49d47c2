/*
 * Describes one service capability as an extensible ASN.1 SEQUENCE: a required type string, an
 * optional value string and an optional integer. Decode clears the fields, matches the components
 * by universal tag in that order and gathers anything left into extElem1. Encode writes the set
 * parts in reverse before the SEQUENCE header, and Print shows whichever fields are present.
 */
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnWebServiceCapabilities : Asn1Type
	{
		/// <summary>
		/// Required: Decode throws without it, and Encode calls it without a null check.
		/// </summary>
		public Asn1UTF8String u8sType;

		public Asn1UTF8String u8sValue;

		public Asn1Integer iValue;

		/// <summary>
		/// Unknown trailing components, written back by Encode; null when none were decoded.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnWebServiceCapabilities()
		{
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnWebServiceCapabilities(Asn1UTF8String u8sType_, Asn1UTF8String u8sValue_, Asn1Integer iValue_)
		{
			u8sType = u8sType_;
			u8sValue = u8sValue_;
			iValue = iValue_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnWebServiceCapabilities(Asn1UTF8String u8sType_)
		{
			u8sType = u8sType_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnWebServiceCapabilities(string u8sType_, string u8sValue_, long iValue_)
		{
			u8sType = new Asn1UTF8String(u8sType_);
			u8sValue = new Asn1UTF8String(u8sValue_);
			iValue = new Asn1Integer(iValue_);
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		/// <summary>
		/// Leaves u8sValue and iValue null, so Encode omits both.
		/// </summary>
		public AsnWebServiceCapabilities(string u8sType_)
		{
			u8sType = new Asn1UTF8String(u8sType_);
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public void Init()
		{
			u8sType = null;
			u8sValue = null;
			iValue = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLength = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
			// Cleared first so optional fields absent from new input end up null rather than
			// keeping old values.
			Init();
			Asn1BerDecodeContext _ctxtp = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder tlvByteCount = new IntHolder();
			// Universal UTF8String tag (class 0, primitive, number 12); the first one is always
			// taken as u8sType.
			if (_ctxtp.MatchElemTag(0, 0, 12, tlvByteCount, deflt: false))
			{
				u8sType = new Asn1UTF8String();
				u8sType.Decode(buffer, explicitTagging: true, tlvByteCount.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// Optional second UTF8String, so a failed match is not an error. For example, contents
			// of UTF8String "x" then INTEGER 5 set u8sType, fail this match on the INTEGER tag and
			// set iValue to 5, leaving u8sValue null.
			if (_ctxtp.MatchElemTag(0, 0, 12, tlvByteCount, deflt: false))
			{
				u8sValue = new Asn1UTF8String();
				u8sValue.Decode(buffer, explicitTagging: true, tlvByteCount.mValue);
			}
			if (_ctxtp.MatchElemTag(0, 0, 2, tlvByteCount, deflt: false))
			{
				iValue = new Asn1Integer();
				iValue.Decode(buffer, explicitTagging: true, tlvByteCount.mValue);
			}
			if (!_ctxtp.Expired())
			{
				Asn1Tag _t = buffer.PeekTag();
				// A third UTF8String or a second INTEGER here is rejected as out of order, not
				// taken as an extension.
				if (_t.Equals(0, 0, 12) || _t.Equals(0, 0, 2))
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
			// A length of -9999 leaves an end-of-contents tag that must be consumed.
			if (explicitTagging && totalLength == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Encodes in reverse: extensions, then iValue and u8sValue when set, then the required
		/// u8sType, and finally the header sized from their total.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLength = 0;
			if (extElem1 != null)
			{
				totalEncodedLength += extElem1.Encode(buffer, explicitTagging: false);
			}
			if (iValue != null)
			{
				int encodedDataLength;
				totalEncodedLength += (encodedDataLength = iValue.Encode(buffer, explicitTagging: true));
			}
			if (u8sValue != null)
			{
				int encodedDataLength2;
				totalEncodedLength += (encodedDataLength2 = u8sValue.Encode(buffer, explicitTagging: true));
			}
			int encodedDataLength3 = u8sType.Encode(buffer, explicitTagging: true);
			totalEncodedLength += encodedDataLength3;
			if (explicitTagging)
			{
				totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
			}
			return totalEncodedLength;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			// Absent optional fields are skipped rather than printed as empty.
			if (u8sType != null)
			{
				u8sType.Print(_out, "u8sType", _level + 1);
			}
			if (u8sValue != null)
			{
				u8sValue.Print(_out, "u8sValue", _level + 1);
			}
			if (iValue != null)
			{
				iValue.Print(_out, "iValue", _level + 1);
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
