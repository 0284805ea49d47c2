/*
 * Holds a SEQUENCE of one required INTEGER and an optional open extension, converted to and from
 * BER and printable as a tree. Decode requires the integer first and collects anything after it
 * into extElem1. Encode writes the extension, then the integer, then the SEQUENCE header, because
 * the buffer fills from the end.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	public class
	AsnMgmtClientPersistenceCreateResult : Asn1Type
	{
		public AsnMgmtClientPersistenceCreateResult() : base()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}


		public AsnMgmtClientPersistenceCreateResult(Asn1Integer iResult_) : base()
		{
			iResult = iResult_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtClientPersistenceCreateResult(long iResult_) : base()
		{
			iResult = new Asn1Integer(iResult_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init()
		{
			iResult = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging ? MatchTag(buffer,Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext subCtxt = new Asn1BerDecodeContext(buffer, len);
			IntHolder elemLen = new IntHolder();




			/* decode component: iResult */
			if (subCtxt.MatchElemTag(0, 0, 2, elemLen, false))
			{
				// Universal tag 2 is INTEGER. If it is not the first element,
				// Asn1MissingRequiredException is thrown.
				iResult = new Asn1Integer();
				iResult.Decode(buffer, true, elemLen.mValue);

			}
			else
				throw new Asn1MissingRequiredException(buffer);




			if (! subCtxt.Expired())
			{
				Asn1Tag nextTag = buffer.PeekTag();
				// A second INTEGER after the first counts as out of order, not as extension data.
				if (nextTag.Equals(0, 0, 2))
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


			// An explicitly tagged sequence with the -9999 length sentinel still has its
			// end-of-contents tag to consume.
			if (explicitTagging && len == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}// decode

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLen = 0;
			int encodedLen;



			if (extElem1 != null)
			{
				encodedLen = extElem1.Encode(buffer,false);
				totalEncodedLen += encodedLen;
			}


				// iResult must be set before encoding; the default constructor leaves it null.
				encodedLen = iResult.Encode(buffer,true);
				totalEncodedLen += encodedLen;



			if (explicitTagging)
			{
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
									totalEncodedLen);
			}

			return totalEncodedLen;

		}//AsnMgmtClientPersistenceCreateResult::Encode

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			// Null fields are skipped, so a fresh instance prints just the braces.
			if (iResult != null) iResult.Print(_out, "iResult",_level+1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1",_level+1);

			Indent(_out, _level);
			_out.WriteLine("}");

		}//AsnMgmtClientPersistenceCreateResult::Print


		public	Asn1Integer iResult;
		public	Asn1OpenExt extElem1;
	}

}//namespace BradaZa
