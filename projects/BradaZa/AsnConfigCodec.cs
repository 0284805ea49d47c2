/*
 * Reads, writes and prints a BER SEQUENCE with one required universal INTEGER, iType, followed by
 * an optional extension. Decode fails if the INTEGER is missing and gathers any trailing
 * components into extElem1. Encode writes the extension first and iType after it, because the
 * buffer fills from the back.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	//////////////////////////////////////////////////////////////////
	//
	// Asn1 Class: AsnConfigCodec
	//
	//////////////////////////////////////////////////////////////////

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnConfigCodec : Asn1Type
	{
		public Asn1Integer iType;

		public Asn1OpenExt extElem1;

		public AsnConfigCodec()
		{
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		public AsnConfigCodec(Asn1Integer iType_)
		{

			this.iType = iType_;
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		public AsnConfigCodec(long iType_)
		{

			this.iType = new Asn1Integer(iType_);
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		public void Init()
		{
			iType = null;
			extElem1 = null;

		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLength = explicitTagging
				? MatchTag(buffer, Asn1Tag.SEQUENCE)
				: implicitLength;

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);

			IntHolder elemLen = new IntHolder();

			// Tag class 0, form 0, number 2 is the universal INTEGER. The field is not
			// context-tagged, so it is decoded with its own tag, unlike the implicitly tagged
			// fields of AsnComputerReplicate.
			if (context.MatchElemTag(0, 0, 2, elemLen, false))
			{
				this.iType = new Asn1Integer();
				iType.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				// A second INTEGER after iType counts as an ordering error rather than extension
				// data.
				if (tag.Equals(0, 0, 2))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				extElem1 = null;
			}

			if (explicitTagging && totalLength == INDEFINITE_LENGTH)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int encodeLength;

			if (extElem1 != null)
			{
				encodeLength = extElem1.Encode(buffer, false);
				totalLength += encodeLength;
			}

			// Written with its universal INTEGER tag, because the field carries no context tag to
			// stand in for it.
			encodeLength = iType.Encode(buffer, true);
			totalLength += encodeLength;

			if (explicitTagging)
			{
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		}

		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (iType != null)
			{
				iType.Print(_out, "iType", _level + 1);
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
