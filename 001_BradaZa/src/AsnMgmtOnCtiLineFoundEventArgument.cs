/*
 * Wraps a single AsnMgmtTapiLineConfig4Admin value as the only required element of a BER SEQUENCE,
 * and keeps any trailing elements as extensions. Decode resets the object, reads the nested
 * SEQUENCE, then gathers what remains into extElem1. Encode writes in reverse into a buffer filled
 * from the end, and Print dumps the non-null parts.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
	public class AsnMgmtOnCtiLineFoundEventArgument : Asn1Type
	{
		/// <summary>
		/// Required: Decode throws if it is absent, and Encode dereferences it without a null
		/// check.
		/// </summary>
		public AsnMgmtTapiLineConfig4Admin tapiLineConfig4Admin;
		public Asn1OpenExt extElem1 = null;

		public AsnMgmtOnCtiLineFoundEventArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);	
		}

		public AsnMgmtOnCtiLineFoundEventArgument(AsnMgmtTapiLineConfig4Admin tapiLineConfig4Admin_) 
		{
			tapiLineConfig4Admin = tapiLineConfig4Admin_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);	
		}

		public void Init() 
		{
			tapiLineConfig4Admin = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int sequenceLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sequenceLength);
			IntHolder lenHolder = new IntHolder();

			// The nested value must be the first element and must carry a constructed universal
			// tag 16, which is SEQUENCE. Otherwise Asn1MissingRequiredException is thrown.
			if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.CONS, 16, lenHolder, false)) 
			{
				tapiLineConfig4Admin = new AsnMgmtTapiLineConfig4Admin();
				tapiLineConfig4Admin.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			
			if (!context.Expired()) 
			{
				Asn1Tag nextTag = buffer.PeekTag();
				// A second SEQUENCE after the required one counts as out of order and throws. Any
				// other tag starts the extension content.
				if (nextTag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.CONS, 16)) 
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
					extElem1.DecodeComponent(buffer);
			}
			else extElem1 = null;

			if (explicitTagging && sequenceLength == Asn1Type.INDEFINITE_LENGTH) { MatchTag(buffer, Asn1Tag.EOC); }
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalBytesEncoded = 0;
			int bytesEncoded;

			if (extElem1 != null) { 
				bytesEncoded = extElem1.Encode(buffer, false);
				totalBytesEncoded += bytesEncoded;
			}

			// Written after the extension, so it precedes it in the output bytes.
			bytesEncoded = tapiLineConfig4Admin.Encode(buffer, true);
			totalBytesEncoded += bytesEncoded;

			if (explicitTagging) {
				totalBytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytesEncoded);
			}
			return totalBytesEncoded;
		}
		
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (tapiLineConfig4Admin != null) tapiLineConfig4Admin.Print(_out, "tapiLineConfig4Admin", _level+1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
} // end namespace BradaZa
