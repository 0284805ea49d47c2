/*
 * Carries the listen status of one interface as an extensible ASN.1 SEQUENCE of two UTF8Strings
 * and an INTEGER. Decode clears the fields, requires the three root components in order and
 * gathers any further components into extElem1. Encode writes extensions and root fields in
 * reverse before the SEQUENCE header, and Print shows whichever fields are set.
 */
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnWebListenInterfaceStatus : Asn1Type
	{
		public Asn1UTF8String u8sInterfaceGUID;

		public Asn1UTF8String u8sType;

		public Asn1Integer listenStatus;

		/// <summary>
		/// Trailing components with unknown tags, written back by Encode; null when none were
		/// present.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnWebListenInterfaceStatus()
		{
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnWebListenInterfaceStatus(Asn1UTF8String u8sInterfaceGUID_, Asn1UTF8String u8sType_, Asn1Integer listenStatus_)
		{
			u8sInterfaceGUID = u8sInterfaceGUID_;
			u8sType = u8sType_;
			listenStatus = listenStatus_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnWebListenInterfaceStatus(string u8sInterfaceGUID_, string u8sType_, long listenStatus_)
		{
			u8sInterfaceGUID = new Asn1UTF8String(u8sInterfaceGUID_);
			u8sType = new Asn1UTF8String(u8sType_);
			listenStatus = new Asn1Integer(listenStatus_);
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public void Init()
		{
			u8sInterfaceGUID = null;
			u8sType = null;
			listenStatus = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLength = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
			// Cleared first so a reused object keeps nothing from a previous decode.
			Init();
			Asn1BerDecodeContext _ctxtp = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder tlvByteCount = new IntHolder();
			// This is the universal UTF8String tag (class 0, primitive, number 12); each of the
			// three root fields is required, and a missing one throws.
			if (_ctxtp.MatchElemTag(0, 0, 12, tlvByteCount, deflt: false))
			{
				u8sInterfaceGUID = new Asn1UTF8String();
				u8sInterfaceGUID.Decode(buffer, explicitTagging: true, tlvByteCount.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// Same tag as the previous field, so the two strings are told apart only by position:
			// the first goes to u8sInterfaceGUID and the second to u8sType.
			if (_ctxtp.MatchElemTag(0, 0, 12, tlvByteCount, deflt: false))
			{
				u8sType = new Asn1UTF8String();
				u8sType.Decode(buffer, explicitTagging: true, tlvByteCount.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// Universal INTEGER tag, number 2.
			if (_ctxtp.MatchElemTag(0, 0, 2, tlvByteCount, deflt: false))
			{
				listenStatus = new Asn1Integer();
				listenStatus.Decode(buffer, explicitTagging: true, tlvByteCount.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (!_ctxtp.Expired())
			{
				Asn1Tag _t = buffer.PeekTag();
				// A third UTF8String or a second INTEGER is rejected as out of order instead of
				// being kept as an extension.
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
			// A length of -9999 means the contents end with an end-of-contents tag, which is
			// consumed here.
			if (explicitTagging && totalLength == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// All three root fields are encoded without null checks, so each must be set. The order is
		/// extensions, then listenStatus, u8sType and u8sInterfaceGUID, and finally the header
		/// sized from their total.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLength = 0;
			if (extElem1 != null)
			{
				totalEncodedLength += extElem1.Encode(buffer, explicitTagging: false);
			}
			int encodedDataLength = listenStatus.Encode(buffer, explicitTagging: true);
			totalEncodedLength += encodedDataLength;
			encodedDataLength = u8sType.Encode(buffer, explicitTagging: true);
			totalEncodedLength += encodedDataLength;
			encodedDataLength = u8sInterfaceGUID.Encode(buffer, explicitTagging: true);
			totalEncodedLength += encodedDataLength;
			if (explicitTagging)
			{
				totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
			}
			return totalEncodedLength;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			// Null fields are skipped, so a partly filled object can still be printed.
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sInterfaceGUID != null)
			{
				u8sInterfaceGUID.Print(_out, "u8sInterfaceGUID", _level + 1);
			}
			if (u8sType != null)
			{
				u8sType.Print(_out, "u8sType", _level + 1);
			}
			if (listenStatus != null)
			{
				listenStatus.Print(_out, "listenStatus", _level + 1);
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
