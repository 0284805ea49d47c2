/*
 * Holds the result of a database contact search as a BER SEQUENCE of a contact list and a
 * phonebook list, followed by any unknown components. Both lists carry the universal SEQUENCE tag,
 * so after Init clears the fields Decode assigns them by position and puts what remains into
 * extElem1. Encode writes extElem1, phonebookList and contactList in that order and then adds the
 * SEQUENCE header in front, which reverses back to the decode order.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	
	public class AsnFindDBContactsResult : Asn1Type
	{
		public AsnNetDatabaseContactList contactList;

		public AsnDBPhoneBookList phonebookList;

		public Asn1OpenExt extElem1;

		public AsnFindDBContactsResult()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnFindDBContactsResult(AsnNetDatabaseContactList contactList_, AsnDBPhoneBookList phonebookList_)
		{
			contactList = contactList_;
			phonebookList = phonebookList_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init()
		{
			contactList = null;
			phonebookList = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int length = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
			Init();
			Asn1BerDecodeContext asn1BerDecodeContext = new Asn1BerDecodeContext(buffer, length);
			IntHolder lenHolder = new IntHolder();
			// The first SEQUENCE-tagged component becomes contactList and the second
			// phonebookList; if either is missing, Asn1MissingRequiredException is thrown.
			if (asn1BerDecodeContext.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				contactList = new AsnNetDatabaseContactList();
				contactList.Decode(buffer, explicitTagging: true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (asn1BerDecodeContext.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				phonebookList = new AsnDBPhoneBookList();
				phonebookList.Decode(buffer, explicitTagging: true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (asn1BerDecodeContext.Expired())
			{
				extElem1 = null;
			}
			else
			{
				Asn1Tag tag = buffer.PeekTag();
				// Another SEQUENCE tag after the two lists is rejected as misplaced instead of
				// being collected as an extension.
				if (tag.Equals(0, 32, 16))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!asn1BerDecodeContext.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			// A length of -9999 goes with content closed by an end-of-contents marker, which is
			// consumed here.
			if (explicitTagging && length == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int num = 0;
			int num2;
			if (extElem1 != null)
			{
				num2 = extElem1.Encode(buffer, explicitTagging: false);
				num += num2;
			}
			// Both lists must be set because neither is null-checked, so a result built with the
			// default constructor has to be filled before encoding.
			num2 = phonebookList.Encode(buffer, explicitTagging: true);
			num += num2;
			num2 = contactList.Encode(buffer, explicitTagging: true);
			num += num2;
			if (explicitTagging)
			{
				num += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, num);
			}
			return num;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			// Print skips null fields, so an object that is only partly filled can still be shown.
			if (contactList != null)
			{
				contactList.Print(_out, "contactList", _level + 1);
			}
			if (phonebookList != null)
			{
				phonebookList.Print(_out, "phonebookList", _level + 1);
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
