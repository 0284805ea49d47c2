/*
 * Models a BER CHOICE between a database find option and a database entry ID, told apart by the
 * context-specific constructed tags [0] and [1]. Set_findoptions and Set_entryid store an
 * alternative with its choice ID. ElemName maps that ID to the name that Print uses, and Decode
 * and Encode translate between tag and ID.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	
	public class AsnFindDBContactsArgument : Asn1Choice
	{
		public const byte _FINDOPTIONS = 1;

		public const byte _ENTRYID = 2;

		public AsnFindDBContactsArgument()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnFindDBContactsArgument(byte choiceId_, Asn1Type element_)
		{
			SetElement(choiceId_, element_);
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public override string ElemName
		{
			get
			{
				// choiceID is 1 or 2 only after a setter, the two-argument constructor or Decode
				// has stored an element; otherwise this returns "UNDEFINED".
				switch (choiceID)
				{
				case 1:
					return "findoptions";
				case 2:
					return "entryid";
				default:
					return "UNDEFINED";
				}
			}
		}

		public void Set_findoptions(AsnDatabaseFindOption value)
		{
			SetElement(1, value);
		}

		public void Set_entryid(AsnDatabaseEntryID value)
		{
			SetElement(2, value);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = implicitLength;
			Asn1Tag tag = new Asn1Tag();
			buffer.Mark();
			// The choice has no tag of its own. The tag of the alternative is read here and its
			// length passed to the chosen element, which decodes untagged because its tag is
			// already consumed.
			len = buffer.DecodeTagAndLength(tag);
			if (tag.Equals(128, 32, 0))
			{
				AsnDatabaseFindOption findOption = new AsnDatabaseFindOption();
				SetElement(1, findOption);
				element.Decode(buffer, explicitTagging: false, len);
				// A length of -9999 goes with content closed by an end-of-contents marker, which
				// is read before returning.
				if (len == -9999)
				{
					MatchTag(buffer, Asn1Tag.EOC);
				}
				return;
			}
			if (tag.Equals(128, 32, 1))
			{
				AsnDatabaseEntryID entryID = new AsnDatabaseEntryID();
				SetElement(2, entryID);
				element.Decode(buffer, explicitTagging: false, len);
				if (len == -9999)
				{
					MatchTag(buffer, Asn1Tag.EOC);
				}
				return;
			}
			// Any tag other than constructed [0] or [1] throws Asn1InvalidChoiceOptionException
			// carrying the tag that was found.
			throw new Asn1InvalidChoiceOptionException(buffer, tag);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int num = 0;
			switch (choiceID)
			{
			case 1:
			{
				AsnDatabaseFindOption asnDatabaseFindOption = (AsnDatabaseFindOption)GetElement();
				int num2;
				num2 = asnDatabaseFindOption.Encode(buffer, explicitTagging: false);
				num += num2;
				// The element is written untagged first and its context tag and length are then
				// put in front; for example, an 8-byte find option gains a 2-byte header and the
				// method returns 10.
				num += buffer.EncodeTagAndLength(128, 32, 0, num2);
				break;
			}
			case 2:
			{
				AsnDatabaseEntryID asnDatabaseEntryID = (AsnDatabaseEntryID)GetElement();
				int num2;
				num2 = asnDatabaseEntryID.Encode(buffer, explicitTagging: false);
				num += num2;
				num += buffer.EncodeTagAndLength(128, 32, 1, num2);
				break;
			}
			default:
				// Encoding before any alternative is set throws.
				throw new Asn1InvalidChoiceOptionException();
			}
			return num;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (element != null)
			{
				element.Print(_out, ElemName, _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
