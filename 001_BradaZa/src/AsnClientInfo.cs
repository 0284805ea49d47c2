/*
 * Carries a client connection record as a BER SEQUENCE of five required fields: the connection
 * type as an INTEGER, a BOOLEAN flag, the login time under the universal REAL tag, and two UTF-8
 * strings, followed by optional extension elements. Decode clears the fields through Init and
 * reads them in order, Encode writes them back in reverse before the SEQUENCE header, and Print
 * shows the non-null ones. The second constructor wraps plain .NET values, building the login time
 * from a double.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
	//-------------------------------------------------------------------------
	public class AsnClientInfo : Asn1Type
	{
		public Asn1Integer iConnectionType;
		public Asn1Boolean bMyConnectionInfo;
		public AsnSystemTime stUTCLoginTime;
		public Asn1UTF8String u8sComputername;
		public Asn1UTF8String u8sAdditionalInfo;
		/// <summary>
		/// Any elements after the five root fields are kept here during decoding, so they survive a
		/// decode-encode round trip; null when absent.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnClientInfo() : base()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnClientInfo(
			Asn1Integer iConnectionType_,
			Asn1Boolean bMyConnectionInfo_,
			AsnSystemTime stUTCLoginTime_,
			Asn1UTF8String u8sComputername_,
			Asn1UTF8String u8sAdditionalInfo_) : base()
		{
			iConnectionType = iConnectionType_;
			bMyConnectionInfo = bMyConnectionInfo_;
			stUTCLoginTime = stUTCLoginTime_;
			u8sComputername = u8sComputername_;
			u8sAdditionalInfo = u8sAdditionalInfo_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Builds every runtime wrapper from plain values, and each field is created even when the
		/// string argument is empty.
		/// </summary>
		public AsnClientInfo(
			Int64 iConnectionType_,
			Boolean bMyConnectionInfo_,
			double stUTCLoginTime_,
			String u8sComputername_,
			String u8sAdditionalInfo_) : base()
		{
			iConnectionType = new Asn1Integer(iConnectionType_);
			bMyConnectionInfo = new Asn1Boolean(bMyConnectionInfo_);
			stUTCLoginTime = new AsnSystemTime(stUTCLoginTime_);
			u8sComputername = new Asn1UTF8String(u8sComputername_);
			u8sAdditionalInfo= new Asn1UTF8String(u8sAdditionalInfo_);
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init()
		{
			iConnectionType = null;
			bMyConnectionInfo = null;
			stUTCLoginTime = null;
			u8sComputername = null;
			u8sAdditionalInfo = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int vlength = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, vlength);
			IntHolder lenHolder = new IntHolder();

			// The fields are read strictly by position. Computer name and additional info share
			// the UTF-8 tag, so swapping them on the wire would go undetected.
			if (_context.MatchElemTag(0x0, 0x0, 0x2, lenHolder, false))
			{
				iConnectionType = new Asn1Integer();
				iConnectionType.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (_context.MatchElemTag(0x0, 0x0, 0x1, lenHolder, false))
			{
				bMyConnectionInfo = new Asn1Boolean();
				bMyConnectionInfo.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// The login time is matched under tag 9, the universal REAL tag, and decoded by
			// AsnSystemTime.
			if (_context.MatchElemTag(0x0, 0x0, 0x9, lenHolder, false))
			{
				stUTCLoginTime = new AsnSystemTime();
				stUTCLoginTime.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (_context.MatchElemTag(0x0, 0x0, 0xc, lenHolder, false))
			{
				u8sComputername = new Asn1UTF8String();
				u8sComputername.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (_context.MatchElemTag(0x0, 0x0, 0xc, lenHolder, false))
			{
				u8sAdditionalInfo = new Asn1UTF8String();
				u8sAdditionalInfo.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// A trailing element tagged INTEGER, BOOLEAN, REAL or UTF-8 string duplicates a root
			// field, so an order error is raised instead of accepting it as an extension.
			if (!_context.Expired())
			{
				Asn1Tag lastElemTag = buffer.PeekTag();
				if (lastElemTag.Equals(0x0, 0x0, 0x02) ||
					lastElemTag.Equals(0x0, 0x0, 0x01) ||
					lastElemTag.Equals(0x0, 0x0, 0x9) ||
					lastElemTag.Equals(0x0, 0x0, 0xc))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!_context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && vlength == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// All five root fields must be non-null. They are written last-first so the buffer,
		/// filling from its end, holds them in decode order, with the SEQUENCE header added last.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int enclen = 0;
			int totalLen;


			if (extElem1 != null)
			{
				totalLen = extElem1.Encode(buffer, false);
				enclen = enclen + totalLen;
			}
			totalLen = u8sAdditionalInfo.Encode(buffer, true);
			enclen = enclen + totalLen;
			totalLen = u8sComputername.Encode(buffer, true);
			enclen = enclen + totalLen;
			totalLen = stUTCLoginTime.Encode(buffer, true);
			enclen = enclen + totalLen;
			totalLen = bMyConnectionInfo.Encode(buffer, true);
			enclen = enclen + totalLen;
			totalLen = iConnectionType.Encode(buffer, true);
			enclen = enclen + totalLen;

			if (explicitTagging)
			{
				enclen = enclen + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, enclen);
			}
			return enclen;
		}

		/// <summary>
		/// Skips null fields, so a partly built or partly decoded record still prints.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (iConnectionType != null) iConnectionType.Print(_out, "iConnectionType", _level + 1);
			if (bMyConnectionInfo != null) bMyConnectionInfo.Print(_out, "bMyConnectionInfo", _level + 1);
			if (stUTCLoginTime != null) stUTCLoginTime.Print(_out, "stUTCLoginTime", _level + 1);
			if (u8sComputername != null) u8sComputername.Print(_out, "u8sComputername", _level + 1);
			if (u8sAdditionalInfo != null) u8sAdditionalInfo.Print(_out, "u8sAdditionalInfo", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
