/*
 * Represents a fixed record of twelve call-exclusion settings and converts it to and from BER as
 * one SEQUENCE: eight BOOLEAN flags, three INTEGER spans and one UTF8String. Each constructor
 * calls SetKey with the same runtime value. Decode first clears the object with Init, then reads
 * the twelve elements in a fixed order. Anything left inside the sequence after them goes into
 * extElem1. Encode writes the same elements in reverse into a buffer that is filled from the end,
 * so the finished bytes come out in Decode's order. Print writes an indented dump of whichever
 * fields are non-null.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
	public class AsnMgmtNotificationSettingsExclusions : Asn1Type
	{
		/// <summary>
		/// Decode treats all twelve root fields as required, and Encode dereferences each of them
		/// without a check, so every one must be non-null before Encode is called. Print skips
		/// nulls.
		/// </summary>
		public Asn1Boolean bNotForInternalCalls;
		public Asn1Boolean bNotForCallsWithoutNumber;
		public Asn1Boolean bNotForCallsWithoutContactDetails;
		public Asn1Boolean bNotForRecurrentCallsWhileOffline;
		public Asn1Boolean bNotForRecurrentCallsForTimeSpan;
		/// <summary>
		/// The three INTEGER spans are stored as given. No range is checked here, and nothing ties
		/// a span to the flag just before it.
		/// </summary>
		public Asn1Integer iNotForRecurrentCallsTimeSpan;
		public Asn1Boolean bNotForShortRingingCall;
		public Asn1Integer iNotForShortRingingCallTimeSpan;
		public Asn1Boolean bNotForLongRingingCall;
		public Asn1Integer iNotForLongRingingCallTimeSpan;
		public Asn1Boolean bNotForCallsFromSpecificExtensions;
		public Asn1UTF8String u8sNotForCallsFromSpecificExtensions;
		/// <summary>
		/// Null means the decoded sequence held no trailing extension elements. Otherwise it holds
		/// those elements so that Encode can write them back after the root fields.
		/// </summary>
		public Asn1OpenExt extElem1 = null;

		public AsnMgmtNotificationSettingsExclusions() 
		{
			// Leaves every field null, so the object has to be filled in or decoded before it can
			// be encoded.
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);	
		}

		/// <summary>
		/// Stores the caller's references as they are, without copying them, and leaves extElem1
		/// null. A null argument is accepted here but makes Encode fail later.
		/// </summary>
		public AsnMgmtNotificationSettingsExclusions(Asn1Boolean bNotForInternalCalls_, Asn1Boolean bNotForCallsWithoutNumber_, Asn1Boolean bNotForCallsWithoutContactDetails_, Asn1Boolean bNotForRecurrentCallsWhileOffline_, Asn1Boolean bNotForRecurrentCallsForTimeSpan_, Asn1Integer iNotForRecurrentCallsTimeSpan_, Asn1Boolean bNotForShortRingingCall_, Asn1Integer iNotForShortRingingCallTimeSpan_, Asn1Boolean bNotForLongRingingCall_, Asn1Integer iNotForLongRingingCallTimeSpan_, Asn1Boolean bNotForCallsFromSpecificExtensions_, Asn1UTF8String u8sNotForCallsFromSpecificExtensions_) 
		{
			bNotForInternalCalls = bNotForInternalCalls_;
			bNotForCallsWithoutNumber = bNotForCallsWithoutNumber_;
			bNotForCallsWithoutContactDetails = bNotForCallsWithoutContactDetails_;
			bNotForRecurrentCallsWhileOffline = bNotForRecurrentCallsWhileOffline_;
			bNotForRecurrentCallsForTimeSpan = bNotForRecurrentCallsForTimeSpan_;
			iNotForRecurrentCallsTimeSpan = iNotForRecurrentCallsTimeSpan_;
			bNotForShortRingingCall = bNotForShortRingingCall_;
			iNotForShortRingingCallTimeSpan = iNotForShortRingingCallTimeSpan_;
			bNotForLongRingingCall = bNotForLongRingingCall_;
			iNotForLongRingingCallTimeSpan = iNotForLongRingingCallTimeSpan_;
			bNotForCallsFromSpecificExtensions = bNotForCallsFromSpecificExtensions_;
			u8sNotForCallsFromSpecificExtensions = u8sNotForCallsFromSpecificExtensions_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);	
		}

		/// <summary>
		/// Wraps each plain value in a fresh ASN.1 object. The spans take long, so any 64-bit value
		/// reaches Asn1Integer unchanged.
		/// </summary>
		public AsnMgmtNotificationSettingsExclusions(bool bNotForInternalCalls_, bool bNotForCallsWithoutNumber_, bool bNotForCallsWithoutContactDetails_, bool bNotForRecurrentCallsWhileOffline_, bool bNotForRecurrentCallsForTimeSpan_, long iNotForRecurrentCallsTimeSpan_, bool bNotForShortRingingCall_, long iNotForShortRingingCallTimeSpan_, bool bNotForLongRingingCall_, long iNotForLongRingingCallTimeSpan_, bool bNotForCallsFromSpecificExtensions_, string u8sNotForCallsFromSpecificExtensions_) 
		{
			bNotForInternalCalls = new Asn1Boolean(bNotForInternalCalls_);
			bNotForCallsWithoutNumber = new Asn1Boolean(bNotForCallsWithoutNumber_);
			bNotForCallsWithoutContactDetails = new Asn1Boolean(bNotForCallsWithoutContactDetails_);
			bNotForRecurrentCallsWhileOffline = new Asn1Boolean(bNotForRecurrentCallsWhileOffline_);
			bNotForRecurrentCallsForTimeSpan = new Asn1Boolean(bNotForRecurrentCallsForTimeSpan_);
			iNotForRecurrentCallsTimeSpan = new Asn1Integer(iNotForRecurrentCallsTimeSpan_);
			bNotForShortRingingCall = new Asn1Boolean(bNotForShortRingingCall_);
			iNotForShortRingingCallTimeSpan = new Asn1Integer(iNotForShortRingingCallTimeSpan_);
			bNotForLongRingingCall = new Asn1Boolean(bNotForLongRingingCall_);
			iNotForLongRingingCallTimeSpan = new Asn1Integer(iNotForLongRingingCallTimeSpan_);
			bNotForCallsFromSpecificExtensions = new Asn1Boolean(bNotForCallsFromSpecificExtensions_);
			u8sNotForCallsFromSpecificExtensions = new Asn1UTF8String(u8sNotForCallsFromSpecificExtensions_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);	
		}

		/// <summary>
		/// Decode calls this before reading, so a reused instance keeps nothing from an earlier
		/// decode. If decoding throws partway, the fields read before the failure stay set and the
		/// rest stay null.
		/// </summary>
		public void Init() 
		{
			bNotForInternalCalls = null;
			bNotForCallsWithoutNumber = null;
			bNotForCallsWithoutContactDetails = null;
			bNotForRecurrentCallsWhileOffline = null;
			bNotForRecurrentCallsForTimeSpan = null;
			iNotForRecurrentCallsTimeSpan = null;
			bNotForShortRingingCall = null;
			iNotForShortRingingCallTimeSpan = null;
			bNotForLongRingingCall = null;
			iNotForLongRingingCallTimeSpan = null;
			bNotForCallsFromSpecificExtensions = null;
			u8sNotForCallsFromSpecificExtensions = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging this reads the SEQUENCE tag and takes its length. Otherwise
			// the caller passes the length it already read from an outer implicit tag. Either way
			// the result may be INDEFINITE_LENGTH.
			int sequenceLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			// The context limits element matching to this sequence, so MatchElemTag and Expired
			// know where the sequence's content ends.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sequenceLength);
			IntHolder lenHolder = new IntHolder();

			// Elements must come in exactly this order: universal tag 1 is BOOLEAN, 2 is INTEGER
			// and 12 is UTF8String. Any tag that doesn't match at a position throws
			// Asn1MissingRequiredException. No element is skipped and none gets a default value.
			if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 1, lenHolder, false)) 
			{
				bNotForInternalCalls = new Asn1Boolean();
				bNotForInternalCalls.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 1, lenHolder, false)) 
			{
				bNotForCallsWithoutNumber = new Asn1Boolean();
				bNotForCallsWithoutNumber.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 1, lenHolder, false)) 
			{
				bNotForCallsWithoutContactDetails = new Asn1Boolean();
				bNotForCallsWithoutContactDetails.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 1, lenHolder, false)) 
			{
				bNotForRecurrentCallsWhileOffline = new Asn1Boolean();
				bNotForRecurrentCallsWhileOffline.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 1, lenHolder, false)) 
			{
				bNotForRecurrentCallsForTimeSpan = new Asn1Boolean();
				bNotForRecurrentCallsForTimeSpan.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			// The first INTEGER sits sixth, between the fifth and sixth BOOLEAN. Swapping the
			// order in the data fails the tag match here.
			if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 2, lenHolder, false)) 
			{
				iNotForRecurrentCallsTimeSpan = new Asn1Integer();
				iNotForRecurrentCallsTimeSpan.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 1, lenHolder, false)) 
			{
				bNotForShortRingingCall = new Asn1Boolean();
				bNotForShortRingingCall.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 2, lenHolder, false)) 
			{
				iNotForShortRingingCallTimeSpan = new Asn1Integer();
				iNotForShortRingingCallTimeSpan.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 1, lenHolder, false)) 
			{
				bNotForLongRingingCall = new Asn1Boolean();
				bNotForLongRingingCall.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 2, lenHolder, false)) 
			{
				iNotForLongRingingCallTimeSpan = new Asn1Integer();
				iNotForLongRingingCallTimeSpan.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 1, lenHolder, false)) 
			{
				bNotForCallsFromSpecificExtensions = new Asn1Boolean();
				bNotForCallsFromSpecificExtensions.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			// The string is the last root element. After it, the context either has expired or has
			// extension content left.
			if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 12, lenHolder, false)) 
			{
				u8sNotForCallsFromSpecificExtensions = new Asn1UTF8String();
				u8sNotForCallsFromSpecificExtensions.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			
			// Anything still inside the sequence after the twelve root elements counts as
			// extension content.
			if (!context.Expired()) 
			{
				Asn1Tag nextTag = buffer.PeekTag();
				// If the next element's tag is one of the root types, it is rejected as out of
				// order rather than stored as an extension. For example, a thirteenth BOOLEAN
				// after the string throws Asn1SeqOrderException.
				if (nextTag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 1) || nextTag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 1) || nextTag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 1) || nextTag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 1) || nextTag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 1) || nextTag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 2) || nextTag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 1) || nextTag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 2) || nextTag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 1) || nextTag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 2) || nextTag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 1) || nextTag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 12)) 
				{
					throw new Asn1SeqOrderException();
				}
				// Elements with any other tag are collected one by one as open components until
				// the sequence's content is used up.
				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
					extElem1.DecodeComponent(buffer);
			}
			else extElem1 = null;

			// An indefinite-length SEQUENCE ends with an end-of-contents marker. It is consumed
			// here so the caller's buffer position lands after this value.
			if (explicitTagging && sequenceLength == Asn1Type.INDEFINITE_LENGTH) { MatchTag(buffer, Asn1Tag.EOC); }
		}

		/// <summary>
		/// Returns the number of bytes written, counting the SEQUENCE tag and length only when
		/// explicitTagging is true.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalBytesEncoded = 0;
			int bytesEncoded;

			// The buffer fills from the end toward the start. Writing the extension first
			// therefore puts it after all root fields in the output, which matches where Decode
			// expects it.
			if (extElem1 != null) { 
				bytesEncoded = extElem1.Encode(buffer, false);
				totalBytesEncoded += bytesEncoded;
			}

			// The root fields go in the reverse of Decode's order, from the string back to
			// bNotForInternalCalls, so the bytes read forward in Decode's order.
			bytesEncoded = u8sNotForCallsFromSpecificExtensions.Encode(buffer, true);
			totalBytesEncoded += bytesEncoded;

			bytesEncoded = bNotForCallsFromSpecificExtensions.Encode(buffer, true);
			totalBytesEncoded += bytesEncoded;

			bytesEncoded = iNotForLongRingingCallTimeSpan.Encode(buffer, true);
			totalBytesEncoded += bytesEncoded;

			bytesEncoded = bNotForLongRingingCall.Encode(buffer, true);
			totalBytesEncoded += bytesEncoded;

			bytesEncoded = iNotForShortRingingCallTimeSpan.Encode(buffer, true);
			totalBytesEncoded += bytesEncoded;

			bytesEncoded = bNotForShortRingingCall.Encode(buffer, true);
			totalBytesEncoded += bytesEncoded;

			bytesEncoded = iNotForRecurrentCallsTimeSpan.Encode(buffer, true);
			totalBytesEncoded += bytesEncoded;

			bytesEncoded = bNotForRecurrentCallsForTimeSpan.Encode(buffer, true);
			totalBytesEncoded += bytesEncoded;

			bytesEncoded = bNotForRecurrentCallsWhileOffline.Encode(buffer, true);
			totalBytesEncoded += bytesEncoded;

			bytesEncoded = bNotForCallsWithoutContactDetails.Encode(buffer, true);
			totalBytesEncoded += bytesEncoded;

			bytesEncoded = bNotForCallsWithoutNumber.Encode(buffer, true);
			totalBytesEncoded += bytesEncoded;

			bytesEncoded = bNotForInternalCalls.Encode(buffer, true);
			totalBytesEncoded += bytesEncoded;

			// The tag and length go in front of the content once its size is known. Example: eight
			// BOOLEANs at 3 bytes each give 24, three small INTEGERs such as 30 at 3 bytes each
			// give 9, and the string "12" takes 4, for 37 bytes. The two-byte SEQUENCE header then
			// makes the return value 39.
			if (explicitTagging) {
				totalBytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytesEncoded);
			}
			return totalBytesEncoded;
		}
		
		/// <summary>
		/// Nested elements are written at _level+1, so a record inside another record indents one
		/// step deeper.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (bNotForInternalCalls != null) bNotForInternalCalls.Print(_out, "bNotForInternalCalls", _level+1);
			if (bNotForCallsWithoutNumber != null) bNotForCallsWithoutNumber.Print(_out, "bNotForCallsWithoutNumber", _level+1);
			if (bNotForCallsWithoutContactDetails != null) bNotForCallsWithoutContactDetails.Print(_out, "bNotForCallsWithoutContactDetails", _level+1);
			if (bNotForRecurrentCallsWhileOffline != null) bNotForRecurrentCallsWhileOffline.Print(_out, "bNotForRecurrentCallsWhileOffline", _level+1);
			if (bNotForRecurrentCallsForTimeSpan != null) bNotForRecurrentCallsForTimeSpan.Print(_out, "bNotForRecurrentCallsForTimeSpan", _level+1);
			if (iNotForRecurrentCallsTimeSpan != null) iNotForRecurrentCallsTimeSpan.Print(_out, "iNotForRecurrentCallsTimeSpan", _level+1);
			if (bNotForShortRingingCall != null) bNotForShortRingingCall.Print(_out, "bNotForShortRingingCall", _level+1);
			if (iNotForShortRingingCallTimeSpan != null) iNotForShortRingingCallTimeSpan.Print(_out, "iNotForShortRingingCallTimeSpan", _level+1);
			if (bNotForLongRingingCall != null) bNotForLongRingingCall.Print(_out, "bNotForLongRingingCall", _level+1);
			if (iNotForLongRingingCallTimeSpan != null) iNotForLongRingingCallTimeSpan.Print(_out, "iNotForLongRingingCallTimeSpan", _level+1);
			if (bNotForCallsFromSpecificExtensions != null) bNotForCallsFromSpecificExtensions.Print(_out, "bNotForCallsFromSpecificExtensions", _level+1);
			if (u8sNotForCallsFromSpecificExtensions != null) u8sNotForCallsFromSpecificExtensions.Print(_out, "u8sNotForCallsFromSpecificExtensions", _level+1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
} // end namespace BradaZa
