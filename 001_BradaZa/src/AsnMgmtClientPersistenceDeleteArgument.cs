/*
 * Holds a SEQUENCE of two required UTF8String values plus an optional open extension, with BER
 * Decode, Encode and Print. Both strings share universal tag 12, so Decode tells them apart only
 * by position. Encode writes u8sItemStoreID before u8sItemStore because the buffer fills from the
 * end, which leaves u8sItemStore first on the wire.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	public class
	AsnMgmtClientPersistenceDeleteArgument : Asn1Type
	{
		public AsnMgmtClientPersistenceDeleteArgument() : base()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}


		public
		AsnMgmtClientPersistenceDeleteArgument(Asn1UTF8String u8sItemStore_, Asn1UTF8String u8sItemStoreID_) : base()
		{
			u8sItemStore = u8sItemStore_;
			u8sItemStoreID = u8sItemStoreID_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public
		AsnMgmtClientPersistenceDeleteArgument(System.String u8sItemStore_, System.String u8sItemStoreID_) : base()
		{
			u8sItemStore = new Asn1UTF8String(u8sItemStore_);
			u8sItemStoreID = new Asn1UTF8String(u8sItemStoreID_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init()
		{
			u8sItemStore = null;
			u8sItemStoreID = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging ? MatchTag(buffer,Asn1Tag.SEQUENCE) : implicitLength;
			// Clearing first keeps values from an earlier decode out of the result.
			Init();
			Asn1BerDecodeContext subCtxt = new Asn1BerDecodeContext(buffer, len);
			IntHolder elemLen = new IntHolder();




			/* decode component: u8sItemStore */
			if (subCtxt.MatchElemTag(0, 0, 12, elemLen, false))
			{
				u8sItemStore = new Asn1UTF8String();
				u8sItemStore.Decode(buffer, true, elemLen.mValue);

			}
			else
				throw new Asn1MissingRequiredException(buffer);


			/* decode component: u8sItemStoreID */
			if (subCtxt.MatchElemTag(0, 0, 12, elemLen, false))
			{
				// The second UTF8String is taken as the ID, so a sequence with only one string
				// throws here.
				u8sItemStoreID = new Asn1UTF8String();
				u8sItemStoreID.Decode(buffer, true, elemLen.mValue);

			}
			else
				throw new Asn1MissingRequiredException(buffer);




			if (! subCtxt.Expired())
			{
				Asn1Tag nextTag = buffer.PeekTag();
				// A third UTF8String is treated as an ordering error, not as extension content.
				if (nextTag.Equals(0, 0, 12))
				{
					throw new Asn1SeqOrderException();
				}

				// Every remaining element is read into one open extension until the sequence
				// length is used up.
				extElem1 = new Asn1OpenExt();
				while (!subCtxt.Expired())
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
		}// decode

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLen = 0;
			int encodedLen;



			// Extension content from a decode is encoded first, so it lands after the two strings
			// in the output.
			if (extElem1 != null)
			{
				encodedLen = extElem1.Encode(buffer,false);
				totalEncodedLen += encodedLen;
			}


				encodedLen = u8sItemStoreID.Encode(buffer,true);
				totalEncodedLen += encodedLen;



				encodedLen = u8sItemStore.Encode(buffer,true);
				totalEncodedLen += encodedLen;


			// The SEQUENCE header is added only for explicit tagging, and its length covers every
			// byte written above.
			if (explicitTagging)
			{
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
									totalEncodedLen);
			}

			return totalEncodedLen;

		}//AsnMgmtClientPersistenceDeleteArgument::Encode

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8sItemStore != null) u8sItemStore.Print(_out, "u8sItemStore",_level+1);
			if (u8sItemStoreID != null) u8sItemStoreID.Print(_out, "u8sItemStoreID",_level+1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1",_level+1);

			Indent(_out, _level);
			_out.WriteLine("}");

		}//AsnMgmtClientPersistenceDeleteArgument::Print


		public	Asn1UTF8String u8sItemStore;
		public	Asn1UTF8String u8sItemStoreID;
		public	Asn1OpenExt extElem1;
	}

}//namespace BradaZa
