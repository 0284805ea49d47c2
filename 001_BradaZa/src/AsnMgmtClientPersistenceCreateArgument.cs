/*
 * Holds a SEQUENCE of a required UTF8String, an optional UTF8String carried under context tag [0],
 * a second required UTF8String and an optional open extension, with BER Decode, Encode and Print.
 * Decode reads them in that order and throws when a required one is absent. Encode writes them in
 * reverse into the backward-filling buffer and adds the [0] header itself for the optional field.
 * Constructors that take no ID leave u8sItemStoreID null, which drops it from the encoding.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	public class
	AsnMgmtClientPersistenceCreateArgument : Asn1Type
	{
		public AsnMgmtClientPersistenceCreateArgument() : base()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}


		public
		AsnMgmtClientPersistenceCreateArgument(Asn1UTF8String u8sItemStore_, Asn1UTF8String u8sItemStoreID_, Asn1UTF8String data_) : base()
		{
			u8sItemStore = u8sItemStore_;
			u8sItemStoreID = u8sItemStoreID_;
			data = data_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public
		AsnMgmtClientPersistenceCreateArgument(Asn1UTF8String u8sItemStore_, Asn1UTF8String data_) : base()
		{
			u8sItemStore = u8sItemStore_;
			data = data_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public
		AsnMgmtClientPersistenceCreateArgument(System.String u8sItemStore_, System.String u8sItemStoreID_, System.String data_) : base()
		{
			u8sItemStore = new Asn1UTF8String(u8sItemStore_);
			u8sItemStoreID = new Asn1UTF8String(u8sItemStoreID_);
			data = new Asn1UTF8String(data_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public
		AsnMgmtClientPersistenceCreateArgument(System.String u8sItemStore_, System.String data_) : base()
		{
			u8sItemStore = new Asn1UTF8String(u8sItemStore_);
			data = new Asn1UTF8String(data_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init()
		{
			u8sItemStore = null;
			u8sItemStoreID = null;
			data = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging ? MatchTag(buffer,Asn1Tag.SEQUENCE) : implicitLength;
			// Resetting first matters most for the optional ID: without it, a value from an
			// earlier decode would survive when the new data lacks tag [0].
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
			if (subCtxt.MatchElemTag(128, 0, 0, elemLen, true))
			{
				// Context-specific [0] matched. The content is decoded with explicit tagging off
				// because the [0] header replaces the UTF8String tag. When the tag is absent the
				// field stays null and decoding goes on.
				u8sItemStoreID = new Asn1UTF8String();
				u8sItemStoreID.Decode(buffer, false, elemLen.mValue);

			}



			/* decode component: data */
			if (subCtxt.MatchElemTag(0, 0, 12, elemLen, false))
			{
				data = new Asn1UTF8String();
				data.Decode(buffer, true, elemLen.mValue);

			}
			else
				throw new Asn1MissingRequiredException(buffer);




			if (! subCtxt.Expired())
			{
				Asn1Tag nextTag = buffer.PeekTag();
				// Either known tag after the last required field means repeated or out-of-order
				// content, not an extension.
				if (nextTag.Equals(0, 0, 12)
					|| nextTag.Equals(128, 0, 0))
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


			// Same end-of-contents handling as the other types when the length was the -9999
			// sentinel.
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


				encodedLen = data.Encode(buffer,true);
				totalEncodedLen += encodedLen;






			// The ID is written bare, then its [0] header with the content length. For example, 5
			// content bytes add 5 plus 2 header bytes to the total.
			if (u8sItemStoreID != null)
			{
				encodedLen = u8sItemStoreID.Encode(buffer,false);
				totalEncodedLen += encodedLen;
				totalEncodedLen += buffer.EncodeTagAndLength(128, 0, 0,encodedLen);
			}

				// data and u8sItemStore are required here; a null one fails at its Encode call.
				encodedLen = u8sItemStore.Encode(buffer,true);
				totalEncodedLen += encodedLen;



			if (explicitTagging)
			{
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
									totalEncodedLen);
			}

			return totalEncodedLen;

		}//AsnMgmtClientPersistenceCreateArgument::Encode

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8sItemStore != null) u8sItemStore.Print(_out, "u8sItemStore",_level+1);
			if (u8sItemStoreID != null) u8sItemStoreID.Print(_out, "u8sItemStoreID",_level+1);
			if (data != null) data.Print(_out, "data",_level+1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1",_level+1);

			Indent(_out, _level);
			_out.WriteLine("}");

		}//AsnMgmtClientPersistenceCreateArgument::Print


		public	Asn1UTF8String u8sItemStore;
		public	Asn1UTF8String u8sItemStoreID;
		public	Asn1UTF8String data;
		public	Asn1OpenExt extElem1;
	}

}//namespace BradaZa
