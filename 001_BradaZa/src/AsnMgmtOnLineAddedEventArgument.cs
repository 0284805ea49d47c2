/*
 * Holds one required AsnMgmtTapiLineConfig4Admin value inside a BER SEQUENCE, with an optional
 * tail of unknown extension elements. Decode clears fields, matches the nested SEQUENCE and
 * collects leftovers into extElem1. Encode fills the buffer from the end, so the extension comes
 * out last. Print lists the non-null members.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
	public class AsnMgmtOnLineAddedEventArgument : Asn1Type
	{
		/// <summary>
		/// Must be set before Encode, which calls it without a null check. Decode throws
		/// Asn1MissingRequiredException when it is missing.
		/// </summary>
		public AsnMgmtTapiLineConfig4Admin tapiLineConfig4Admin;
		public Asn1OpenExt extElem1 = null;

		public AsnMgmtOnLineAddedEventArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);	
		}

		public AsnMgmtOnLineAddedEventArgument(AsnMgmtTapiLineConfig4Admin tapiLineConfig4Admin_) 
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

			// The first element must be a constructed universal tag 16 (SEQUENCE), which is then
			// decoded as the nested config.
			if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.CONS, 16, lenHolder, false)) 
			{
				tapiLineConfig4Admin = new AsnMgmtTapiLineConfig4Admin();
				tapiLineConfig4Admin.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			
			if (!context.Expired()) 
			{
				Asn1Tag nextTag = buffer.PeekTag();
				// Another SEQUENCE here would repeat the root element, so it throws
				// Asn1SeqOrderException instead of being kept as an extension.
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

			// Encoded after the extension because of the backward buffer, which places it first in
			// the final bytes.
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
