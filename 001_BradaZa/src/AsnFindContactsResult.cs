/*
 * Carries the answer to a contact search as a BER SEQUENCE of a contact list, a phonebook list, an
 * optional parameter block and any unknown trailing components. All three defined components carry
 * the same universal SEQUENCE tag, so after Init clears the fields Decode can tell them apart only
 * by position. Encode writes the parts last to first, skips the optional ones that are null, and
 * then adds the SEQUENCE header. Print lists whichever fields are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	
	public class AsnFindContactsResult : Asn1Type
	{
		public AsnNetDatabaseContactList contactList;

		public AsnDBPhoneBookList phonebookList;

		public AsnOptionalParameters optionalParams;

		public Asn1OpenExt extElem1;

		public AsnFindContactsResult()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnFindContactsResult(AsnNetDatabaseContactList contactList_, AsnDBPhoneBookList phonebookList_, AsnOptionalParameters optionalParams_)
		{
			contactList = contactList_;
			phonebookList = phonebookList_;
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Leaves optionalParams null, so Encode omits it and a decoder sees only the two lists.
		/// </summary>
		public AsnFindContactsResult(AsnNetDatabaseContactList contactList_, AsnDBPhoneBookList phonebookList_)
		{
			contactList = contactList_;
			phonebookList = phonebookList_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init()
		{
			contactList = null;
			phonebookList = null;
			optionalParams = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int length = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
			Init();
			Asn1BerDecodeContext asn1BerDecodeContext = new Asn1BerDecodeContext(buffer, length);
			IntHolder lenHolder = new IntHolder();
			// Because every component shares one tag, the first SEQUENCE becomes contactList and
			// the second phonebookList; if either is absent the decode throws.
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
			// A third SEQUENCE, if present, becomes optionalParams; if the next tag differs or the
			// content has ended, the field stays null and no error is raised.
			if (asn1BerDecodeContext.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, explicitTagging: true, lenHolder.mValue);
			}
			if (asn1BerDecodeContext.Expired())
			{
				extElem1 = null;
			}
			else
			{
				Asn1Tag tag = buffer.PeekTag();
				// A SEQUENCE tag here means a fourth one follows the three defined components, and
				// it is rejected as out of order.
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
			if (optionalParams != null)
			{
				num2 = optionalParams.Encode(buffer, explicitTagging: true);
				num += num2;
			}
			// phonebookList and contactList are required and not null-checked; optionalParams is
			// written between them and extElem1 only when it is set.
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
			if (contactList != null)
			{
				contactList.Print(_out, "contactList", _level + 1);
			}
			if (phonebookList != null)
			{
				phonebookList.Print(_out, "phonebookList", _level + 1);
			}
			if (optionalParams != null)
			{
				optionalParams.Print(_out, "optionalParams", _level + 1);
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
