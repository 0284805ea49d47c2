/*
 * Holds a SEQUENCE of two required UTF8String fields plus an optional open extension, and converts
 * it to and from BER through the Asn1Type overrides. Decode reads the fields front to back, throws
 * when one is missing, and gathers any trailing unknown elements into extElem1. Encode writes the
 * same pieces back to front, ending with the SEQUENCE header, and returns the byte count. Print
 * dumps the non-null fields as an indented tree.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	public class
	AsnMgmtClientInstallProfilePacket : Asn1Type
	{
		public AsnMgmtClientInstallProfilePacket() : base()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}


		public
		AsnMgmtClientInstallProfilePacket(Asn1UTF8String u8sPacketIdentifier_, Asn1UTF8String u8sVersion_) : base()
		{
			u8sPacketIdentifier = u8sPacketIdentifier_;
			u8sVersion = u8sVersion_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public
		AsnMgmtClientInstallProfilePacket(System.String u8sPacketIdentifier_, System.String u8sVersion_) : base()
		{
			u8sPacketIdentifier = new Asn1UTF8String(u8sPacketIdentifier_);
			u8sVersion = new Asn1UTF8String(u8sVersion_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init()
		{
			u8sPacketIdentifier = null;
			u8sVersion = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging ? MatchTag(buffer,Asn1Tag.SEQUENCE) : implicitLength;
			// Clears every field first, so a reused instance keeps nothing from an earlier decode
			// if this one throws or has no extension.
			Init();
			Asn1BerDecodeContext subCtxt = new Asn1BerDecodeContext(buffer, len);
			IntHolder elemLen = new IntHolder();




			/* decode component: u8sPacketIdentifier */
			if (subCtxt.MatchElemTag(0, 0, 12, elemLen, false))
			{
				// The match above looks for universal tag 12 (UTF8String) and stores its content
				// length in elemLen; the content is then decoded from that length.
				u8sPacketIdentifier = new Asn1UTF8String();
				u8sPacketIdentifier.Decode(buffer, true, elemLen.mValue);

			}
			else
				throw new Asn1MissingRequiredException(buffer);


			/* decode component: u8sVersion */
			if (subCtxt.MatchElemTag(0, 0, 12, elemLen, false))
			{
				u8sVersion = new Asn1UTF8String();
				u8sVersion.Decode(buffer, true, elemLen.mValue);

			}
			else
				throw new Asn1MissingRequiredException(buffer);




			if (! subCtxt.Expired())
			{
				Asn1Tag nextTag = buffer.PeekTag();
				// A UTF8String here means a field came twice or out of order, so it is rejected
				// rather than taken as an extension.
				if (nextTag.Equals(0, 0, 12))
				{
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				while (!subCtxt.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;


			// When the length from MatchTag was the sentinel -9999, the sequence ends with an
			// end-of-contents tag that still has to be read.
			if (explicitTagging && len == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}// decode

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLen = 0;
			int encodedLen;



			// The BER buffer fills from the end backwards, so components go in reverse: extension,
			// then version, then identifier. Both required fields must be non-null here.
			if (extElem1 != null)
			{
				encodedLen = extElem1.Encode(buffer,false);
				totalEncodedLen += encodedLen;
			}


				encodedLen = u8sVersion.Encode(buffer,true);
				totalEncodedLen += encodedLen;



				encodedLen = u8sPacketIdentifier.Encode(buffer,true);
				totalEncodedLen += encodedLen;


			if (explicitTagging)
			{
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
									totalEncodedLen);
			}

			return totalEncodedLen;

		}//AsnMgmtClientInstallProfilePacket::Encode

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8sPacketIdentifier != null) u8sPacketIdentifier.Print(_out, "u8sPacketIdentifier",_level+1);
			if (u8sVersion != null) u8sVersion.Print(_out, "u8sVersion",_level+1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1",_level+1);

			Indent(_out, _level);
			_out.WriteLine("}");

		}//AsnMgmtClientInstallProfilePacket::Print


		public	Asn1UTF8String u8sPacketIdentifier;
		public	Asn1UTF8String u8sVersion;
		public	Asn1OpenExt extElem1;
	}

}//namespace BradaZa
