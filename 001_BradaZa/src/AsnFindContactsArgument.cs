/*
 * Wraps one required AsnNetDatabaseFindOptions value in a BER SEQUENCE and keeps unknown trailing
 * components as an open extension. Decode resets through Init, reads findOptions and gathers the
 * rest into extElem1. Encode writes extElem1 first and findOptions after it, then adds the
 * SEQUENCE header, which gives the decode order when read from the front. Print shows the fields
 * that are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	
	public class AsnFindContactsArgument : Asn1Type
	{
		public AsnNetDatabaseFindOptions findOptions;

		public Asn1OpenExt extElem1;

		public AsnFindContactsArgument()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnFindContactsArgument(AsnNetDatabaseFindOptions findOptions_)
		{
			findOptions = findOptions_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init()
		{
			findOptions = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int length = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
			Init();
			Asn1BerDecodeContext asn1BerDecodeContext = new Asn1BerDecodeContext(buffer, length);
			IntHolder lenHolder = new IntHolder();
			// findOptions is matched by the universal constructed SEQUENCE tag; any other first
			// tag makes decoding fail with Asn1MissingRequiredException.
			if (asn1BerDecodeContext.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				findOptions = new AsnNetDatabaseFindOptions();
				findOptions.Decode(buffer, explicitTagging: true, lenHolder.mValue);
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
				// A second SEQUENCE-tagged component is rejected as out of order instead of being
				// taken as an extension.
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
			// findOptions must be set before encoding, because unlike extElem1 it is not
			// null-checked.
			num2 = findOptions.Encode(buffer, explicitTagging: true);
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
			if (findOptions != null)
			{
				findOptions.Print(_out, "findOptions", _level + 1);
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
