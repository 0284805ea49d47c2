/*
 * Encodes a subscription request as a BER SEQUENCE. It holds a required BOOLEAN, then three
 * optional integers carried under implicit context tags [0], [1] and [2], then any extension
 * components. Decode takes the boolean or throws, takes each optional integer only if its context
 * tag comes next, and gathers the rest into extElem1. Encode writes the present fields in reverse
 * and adds each optional integer's context tag after its content. Constructors that take only the
 * boolean leave the integers null, so those are omitted from the output.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnJournalSubscribeEventsArgument : Asn1Type
	{
		
		
		public Asn1Boolean bReceiveJournalEvents;
		
		
		public Asn1Integer iLastKnownGlobTransactionID;
		
		
		public Asn1Integer iMaxEntries;
		
		
		public Asn1Integer iFlags;
		
		
		public Asn1OpenExt extElem1;
		
		public AsnJournalSubscribeEventsArgument()
		{
			this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}
		
		
		
		public AsnJournalSubscribeEventsArgument(Asn1Boolean bReceiveJournalEvents_, Asn1Integer iLastKnownGlobTransactionID_, Asn1Integer iMaxEntries_, Asn1Integer iFlags_)
		{
			this.bReceiveJournalEvents = bReceiveJournalEvents_;
			this.iLastKnownGlobTransactionID = iLastKnownGlobTransactionID_;
			this.iMaxEntries = iMaxEntries_;
			this.iFlags = iFlags_;
			this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}
		
		
		public AsnJournalSubscribeEventsArgument(Asn1Boolean bReceiveJournalEvents_)
		{
			this.bReceiveJournalEvents = bReceiveJournalEvents_;
			this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}
		
		
		public AsnJournalSubscribeEventsArgument(bool bReceiveJournalEvents_, long iLastKnownGlobTransactionID_, long iMaxEntries_, long iFlags_)
		{
			this.bReceiveJournalEvents = new Asn1Boolean(bReceiveJournalEvents_);
			this.iLastKnownGlobTransactionID = new Asn1Integer(iLastKnownGlobTransactionID_);
			this.iMaxEntries = new Asn1Integer(iMaxEntries_);
			this.iFlags = new Asn1Integer(iFlags_);
			this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}
		
		public AsnJournalSubscribeEventsArgument(bool bReceiveJournalEvents_)
		{
			this.bReceiveJournalEvents = new Asn1Boolean(bReceiveJournalEvents_);
			this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}
		
		public void Init()
		{
				this.bReceiveJournalEvents = null;
				this.iLastKnownGlobTransactionID = null;
				this.iMaxEntries = null;
				this.iFlags = null;
				this.extElem1 = null;
		}
		
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging?this.MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
			
			this.Init();
			
			Asn1BerDecodeContext sequenceContext = new Asn1BerDecodeContext(buffer, len);
			
			IntHolder lenHolder = new IntHolder();
			// The boolean must come first. Without it, Asn1MissingRequiredException stops the
			// decode.
			if (sequenceContext.MatchElemTag(((short) (0 + (0 << 5))), 0, 1, lenHolder, false))
			{
				this.bReceiveJournalEvents = new Asn1Boolean();
				((Asn1Type) this.bReceiveJournalEvents).Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// Context tag [0] replaces the INTEGER tag, so the value is decoded with explicit
			// tagging off, using the length already read. If the tag is absent, the field stays
			// null from Init.
			if (sequenceContext.MatchElemTag(((short) (128 + (0 << 5))), 0, 0, lenHolder, true))
			{
				this.iLastKnownGlobTransactionID = new Asn1Integer();
				((Asn1Type) this.iLastKnownGlobTransactionID).Decode(buffer, false, lenHolder.mValue);
			}
			// Optional tags are tried only in the order [0], [1], [2]. A [0] that comes after [1]
			// is not matched here, and the order check below then rejects it.
			if (sequenceContext.MatchElemTag(((short) (128 + (0 << 5))), 0, 1, lenHolder, true))
			{
				this.iMaxEntries = new Asn1Integer();
				((Asn1Type) this.iMaxEntries).Decode(buffer, false, lenHolder.mValue);
			}
			if (sequenceContext.MatchElemTag(((short) (128 + (0 << 5))), 0, 2, lenHolder, true))
			{
				this.iFlags = new Asn1Integer();
				((Asn1Type) this.iFlags).Decode(buffer, false, lenHolder.mValue);
			}
			// A leftover tag equal to any known field's tag raises Asn1SeqOrderException. Any
			// other leftover content becomes extension components.
			if (!sequenceContext.Expired())
			{
				Asn1Tag nextTag = buffer.PeekTag();
				if ((nextTag.Equals(((short) (0 + (0 << 5))), 0, 1) || nextTag.Equals(((short) (128 + (0 << 5))), 0, 0) || nextTag.Equals(((short) (128 + (0 << 5))), 0, 1) || nextTag.Equals(((short) (128 + (0 << 5))), 0, 2)))
				{
					throw new Asn1SeqOrderException();
				}
				this.extElem1 = new Asn1OpenExt();
				while (!sequenceContext.Expired())
				{
					this.extElem1.DecodeComponent(buffer);
				}
			}
			else
				this.extElem1 = null;
			if (explicitTagging && (len == - 9999))
			{
				this.MatchTag(buffer, Asn1Tag.EOC);
			}
			return ;
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalCodedLen = 0;
			int encodedLen;
			if (this.extElem1 != null)
			{
				encodedLen = ((Asn1Type) this.extElem1).Encode(buffer, false);
				totalCodedLen += encodedLen;
			}
			// Each optional integer is written as bare content and then given its primitive
			// context tag. For iFlags = 5, the content is one octet and the tag and length add two
			// more, so 3 octets are counted.
			if (this.iFlags != null)
			{
				encodedLen = ((Asn1Type) this.iFlags).Encode(buffer, false);
				totalCodedLen += encodedLen;
				totalCodedLen += buffer.EncodeTagAndLength(((short) (128 + (0 << 5))), 0, 2, encodedLen);
			}
			if (this.iMaxEntries != null)
			{
				encodedLen = ((Asn1Type) this.iMaxEntries).Encode(buffer, false);
				totalCodedLen += encodedLen;
				totalCodedLen += buffer.EncodeTagAndLength(((short) (128 + (0 << 5))), 0, 1, encodedLen);
			}
			if (this.iLastKnownGlobTransactionID != null)
			{
				encodedLen = ((Asn1Type) this.iLastKnownGlobTransactionID).Encode(buffer, false);
				totalCodedLen += encodedLen;
				totalCodedLen += buffer.EncodeTagAndLength(((short) (128 + (0 << 5))), 0, 0, encodedLen);
			}
			// The boolean keeps its universal tag. It is written last so that it comes first in
			// the output, where Decode expects it.
			encodedLen = ((Asn1Type) this.bReceiveJournalEvents).Encode(buffer, true);
			totalCodedLen += encodedLen;
			if (explicitTagging)
			{
				// The SEQUENCE tag covers the sum of every part counted above.
				totalCodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalCodedLen);
			}
			return totalCodedLen;
		}
		
		public override void  Print(System.IO.TextWriter _out_Renamed, System.String _varName, int _level)
		{
			this.Indent(_out_Renamed, _level);
			_out_Renamed.WriteLine(_varName + " {");
			if (this.bReceiveJournalEvents != null)
				((Asn1Type) this.bReceiveJournalEvents).Print(_out_Renamed, "bReceiveJournalEvents", _level + 1);
			if (this.iLastKnownGlobTransactionID != null)
				((Asn1Type) this.iLastKnownGlobTransactionID).Print(_out_Renamed, "iLastKnownGlobTransactionID", _level + 1);
			if (this.iMaxEntries != null)
				((Asn1Type) this.iMaxEntries).Print(_out_Renamed, "iMaxEntries", _level + 1);
			if (this.iFlags != null)
				((Asn1Type) this.iFlags).Print(_out_Renamed, "iFlags", _level + 1);
			if (this.extElem1 != null)
				((Asn1Type) this.extElem1).Print(_out_Renamed, "extElem1", _level + 1);
			this.Indent(_out_Renamed, _level);
			_out_Renamed.WriteLine("}");
		}
	}
}
