/*
 * Maps one chat participant record onto a BER-encoded ASN.1 SEQUENCE and back. Decode calls Init
 * first, so a reused instance never keeps values from an earlier decode. It then reads the
 * components in a fixed order, throws when the contact URI or the contact rights are absent,
 * leaves unmatched optional components null, and gathers any trailing unknown components into
 * extElem1. Encode writes the non-null fields from last to first and needs both mandatory fields
 * set, since it calls into them without a null check. Print dumps the non-null fields as an
 * indented block.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>Matches the ASN.1 type definition "AsnChatParty".</summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnChatParty : Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		/// <summary>
		/// u8sContactURI and u8sDisplayName share the universal UTF8String tag, so Decode tells
		/// them apart only by position: the first UTF8String is the URI, and a second one directly
		/// after it is the display name.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sContactURI;
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDisplayName;
		/// <summary>
		/// Universal INTEGER; required, so Decode throws Asn1MissingRequiredException when it is
		/// absent.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1Integer iContactRights;
		/// <summary>
		/// This field and the next two carry context-specific tags [0], [1] and [2], which lets
		/// Decode skip any of them independently.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1Integer iLastReadSequenceID;
		public Com.Garlabex.Asn1.Runtime.Asn1Boolean bReadNotifySupported;
		public AsnNetDatabaseContact contactInformation;
		/// <summary>
		/// Holds every component left after the known ones during Decode; Encode writes it first,
		/// which places it after them in the output.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

		/// <summary>Constructs a new type with default constructors.</summary>
		public AsnChatParty() : base()
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>Constructs a new type with the given values.</summary>
		public AsnChatParty(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sContactURI_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDisplayName_, Com.Garlabex.Asn1.Runtime.Asn1Integer iContactRights_, Com.Garlabex.Asn1.Runtime.Asn1Integer iLastReadSequenceID_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bReadNotifySupported_, AsnNetDatabaseContact contactInformation_)
		{
			this.u8sContactURI = u8sContactURI_;
			this.u8sDisplayName = u8sDisplayName_;
			this.iContactRights = iContactRights_;
			this.iLastReadSequenceID = iLastReadSequenceID_;
			this.bReadNotifySupported = bReadNotifySupported_;
			this.contactInformation = contactInformation_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>Constructs a new type with mandatory values.</summary>
		public AsnChatParty(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sContactURI_, Com.Garlabex.Asn1.Runtime.Asn1Integer iContactRights_)
		{
			// The optional fields stay null here, so Encode omits them and Print skips them.
			this.u8sContactURI = u8sContactURI_;
			this.iContactRights = iContactRights_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary> 
		/// Constructs a new type with the given .NET native type values.
		/// </summary>
		public AsnChatParty(System.String u8sContactURI_, System.String u8sDisplayName_, System.Int64 iContactRights_, System.Int64 iLastReadSequenceID_, System.Boolean bReadNotifySupported_, AsnNetDatabaseContact contactInformation_)
		{
			// Each native value is wrapped in a new runtime object, while contactInformation is
			// stored as passed.
			this.u8sContactURI = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sContactURI_);
			this.u8sDisplayName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sDisplayName_);
			this.iContactRights = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iContactRights_);
			this.iLastReadSequenceID = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iLastReadSequenceID_);
			this.bReadNotifySupported = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bReadNotifySupported_);
			this.contactInformation = contactInformation_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary> 
		/// Constructs a new type with the mandatory .NET native type values.
		/// </summary>
		public AsnChatParty(System.String u8sContactURI_, System.Int64 iContactRights_)
		{
			this.u8sContactURI = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sContactURI_);
			this.iContactRights = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iContactRights_);
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>Initializes all members.</summary>
		public void Init()
		{
			// Clearing every field, extElem1 included, makes absent optional components read as
			// null after Decode.
			u8sContactURI = null;
			u8sDisplayName = null;
			iContactRights = null;
			iLastReadSequenceID = null;
			bReadNotifySupported = null;
			contactInformation = null;
			extElem1 = null;
		}

		/// <summary>Decodes a type from the specified buffer.</summary>
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, System.Boolean explicitTagging, System.Int32 implicitLength)
		{
			// With explicit tagging the SEQUENCE tag is consumed here and its length is returned;
			// otherwise the caller passes in the length of an implicit tag it has already read.
			int remainingLength = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

			Init();

            Asn1BerDecodeContext seqDecCtxt = new Asn1BerDecodeContext(buffer, remainingLength);
            IntHolder lenHolder = new IntHolder();

			// The arguments are class, form and tag number: universal, primitive, 12 (UTF8String).
			bool match = seqDecCtxt.MatchElemTag(0, 0, 12, lenHolder, false);
			if (match)
			{
				u8sContactURI = new Asn1UTF8String();
				u8sContactURI.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			// A second universal UTF8String here is taken as the optional display name; any other
			// tag leaves the field null and raises no error.
			match = seqDecCtxt.MatchElemTag(0, 0, 12, lenHolder, false);
			if (match)
			{
				u8sDisplayName = new Asn1UTF8String();
				u8sDisplayName.Decode(buffer, true, lenHolder.mValue);
			}
			match = seqDecCtxt.MatchElemTag(0, 0, 2, lenHolder, false);
			if (match)
			{
				iContactRights = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				iContactRights.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			// Context-specific [0] replaces the INTEGER's own tag, so the content is decoded with
			// explicitTagging false, using the length matched here.
			match = seqDecCtxt.MatchElemTag(0x80, 0, 0, lenHolder, true);
			if (match)
			{
				iLastReadSequenceID = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				iLastReadSequenceID.Decode(buffer, false, lenHolder.mValue);
			}
			match = seqDecCtxt.MatchElemTag(0x80, 0, 1, lenHolder, true);
			if (match)
			{
				bReadNotifySupported = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
				bReadNotifySupported.Decode(buffer, false, lenHolder.mValue);
			}
			// Context-specific [2] with form 32, meaning constructed, because the contact is
			// itself a structured value.
			match = seqDecCtxt.MatchElemTag(unchecked((0x80)), 32, 2, lenHolder, true);
			if (match)
			{
				contactInformation = new AsnNetDatabaseContact();
				contactInformation.Decode(buffer, false, lenHolder.mValue);
				// When the matched length equals -9999, the contents are followed by an
				// end-of-contents tag that must be consumed before the next component.
				if (lenHolder.mValue == -9999)
				{
					MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
				}
			}

			// Check for extension chaperone brackets
			if (!seqDecCtxt.Expired())
			{
                // A leftover tag equal to a known component's tag, such as a third UTF8String,
                // means that component came out of order or twice, so it is rejected instead of
                // being kept as an extension.
                Asn1Tag potentialExtTag = buffer.PeekTag();
				// Check if the tag is identical to the tags of already decoded elements
				bool invalidExtensionBrackets = potentialExtTag.Equals(0, 0, 12)
					|| potentialExtTag.Equals(0, 0, 2)
					|| potentialExtTag.Equals(0x80, 0, 0)
					|| potentialExtTag.Equals(0x80, 0, 1)
					|| potentialExtTag.Equals(unchecked((0x80)), 32, 2);
				if (invalidExtensionBrackets)
				{
					// already decoded component found outside of extension marker
					throw new Asn1SeqOrderException();
				}
				else
				{
					extElem1 = new Asn1OpenExt();
					// Each remaining component is appended to extElem1, whatever its tag, until
					// the sequence length is used up.
					while (!seqDecCtxt.Expired())
					{
						extElem1.DecodeComponent(buffer);
					}
				}
			}
			else
			{
				extElem1 = null;
			}

			// The same -9999 check applies to the enclosing SEQUENCE, but only when this method
			// consumed its tag.
			if (explicitTagging && (remainingLength == -9999))
			{
				MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
		}

		/// <summary>Encodes a type into the specified buffer.</summary>
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			System.Int32 totLen = 0;
			System.Int32 encLen;

			// Components are encoded last to first, and each tag and length is written after its
			// contents, so the buffer fills from its end toward its start.
			if (extElem1 != null)
			{
				encLen = extElem1.Encode(buffer, false);
				totLen += encLen;
			}
			if(contactInformation != null)
			{
				encLen = contactInformation.Encode(buffer, false);
				totLen += encLen;
				// encLen is the content length of contactInformation's implicit encoding, and the
				// [2] header written here wraps it; totLen gets both.
				totLen += buffer.EncodeTagAndLength((short)(0x80),
					(short)(32), (short)(2),
					encLen);
			}
			if (bReadNotifySupported != null)
			{
				encLen = bReadNotifySupported.Encode(buffer, false);
				totLen += encLen;
				totLen += buffer.EncodeTagAndLength((short)(0x80),
					(short)(0), (short)(1),
					encLen);
			}
			if(iLastReadSequenceID!= null)
			{
				encLen = iLastReadSequenceID.Encode(buffer, false);
				totLen += encLen;
				totLen += buffer.EncodeTagAndLength((short)(0x80),
					(short)(0), (short)(0),
					encLen);
			}
			encLen = iContactRights.Encode(buffer, true);
			totLen += encLen;
			if (u8sDisplayName != null)
            {
				encLen = u8sDisplayName.Encode(buffer, true);
				totLen += encLen;
			}
			encLen = u8sContactURI.Encode(buffer, true);
			totLen += encLen;

			// For a URI of "ab" and rights 5 with nothing else set, the URI takes 4 bytes (tag,
			// length, 2 content bytes) and the INTEGER 3, so totLen is 7 before this step and 9
			// after the two-byte SEQUENCE header.
			if (explicitTagging)
			{
				totLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totLen);
			}

			return totLen;
		}

		/// <summary>Prints the contents of the type to the specified text writer.</summary>
		public override void Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level)
		{
			// Each present field prints one level deeper between the braces; null fields print
			// nothing.
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if(u8sContactURI != null)
			{
				u8sContactURI.Print(_out, "u8sContactURI", _level + 1);
			}
			if(u8sDisplayName != null)
			{
				u8sDisplayName.Print(_out, "u8sDisplayName", _level + 1);
			}
			if(iContactRights != null)
			{
				iContactRights.Print(_out, "iContactRights", _level + 1);
			}
			if(iLastReadSequenceID != null)
			{
				iLastReadSequenceID.Print(_out, "iLastReadSequenceID", _level + 1);
			}
			if(bReadNotifySupported != null)
			{
				bReadNotifySupported.Print(_out, "bReadNotifySupported", _level + 1);
			}
			if(contactInformation != null)
			{
				contactInformation.Print(_out, "contactInformation", _level + 1);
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
