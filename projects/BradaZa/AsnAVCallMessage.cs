/*
 * Converts two call-message records between C# objects and BER bytes. Each record is a SEQUENCE of
 * five required leading elements (three UTF8 strings, an integer, another UTF8 string), then
 * optional context-tagged elements, then an open extension area. Decode reads the elements in
 * declared order, fails when a required one is missing, and gathers unknown trailing elements into
 * extElem1. Encode writes them last-first, since each tag and length is emitted after its content,
 * and adds the SEQUENCE header only under explicit tagging. The second class has the same required
 * part but only three optional elements, and holds the body as UTF8 text. Print dumps the non-null
 * fields as an indented tree.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	//-< C L A S S   D E F I N I T I O N >--------------------{Originated}--
	// SEQUENCE definition for AsnAVCallMessage in module Server_Access_Protocol_AV
	// class: AsnAVCallMessageArgument
	[ComVisible(false)]
	public class AsnAVCallMessageArgument : Asn1Type
	{
		/// <summary>
		/// u8sCallID, endpointIDTo, endpointIDFrom, messageType and u8sUriTo are required: Decode
		/// throws when one is missing and Encode writes them without a null check, so all five must
		/// be set before encoding.
		/// </summary>
		public Asn1UTF8String u8sCallID;

		public Asn1UTF8String endpointIDTo;

		public Asn1UTF8String endpointIDFrom;

		/// <summary>
		/// messageType is the only INTEGER (universal tag 2); the other four required elements all
		/// carry UTF8String tag 12, so the first three strings are told apart only by their
		/// position.
		/// </summary>
		public Asn1Integer messageType;

		public Asn1UTF8String u8sUriTo;

		/// <summary>
		/// From here on every element is optional and uses an implicit context tag, [0] to [6] in
		/// declaration order; a null field means the element is absent and Encode skips it.
		/// </summary>
		public Asn1UTF8String u8sContentType;

		/// <summary>
		/// Kept as raw octets here, while AsnAVCallMessageExArgument uses the same tag [1] for a
		/// UTF8 string body.
		/// </summary>
		public Asn1OctetString u8sBody;

		/// <summary>
		/// Encoded as a constructed element under tag [2], so unlike the primitive strings it may
		/// arrive with indefinite length.
		/// </summary>
		public AsnAVCallMessageICE iceCandidate; // List

		public Asn1UTF8String u8sConnectedNumberSC;

		/// <summary>
		/// The two contact elements are constructed, under tags [4] and [6]; the strings
		/// u8sConnectedNumberSC and u8sRedirectingNumberSC sit under primitive tags [3] and [5].
		/// </summary>
		public AsnNetDatabaseContact asnConnectedContact;

		public Asn1UTF8String u8sRedirectingNumberSC;

		public AsnNetDatabaseContact asnRedirectingContact;

		/// <summary>
		/// Holds trailing elements whose tags this class does not know, so they survive a decode
		/// and are written back after all known elements on encode.
		/// </summary>
		public Asn1OpenExt extElem1; // for extension

		/// <summary>
		/// Leaves every element null, the state Decode expects to fill; every constructor makes
		/// this same SetKey call.
		/// </summary>
		public AsnAVCallMessageArgument()
		{
			//-< Asn1CSharpTemplates:ClassCtor2 >-----------------------------
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		//-< Asn1CSharpTemplates:ClassCtor >----------------------------------
		public AsnAVCallMessageArgument(Asn1UTF8String u8sCallID_, Asn1UTF8String endpointIDTo_, Asn1UTF8String endpointIDFrom_, Asn1Integer messageType_, Asn1UTF8String u8sUriTo_, Asn1UTF8String u8sContentType_, Asn1OctetString u8sBody_, AsnAVCallMessageICE iceCandidate_, Asn1UTF8String u8sConnectedNumberSC_, AsnNetDatabaseContact asnConnectedContact_, Asn1UTF8String u8sRedirectingNumberSC_, AsnNetDatabaseContact asnRedirectingContact_)
		{
			// Null may be passed for any optional argument to leave that element out of the
			// encoding; the five required ones must be non-null before Encode.
			u8sCallID = u8sCallID_;
			endpointIDTo = endpointIDTo_;
			endpointIDFrom = endpointIDFrom_;
			messageType = messageType_;
			u8sUriTo = u8sUriTo_;
			u8sContentType = u8sContentType_;
			u8sBody = u8sBody_;
			iceCandidate = iceCandidate_;
			u8sConnectedNumberSC = u8sConnectedNumberSC_;
			asnConnectedContact = asnConnectedContact_;
			u8sRedirectingNumberSC = u8sRedirectingNumberSC_;
			asnRedirectingContact = asnRedirectingContact_;
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		public AsnAVCallMessageArgument(Asn1UTF8String u8sCallID_, Asn1UTF8String endpointIDTo_, Asn1UTF8String endpointIDFrom_, Asn1Integer messageType_, Asn1UTF8String u8sUriTo_)
		{
			// Sets only the required elements; the optional ones and extElem1 stay null, so Encode
			// writes a minimal five-element SEQUENCE.
			u8sCallID = u8sCallID_;
			endpointIDTo = endpointIDTo_;
			endpointIDFrom = endpointIDFrom_;
			messageType = messageType_;
			u8sUriTo = u8sUriTo_;
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		public AsnAVCallMessageArgument(string u8sCallID_, string endpointIDTo_, string endpointIDFrom_, long messageType_, string u8sUriTo_, string u8sContentType_, byte[] u8sBody_, AsnAVCallMessageICE iceCandidate_, string u8sConnectedNumberSC_, AsnNetDatabaseContact asnConnectedContact_, string u8sRedirectingNumberSC_, AsnNetDatabaseContact asnRedirectingContact_)
		{
			// A wrapper is created for every string and byte argument, so u8sContentType, u8sBody,
			// u8sConnectedNumberSC and u8sRedirectingNumberSC are non-null and get encoded; only
			// the nested ICE and contact arguments can still be omitted by passing null.
			u8sCallID = new Asn1UTF8String(u8sCallID_);
			endpointIDTo = new Asn1UTF8String(endpointIDTo_);
			endpointIDFrom = new Asn1UTF8String(endpointIDFrom_);
			messageType = new Asn1Integer(messageType_);
			u8sUriTo = new Asn1UTF8String(u8sUriTo_);
			u8sContentType = new Asn1UTF8String(u8sContentType_);
			u8sBody = new Asn1OctetString(u8sBody_);
			iceCandidate = iceCandidate_;
			u8sConnectedNumberSC = new Asn1UTF8String(u8sConnectedNumberSC_);
			asnConnectedContact = asnConnectedContact_;
			u8sRedirectingNumberSC = new Asn1UTF8String(u8sRedirectingNumberSC_);
			asnRedirectingContact = asnRedirectingContact_;
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		public AsnAVCallMessageArgument(string u8sCallID_, string endpointIDTo_, string endpointIDFrom_, long messageType_, string u8sUriTo_)
		{
			// Like the object overload with five arguments: optional elements remain null and are
			// left out on encode.
			u8sCallID = new Asn1UTF8String(u8sCallID_);
			endpointIDTo = new Asn1UTF8String(endpointIDTo_);
			endpointIDFrom = new Asn1UTF8String(endpointIDFrom_);
			messageType = new Asn1Integer(messageType_);
			u8sUriTo = new Asn1UTF8String(u8sUriTo_);
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		public void Init()
		{
			// Decode calls this first, so a reused instance carries nothing over from an earlier
			// decode, and every optional element absent from the input ends up null.
			u8sCallID = null;
			endpointIDTo = null;
			endpointIDFrom = null;
			messageType = null;
			u8sUriTo = null;
			u8sContentType = null;
			u8sBody = null;
			iceCandidate = null;
			u8sConnectedNumberSC = null;
			asnConnectedContact = null;
			u8sRedirectingNumberSC = null;
			asnRedirectingContact = null;
			extElem1 = null;
		}

		//-< Asn1CSharpTemplates:ClassDecode >-------------------------------
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// Under explicit tagging the SEQUENCE tag is read here and gives the content length;
			// otherwise the caller has already read an implicit tag and passes the length. The
			// code treats a length of -9999 as content closed by an end-of-contents marker,
			// matched at the end.
			int ContainerLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			// Bounds matching to the container's content; Expired below reports when that content
			// is used up.
			Asn1BerDecodeContext context1 = new Asn1BerDecodeContext(buffer, ContainerLength);
			// One holder serves every element: each successful MatchElemTag overwrites mValue with
			// that element's length, and the following Decode call uses it at once.
			IntHolder lenVal1 = new IntHolder();
			// Required elements pass false as the last argument and throw when their tag is not
			// next. Example: if endpointIDFrom is left out, the third match sees tag 2 instead of
			// 12 and throws there.
			bool _matchedElem1 = context1.MatchElemTag(0, 0, 12, lenVal1, false);
			if (_matchedElem1)
			{
				u8sCallID = new Asn1UTF8String();
				u8sCallID.Decode(buffer, true, lenVal1.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			bool _matchedElem2 = context1.MatchElemTag(0, 0, 12, lenVal1, false);
			if (_matchedElem2)
			{
				endpointIDTo = new Asn1UTF8String();
				endpointIDTo.Decode(buffer, true, lenVal1.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			bool _matchedElem3 = context1.MatchElemTag(0, 0, 12, lenVal1, false);
			if (_matchedElem3)
			{
				endpointIDFrom = new Asn1UTF8String();
				endpointIDFrom.Decode(buffer, true, lenVal1.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			bool _matchedElem4 = context1.MatchElemTag(0, 0, 2, lenVal1, false);
			if (_matchedElem4)
			{
				messageType = new Asn1Integer();
				messageType.Decode(buffer, true, lenVal1.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			bool _matchedElem5 = context1.MatchElemTag(0, 0, 12, lenVal1, false);
			if (_matchedElem5)
			{
				u8sUriTo = new Asn1UTF8String();
				u8sUriTo.Decode(buffer, true, lenVal1.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// Optional elements use context class 0x80. Primitive ones (form 0x00) decode with
			// explicitTagging false because the context tag replaces the type's own tag. When
			// nothing matches, the field stays null and the next tag is tried.
			bool _matchedElem6 = context1.MatchElemTag(0x80, 0x00, 0, lenVal1, true);
			if (_matchedElem6)
			{
				u8sContentType = new Asn1UTF8String();
				u8sContentType.Decode(buffer, false, lenVal1.mValue);
			}
			bool _matchedElem7 = context1.MatchElemTag(0x80, 0x00, 1, lenVal1, true);
			if (_matchedElem7)
			{
				u8sBody = new Asn1OctetString();
				u8sBody.Decode(buffer, false, lenVal1.mValue);
			}
			// Form 0x20 marks a constructed element. Only constructed elements may use indefinite
			// length, so only these branches check for -9999 and then consume the EOC that closes
			// the nested value.
			bool _matchedElem8 = context1.MatchElemTag(0x80, 0x20, 2, lenVal1, true);
			if (_matchedElem8)
			{
				iceCandidate = new AsnAVCallMessageICE();
				iceCandidate.Decode(buffer, false, lenVal1.mValue);
				if (lenVal1.mValue == -9999)
				{
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			bool _matchedElem9 = context1.MatchElemTag(0x80, 0x00, 3, lenVal1, true);
			if (_matchedElem9)
			{
				u8sConnectedNumberSC = new Asn1UTF8String();
				u8sConnectedNumberSC.Decode(buffer, false, lenVal1.mValue);
			}
			bool _matchedElem10 = context1.MatchElemTag(0x80, 0x20, 4, lenVal1, true);
			if (_matchedElem10)
			{
				asnConnectedContact = new AsnNetDatabaseContact();
				asnConnectedContact.Decode(buffer, false, lenVal1.mValue);
				if (lenVal1.mValue == -9999)
				{
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			bool _matchedElem11 = context1.MatchElemTag(0x80, 0x00, 5, lenVal1, true);
			if (_matchedElem11)
			{
				u8sRedirectingNumberSC = new Asn1UTF8String();
				u8sRedirectingNumberSC.Decode(buffer, false, lenVal1.mValue);
			}
			bool _matchedElem12 = context1.MatchElemTag(0x80, 0x20, 6, lenVal1, true);
			if (_matchedElem12)
			{
				asnRedirectingContact = new AsnNetDatabaseContact();
				asnRedirectingContact.Decode(buffer, false, lenVal1.mValue);
				if (lenVal1.mValue == -9999)
				{
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			// Content left after the last known element can only be extension data or a misplaced
			// known element.
			if (!context1.Expired())
			{
				Asn1Tag tag1 = buffer.PeekTag();
				// A known tag here means an element came after one that follows it in declared
				// order, or came twice. Example: tag [0] after [2] makes the [0] match fail, [2]
				// is consumed, and the leftover [0] lands here and raises Asn1SeqOrderException
				// instead of being kept as extension data.
				if ( tag1.Equals(0, 0, 12) 
				|| tag1.Equals(0, 0, 2) 
				|| tag1.Equals(0x80, 0x00, 0) 
				|| tag1.Equals(0x80, 0x00, 1) 
				|| tag1.Equals(0x80, 0x20, 2) 
				|| tag1.Equals(0x80, 0x00, 3) 
				|| tag1.Equals(0x80, 0x20, 4) 
				|| tag1.Equals(0x80, 0x00, 5) 
				|| tag1.Equals(0x80, 0x20, 6) 
				)
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				// Each DecodeComponent call takes one unknown element, and looping until Expired
				// keeps all of them in their original order.
				while (!context1.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				extElem1 = null;
			}
			// Only the outer SEQUENCE read at the top owns this EOC; under implicit tagging the
			// caller matches it, as the constructed branches above do for their nested values.
			if (explicitTagging && ContainerLength == -9999) MatchTag(buffer, Asn1Tag.EOC);
		}


		//-< Asn1CSharpTemplates:ClassEncode >-------------------------------
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// Elements are encoded in reverse declared order, extension data first, and each
			// tag-and-length header after its content, so the buffer fills from the end backwards.
			// _enclen is the size of each piece and totalEncodedLen the running size of the
			// content.
			int totalEncodedLen = 0;
			int _enclen;
			if (extElem1 != null)
			{
				//-< Asn1CSharpTemplates:EncodeOpenExtStart >--------------
				_enclen = extElem1.Encode(buffer, false);
				totalEncodedLen += _enclen;
			}
			//-< Asn1CSharpTemplates:ClassEncodeElement >----------
			if (asnRedirectingContact != null)
			{
				// The nested value is encoded without its own tag and then wrapped in constructed
				// context tag [6] of length _enclen; the bytes of that header count toward the
				// total too.
				_enclen = asnRedirectingContact.Encode(buffer, false);
				totalEncodedLen += _enclen;
				totalEncodedLen += buffer.EncodeTagAndLength(0x80, 0x20, 6, _enclen);
			}

			//-< Asn1CSharpTemplates:ClassEncodeElement >----------
			if (u8sRedirectingNumberSC != null)
			{
				_enclen = u8sRedirectingNumberSC.Encode(buffer, false);
				totalEncodedLen += _enclen;
				// Example: a 3-byte string under [5] gives _enclen 3, a one-byte tag plus a
				// short-form length add 2 more, so totalEncodedLen grows by 5.
				totalEncodedLen += buffer.EncodeTagAndLength(0x80, 0x00, 5, _enclen);
			}
			//-< Asn1CSharpTemplates:ClassEncodeElement >----------
			if (asnConnectedContact != null)
			{
				_enclen = asnConnectedContact.Encode(buffer, false);
				totalEncodedLen += _enclen;
				totalEncodedLen += buffer.EncodeTagAndLength(0x80, 0x20, 4, _enclen);
			}

			//-< Asn1CSharpTemplates:ClassEncodeElement >----------
			if (u8sConnectedNumberSC != null)
			{
				_enclen = u8sConnectedNumberSC.Encode(buffer, false);
				totalEncodedLen += _enclen;
				totalEncodedLen += buffer.EncodeTagAndLength(0x80, 0x00, 3, _enclen);
			}
			//-< Asn1CSharpTemplates:ClassEncodeElement >----------
			if (iceCandidate != null)
			{
				_enclen = iceCandidate.Encode(buffer, false);
				totalEncodedLen += _enclen;
				totalEncodedLen += buffer.EncodeTagAndLength(0x80, 0x20, 2, _enclen);
			}
			//-< Asn1CSharpTemplates:ClassEncodeOptionalElement >--
			if (u8sBody != null)
			{
				_enclen = u8sBody.Encode(buffer, false);
				totalEncodedLen += _enclen;
				totalEncodedLen += buffer.EncodeTagAndLength(0x80, 0x00, 1, _enclen);
			}
			//-< Asn1CSharpTemplates:ClassEncodeOptionalElement >--
			if (u8sContentType != null)
			{
				_enclen = u8sContentType.Encode(buffer, false);
				totalEncodedLen += _enclen;
				totalEncodedLen += buffer.EncodeTagAndLength(0x80, 0x00, 0, _enclen);
			}
			//-< Asn1CSharpTemplates:ClassEncodeElement >----------
			_enclen = u8sUriTo.Encode(buffer, true);
			totalEncodedLen += _enclen;
			//-< Asn1CSharpTemplates:ClassEncodeElement >----------
			_enclen = messageType.Encode(buffer, true);
			totalEncodedLen += _enclen;
			//-< Asn1CSharpTemplates:ClassEncodeElement >----------
			_enclen = endpointIDFrom.Encode(buffer, true);
			totalEncodedLen += _enclen;
			//-< Asn1CSharpTemplates:ClassEncodeElement >----------
			_enclen = endpointIDTo.Encode(buffer, true);
			totalEncodedLen += _enclen;
			//-< Asn1CSharpTemplates:ClassEncodeElement >----------
			_enclen = u8sCallID.Encode(buffer, true);
			// u8sCallID is written last so that it comes first in the output, in the order Decode
			// reads.
			totalEncodedLen += _enclen;

			if (explicitTagging)
			{
				// The SEQUENCE header wraps everything written so far; when explicitTagging is
				// false the caller adds its own tag around the returned content length.
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
			}
			return totalEncodedLen;
		}


		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			//-< Asn1CSharpTemplates:ClassPrint >-----------------------------
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			// A field prints one level deeper only when non-null, so absent optional elements and
			// unset required ones produce no line.
			if (u8sCallID != null)
			{
				u8sCallID.Print(_out, "u8sCallID", _level + 1);
			}
			if (endpointIDTo != null)
			{
				endpointIDTo.Print(_out, "endpointIDTo", _level + 1);
			}
			if (endpointIDFrom != null)
			{
				endpointIDFrom.Print(_out, "endpointIDFrom", _level + 1);
			}
			if (messageType != null)
			{
				messageType.Print(_out, "messageType", _level + 1);
			}
			if (u8sUriTo != null)
			{
				u8sUriTo.Print(_out, "u8sUriTo", _level + 1);
			}
			if (u8sContentType != null)
			{
				u8sContentType.Print(_out, "u8sContentType", _level + 1);
			}
			if (u8sBody != null)
			{
				u8sBody.Print(_out, "u8sBody", _level + 1);
			}
			if (iceCandidate != null)
			{
				iceCandidate.Print(_out, "iceCandidate", _level + 1);
			}
			if (u8sConnectedNumberSC != null)
			{
				u8sConnectedNumberSC.Print(_out, "u8sConnectedNumberSC", _level + 1);
			}
			if (asnConnectedContact != null)
			{
				asnConnectedContact.Print(_out, "asnConnectedContact", _level + 1);
			}
			if (u8sRedirectingNumberSC != null)
			{
				u8sRedirectingNumberSC.Print(_out, "u8sRedirectingNumberSC", _level + 1);
			}
			if (asnRedirectingContact != null)
			{
				asnRedirectingContact.Print(_out, "asnRedirectingContact", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level); _out.WriteLine("}");
		}

	} // AsnAVCallMessageArgument



	//-< C L A S S   D E F I N I T I O N >--------------------{Originated}--
	// SEQUENCE definition for AsnAVCallMessageEx in module Server_Access_Protocol_AV
	// class: AsnAVCallMessageExArgument
	[ComVisible(false)]
	public class AsnAVCallMessageExArgument : Asn1Type
	{
		/// <summary>
		/// Same five required elements in the same order as AsnAVCallMessageArgument, matched by
		/// universal tags 12 and 2 and written by Encode without a null check.
		/// </summary>
		public Asn1UTF8String u8sCallID;

		public Asn1UTF8String endpointIDTo;

		public Asn1UTF8String endpointIDFrom;

		public Asn1Integer messageType;

		public Asn1UTF8String u8sUriTo;

		/// <summary>
		/// Only three optional elements, under context tags [0] to [2]. On decode, any trailing
		/// element with a higher context tag, such as [3] to [6] of AsnAVCallMessageArgument, goes
		/// into extElem1.
		/// </summary>
		public Asn1UTF8String u8sContentType;

		/// <summary>
		/// Same tag [1] as the octet body of AsnAVCallMessageArgument, but decoded and encoded as a
		/// UTF8 string.
		/// </summary>
		public Asn1UTF8String u8sBody;

		/// <summary>
		/// Uses AsnAVCallMessageICEEx, still a constructed element under tag [2].
		/// </summary>
		public AsnAVCallMessageICEEx iceCandidate; // List

		/// <summary>
		/// Collects unknown trailing elements on decode; Encode writes them back after all known
		/// elements.
		/// </summary>
		public Asn1OpenExt extElem1; // for extension

		/// <summary>
		/// Leaves every element null for Decode to fill.
		/// </summary>
		public AsnAVCallMessageExArgument()
		{
			//-< Asn1CSharpTemplates:ClassCtor2 >-----------------------------
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		//-< Asn1CSharpTemplates:ClassCtor >----------------------------------
		public AsnAVCallMessageExArgument(Asn1UTF8String u8sCallID_, Asn1UTF8String endpointIDTo_, Asn1UTF8String endpointIDFrom_, Asn1Integer messageType_, Asn1UTF8String u8sUriTo_, Asn1UTF8String u8sContentType_, Asn1UTF8String u8sBody_, AsnAVCallMessageICEEx iceCandidate_)
		{
			// Null may be passed for any optional argument to omit that element; the required five
			// must be set before Encode.
			u8sCallID = u8sCallID_;
			endpointIDTo = endpointIDTo_;
			endpointIDFrom = endpointIDFrom_;
			messageType = messageType_;
			u8sUriTo = u8sUriTo_;
			u8sContentType = u8sContentType_;
			u8sBody = u8sBody_;
			iceCandidate = iceCandidate_;
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		public AsnAVCallMessageExArgument(Asn1UTF8String u8sCallID_, Asn1UTF8String endpointIDTo_, Asn1UTF8String endpointIDFrom_, Asn1Integer messageType_, Asn1UTF8String u8sUriTo_)
		{
			// Sets only the required elements; the optional ones stay null and are left out on
			// encode.
			u8sCallID = u8sCallID_;
			endpointIDTo = endpointIDTo_;
			endpointIDFrom = endpointIDFrom_;
			messageType = messageType_;
			u8sUriTo = u8sUriTo_;
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		public AsnAVCallMessageExArgument(string u8sCallID_, string endpointIDTo_, string endpointIDFrom_, long messageType_, string u8sUriTo_, string u8sContentType_, string u8sBody_, AsnAVCallMessageICEEx iceCandidate_)
		{
			// Wrappers are created for all string arguments, so u8sContentType and u8sBody are
			// always present in the encoding; only iceCandidate can be omitted here by passing
			// null.
			u8sCallID = new Asn1UTF8String(u8sCallID_);
			endpointIDTo = new Asn1UTF8String(endpointIDTo_);
			endpointIDFrom = new Asn1UTF8String(endpointIDFrom_);
			messageType = new Asn1Integer(messageType_);
			u8sUriTo = new Asn1UTF8String(u8sUriTo_);
			u8sContentType = new Asn1UTF8String(u8sContentType_);
			u8sBody = new Asn1UTF8String(u8sBody_);
			iceCandidate = iceCandidate_;
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		public AsnAVCallMessageExArgument(string u8sCallID_, string endpointIDTo_, string endpointIDFrom_, long messageType_, string u8sUriTo_)
		{
			u8sCallID = new Asn1UTF8String(u8sCallID_);
			endpointIDTo = new Asn1UTF8String(endpointIDTo_);
			endpointIDFrom = new Asn1UTF8String(endpointIDFrom_);
			messageType = new Asn1Integer(messageType_);
			u8sUriTo = new Asn1UTF8String(u8sUriTo_);
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		public void Init()
		{
			// Called first by Decode, so optional elements missing from the input end up null and
			// nothing survives from an earlier decode.
			u8sCallID = null;
			endpointIDTo = null;
			endpointIDFrom = null;
			messageType = null;
			u8sUriTo = null;
			u8sContentType = null;
			u8sBody = null;
			iceCandidate = null;
			extElem1 = null;
		}

		//-< Asn1CSharpTemplates:ClassDecode >-------------------------------
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// The SEQUENCE tag is read here only under explicit tagging; otherwise the caller
			// passes the content length of an implicit tag.
			int ContainerLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context1 = new Asn1BerDecodeContext(buffer, ContainerLength);
			// Each successful MatchElemTag overwrites mValue, which the following Decode call
			// consumes at once.
			IntHolder lenVal1 = new IntHolder();
			bool _matchedElem1 = context1.MatchElemTag(0, 0, 12, lenVal1, false);
			if (_matchedElem1)
			{
				u8sCallID = new Asn1UTF8String();
				u8sCallID.Decode(buffer, true, lenVal1.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			bool _matchedElem2 = context1.MatchElemTag(0, 0, 12, lenVal1, false);
			if (_matchedElem2)
			{
				endpointIDTo = new Asn1UTF8String();
				endpointIDTo.Decode(buffer, true, lenVal1.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			bool _matchedElem3 = context1.MatchElemTag(0, 0, 12, lenVal1, false);
			if (_matchedElem3)
			{
				endpointIDFrom = new Asn1UTF8String();
				endpointIDFrom.Decode(buffer, true, lenVal1.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			bool _matchedElem4 = context1.MatchElemTag(0, 0, 2, lenVal1, false);
			if (_matchedElem4)
			{
				messageType = new Asn1Integer();
				messageType.Decode(buffer, true, lenVal1.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			bool _matchedElem5 = context1.MatchElemTag(0, 0, 12, lenVal1, false);
			if (_matchedElem5)
			{
				u8sUriTo = new Asn1UTF8String();
				u8sUriTo.Decode(buffer, true, lenVal1.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// Primitive optional elements decode with explicitTagging false because context tags
			// [0] and [1] replace their own tags.
			bool _matchedElem6 = context1.MatchElemTag(0x80, 0x00, 0, lenVal1, true);
			if (_matchedElem6)
			{
				u8sContentType = new Asn1UTF8String();
				u8sContentType.Decode(buffer, false, lenVal1.mValue);
			}
			bool _matchedElem7 = context1.MatchElemTag(0x80, 0x00, 1, lenVal1, true);
			if (_matchedElem7)
			{
				u8sBody = new Asn1UTF8String();
				u8sBody.Decode(buffer, false, lenVal1.mValue);
			}
			// Only this constructed element can arrive with indefinite length, so only here the
			// closing EOC is consumed after the nested decode.
			bool _matchedElem8 = context1.MatchElemTag(0x80, 0x20, 2, lenVal1, true);
			if (_matchedElem8)
			{
				iceCandidate = new AsnAVCallMessageICEEx();
				iceCandidate.Decode(buffer, false, lenVal1.mValue);
				if (lenVal1.mValue == -9999)
				{
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			if (!context1.Expired())
			{
				Asn1Tag tag1 = buffer.PeekTag();
				// Known tags stop at [2], so this order check is narrower than in
				// AsnAVCallMessageArgument.
				if ( tag1.Equals(0, 0, 12) 
				|| tag1.Equals(0, 0, 2) 
				|| tag1.Equals(0x80, 0x00, 0) 
				|| tag1.Equals(0x80, 0x00, 1) 
				|| tag1.Equals(0x80, 0x20, 2) 
				)
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				// Keeps every trailing unknown element, in order, until the content is used up.
				while (!context1.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				extElem1 = null;
			}
			// Consumes the EOC of the outer SEQUENCE only when it was read at the top under
			// explicit tagging.
			if (explicitTagging && ContainerLength == -9999) MatchTag(buffer, Asn1Tag.EOC);
		}


		//-< Asn1CSharpTemplates:ClassEncode >-------------------------------
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// Elements are written in reverse declared order, each header after its content, so
			// the output comes out in the order Decode reads it.
			int totalEncodedLen = 0;
			int _enclen;
			if (extElem1 != null)
			{
				//-< Asn1CSharpTemplates:EncodeOpenExtStart >--------------
				_enclen = extElem1.Encode(buffer, false);
				totalEncodedLen += _enclen;
			}
			//-< Asn1CSharpTemplates:ClassEncodeElement >----------
			if (iceCandidate != null)
			{
				_enclen = iceCandidate.Encode(buffer, false);
				totalEncodedLen += _enclen;
				// Example: a 10-byte ICE encoding under [2] gives _enclen 10, and a one-byte tag
				// plus a short-form length make the element 12 bytes.
				totalEncodedLen += buffer.EncodeTagAndLength(0x80, 0x20, 2, _enclen);
			}
			//-< Asn1CSharpTemplates:ClassEncodeOptionalElement >--
			if (u8sBody != null)
			{
				_enclen = u8sBody.Encode(buffer, false);
				totalEncodedLen += _enclen;
				totalEncodedLen += buffer.EncodeTagAndLength(0x80, 0x00, 1, _enclen);
			}
			//-< Asn1CSharpTemplates:ClassEncodeOptionalElement >--
			if (u8sContentType != null)
			{
				_enclen = u8sContentType.Encode(buffer, false);
				totalEncodedLen += _enclen;
				totalEncodedLen += buffer.EncodeTagAndLength(0x80, 0x00, 0, _enclen);
			}
			//-< Asn1CSharpTemplates:ClassEncodeElement >----------
			_enclen = u8sUriTo.Encode(buffer, true);
			totalEncodedLen += _enclen;
			//-< Asn1CSharpTemplates:ClassEncodeElement >----------
			_enclen = messageType.Encode(buffer, true);
			totalEncodedLen += _enclen;
			//-< Asn1CSharpTemplates:ClassEncodeElement >----------
			_enclen = endpointIDFrom.Encode(buffer, true);
			totalEncodedLen += _enclen;
			//-< Asn1CSharpTemplates:ClassEncodeElement >----------
			_enclen = endpointIDTo.Encode(buffer, true);
			totalEncodedLen += _enclen;
			//-< Asn1CSharpTemplates:ClassEncodeElement >----------
			_enclen = u8sCallID.Encode(buffer, true);
			totalEncodedLen += _enclen;

			if (explicitTagging)
			{
				// Under explicit tagging the SEQUENCE header wraps the whole content; otherwise
				// the caller supplies the tag.
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
			}
			return totalEncodedLen;
		}


		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			//-< Asn1CSharpTemplates:ClassPrint >-----------------------------
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			// Prints only non-null fields, one level deeper than the record's own name line.
			if (u8sCallID != null)
			{
				u8sCallID.Print(_out, "u8sCallID", _level + 1);
			}
			if (endpointIDTo != null)
			{
				endpointIDTo.Print(_out, "endpointIDTo", _level + 1);
			}
			if (endpointIDFrom != null)
			{
				endpointIDFrom.Print(_out, "endpointIDFrom", _level + 1);
			}
			if (messageType != null)
			{
				messageType.Print(_out, "messageType", _level + 1);
			}
			if (u8sUriTo != null)
			{
				u8sUriTo.Print(_out, "u8sUriTo", _level + 1);
			}
			if (u8sContentType != null)
			{
				u8sContentType.Print(_out, "u8sContentType", _level + 1);
			}
			if (u8sBody != null)
			{
				u8sBody.Print(_out, "u8sBody", _level + 1);
			}
			if (iceCandidate != null)
			{
				iceCandidate.Print(_out, "iceCandidate", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level); _out.WriteLine("}");
		}

	} // AsnAVCallMessageExArgument



}
