/*
 * Maps a presence record between .NET objects and BER-encoded bytes through the ASN.1 runtime.
 * Decode reads one mandatory UTF8String contact id, then up to twenty optional context-tagged
 * elements in fixed ascending tag order, and keeps any unrecognised trailing elements as an open
 * extension. Encode writes the same fields in reverse, because each element's tag and length are
 * emitted only after its content has been written and measured. Init resets every field to null,
 * and Decode calls it first so the object can be reused. Print dumps the fields that are set as an
 * indented tree.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	/// A SEQUENCE type whose fields are public and null when absent; only u8sContactId is required
	/// by both Decode and Encode.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnPresence : Asn1Type
	{
		/// <summary>
		/// Required element, carried under its own universal UTF8String tag rather than a context
		/// tag; Encode dereferences it without a null check, so it must be set before encoding.
		/// </summary>
		public Asn1UTF8String u8sContactId;
		/// <summary>
		/// Optional, context tag [0], primitive; the other Asn1Integer fields follow the same
		/// pattern with tags [3], [4], [5] and [16].
		/// </summary>
		public Asn1Integer iPresenceState;
		public AsnNetDatabaseContact asnRemoteContact;
		public AsnUserPropertyBag asnUserPropertyBag;
		public Asn1Integer iContactFeatureSet;
		public Asn1Integer iStaticRights;
		public Asn1Integer iMonitorAccessRights;
		public AsnAbsentState asnAbsentState;
		public AsnCustomNote asnCustomNote;
		public SEQAppointmentList seqActualAppointments;
		public AsnAppointmentEntry asnNextAppointment;
		public AsnPresenceLines seqPhoneLines;
		public AsnPresenceCalls seqCalls;
		public AsnPresenceForwards seqLineForwards;
		public AsnContactCapabilities asnContactCapabilities;
		public AsnClientCapabilitiesV2 asnContactCapabilitiesEx;
		public AsnActualUserDynamicRights asnCurrentUserDynamicRights;
		public Asn1Integer iStaticRights2;
		public AsnAgentState asnAgentState;
		public AsnMonitorGroupingAttribute asnMonitorGroupingAttribute;
		public AsnOptionalParameters optionalParams;
		/// <summary>
		/// Holds every element left in the sequence after the known tags, so content from a later
		/// schema survives a decode and re-encode; no constructor sets it.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnPresence() 
		{
			// Every constructor ends with this same SetKey call, so all instances share one key.
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		/// <summary>
		/// Stores the given objects by reference without checks, so any argument may be null and is
		/// then treated as an absent element; extElem1 stays null.
		/// </summary>
		public AsnPresence(
			Asn1UTF8String u8sContactId_,
			Asn1Integer iPresenceState_,
			AsnNetDatabaseContact asnRemoteContact_,
			AsnUserPropertyBag asnUserPropertyBag_,
			Asn1Integer iContactFeatureSet_,
			Asn1Integer iStaticRights_,
			Asn1Integer iMonitorAccessRights_,
			AsnAbsentState asnAbsentState_,
			AsnCustomNote asnCustomNote_,
			SEQAppointmentList seqActualAppointments_,
			AsnAppointmentEntry asnNextAppointment_,
			AsnPresenceLines seqPhoneLines_,
			AsnPresenceCalls seqCalls_,
			AsnPresenceForwards seqLineForwards_,
			AsnContactCapabilities asnContactCapabilities_,
			AsnClientCapabilitiesV2 asnContactCapabilitiesEx_,
			AsnActualUserDynamicRights asnCurrentUserDynamicRights_,
			Asn1Integer iStaticRights2_,
			AsnAgentState asnAgentState_,
			AsnMonitorGroupingAttribute asnMonitorGroupingAttribute_,
			AsnOptionalParameters optionalParams_
		) 
		{
			u8sContactId = u8sContactId_;
			iPresenceState = iPresenceState_;
			asnRemoteContact = asnRemoteContact_;
			asnUserPropertyBag = asnUserPropertyBag_;
			iContactFeatureSet = iContactFeatureSet_;
			iStaticRights = iStaticRights_;
			iMonitorAccessRights = iMonitorAccessRights_;
			asnAbsentState = asnAbsentState_;
			asnCustomNote = asnCustomNote_;
			seqActualAppointments = seqActualAppointments_;
			asnNextAppointment = asnNextAppointment_;
			seqPhoneLines = seqPhoneLines_;
			seqCalls = seqCalls_;
			seqLineForwards = seqLineForwards_;
			asnContactCapabilities = asnContactCapabilities_;
			asnContactCapabilitiesEx = asnContactCapabilitiesEx_;
			asnCurrentUserDynamicRights = asnCurrentUserDynamicRights_;
			iStaticRights2 = iStaticRights2_;
			asnAgentState = asnAgentState_;
			asnMonitorGroupingAttribute = asnMonitorGroupingAttribute_;
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		/// <summary>
		/// Sets only the required element; everything else stays absent.
		/// </summary>
		public AsnPresence( Asn1UTF8String u8sContactId_ )
		{
			u8sContactId = u8sContactId_;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		/// <summary>
		/// Same as the field-wise constructor, but wraps the string and Int64 values in new runtime
		/// objects, so those five integers and the contact id are never null here, and each of them
		/// is then encoded.
		/// </summary>
		public AsnPresence(
			System.String u8sContactId_,
			System.Int64 iPresenceState_,
			AsnNetDatabaseContact asnRemoteContact_,
			AsnUserPropertyBag asnUserPropertyBag_,
			System.Int64 iContactFeatureSet_,
			System.Int64 iStaticRights_,
			System.Int64 iMonitorAccessRights_,
			AsnAbsentState asnAbsentState_,
			AsnCustomNote asnCustomNote_,
			SEQAppointmentList seqActualAppointments_,
			AsnAppointmentEntry asnNextAppointment_,
			AsnPresenceLines seqPhoneLines_,
			AsnPresenceCalls seqCalls_,
			AsnPresenceForwards seqLineForwards_,
			AsnContactCapabilities asnContactCapabilities_,
			AsnClientCapabilitiesV2 asnContactCapabilitiesEx_,
			AsnActualUserDynamicRights asnCurrentUserDynamicRights_,
			System.Int64 iStaticRights2_,
			AsnAgentState asnAgentState_,
			AsnMonitorGroupingAttribute asnMonitorGroupingAttribute_,
			AsnOptionalParameters optionalParams_
		) 
		{
			u8sContactId = new Asn1UTF8String(u8sContactId_);
			iPresenceState = new Asn1Integer(iPresenceState_);
			asnRemoteContact = asnRemoteContact_;
			asnUserPropertyBag = asnUserPropertyBag_;
			iContactFeatureSet = new Asn1Integer(iContactFeatureSet_);
			iStaticRights = new Asn1Integer(iStaticRights_);
			iMonitorAccessRights = new Asn1Integer(iMonitorAccessRights_);
			asnAbsentState = asnAbsentState_;
			asnCustomNote = asnCustomNote_;
			seqActualAppointments = seqActualAppointments_;
			asnNextAppointment = asnNextAppointment_;
			seqPhoneLines = seqPhoneLines_;
			seqCalls = seqCalls_;
			seqLineForwards = seqLineForwards_;
			asnContactCapabilities = asnContactCapabilities_;
			asnContactCapabilitiesEx = asnContactCapabilitiesEx_;
			asnCurrentUserDynamicRights = asnCurrentUserDynamicRights_;
			iStaticRights2 = new Asn1Integer(iStaticRights2_);
			asnAgentState = asnAgentState_;
			asnMonitorGroupingAttribute = asnMonitorGroupingAttribute_;
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public AsnPresence( System.String u8sContactId_ ) 
		{
			u8sContactId = new Asn1UTF8String(u8sContactId_);
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		/// <summary>
		/// Clears all twenty-two fields, including extElem1, so nothing from an earlier decode
		/// stays behind.
		/// </summary>
		public void Init()
		{
			u8sContactId = null;
			iPresenceState = null;
			asnRemoteContact = null;
			asnUserPropertyBag = null;
			iContactFeatureSet = null;
			iStaticRights = null;
			iMonitorAccessRights = null;
			asnAbsentState = null;
			asnCustomNote = null;
			seqActualAppointments = null;
			asnNextAppointment = null;
			seqPhoneLines = null;
			seqCalls = null;
			seqLineForwards = null;
			asnContactCapabilities = null;
			asnContactCapabilitiesEx = null;
			asnCurrentUserDynamicRights = null;
			iStaticRights2 = null;
			asnAgentState = null;
			asnMonitorGroupingAttribute = null;
			optionalParams = null;
			extElem1 = null;
		}

		public override void Decode( Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength )
		{
			// With explicit tagging the SEQUENCE tag is read here and its length used; otherwise
			// an outer type has already consumed the tag and passes the length in.
			int tlvLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			// The context limits matching to this sequence's content, so tags that belong to the
			// enclosing structure are never taken as fields.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvLength);
			IntHolder lenHolder = new IntHolder();
			bool seen = false;

			// The contact id must come first; if another tag is found the whole decode fails.
			if ((seen = context.MatchElemTag((short)Asn1Tag.UNIV, (short)Asn1Tag.PRIM,
					(int)Asn1Tag.UTF8STRING, lenHolder, false)))
			{
				u8sContactId = new Asn1UTF8String();
				// Passed true so the element decoder handles its own universal tag, unlike the
				// context-tagged fields below, which are decoded with false and the already
				// matched length.
				u8sContactId.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// Each optional field is tried once, in ascending tag order; a field whose tag is not
			// next is left null and matching moves on to the next tag.
			if ((seen = context.MatchElemTag((short)Asn1Tag.CONTEXT, (short)Asn1Tag.PRIM, 0, lenHolder, true)))
			{
				iPresenceState = new Asn1Integer();
				iPresenceState.Decode(buffer, false, lenHolder.mValue);
			}

			if ((seen = context.MatchElemTag((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 1, lenHolder, true)))
			{
				asnRemoteContact = new AsnNetDatabaseContact();
				asnRemoteContact.Decode(buffer, false, lenHolder.mValue);
				// A length of -9999 from the matcher means the constructed content ends with an
				// end-of-contents marker, which has to be consumed here before the next tag can be
				// matched; this check repeats after every constructed field.
				if (lenHolder.mValue == -9999)
					MatchTag(buffer,Asn1Tag.EOC);
			}

			if ((seen = context.MatchElemTag((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 2, lenHolder, true)))
			{
				asnUserPropertyBag = new AsnUserPropertyBag();
				asnUserPropertyBag.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == -9999)
					MatchTag(buffer,Asn1Tag.EOC);
			}

			if ((seen = context.MatchElemTag((short)Asn1Tag.CONTEXT, (short)Asn1Tag.PRIM, 3, lenHolder, true)))
			{
				iContactFeatureSet = new Asn1Integer();
				iContactFeatureSet.Decode(buffer, false, lenHolder.mValue);
			}

			if ((seen = context.MatchElemTag((short)Asn1Tag.CONTEXT, (short)Asn1Tag.PRIM, 4, lenHolder, true)))
			{
				iStaticRights = new Asn1Integer();
				iStaticRights.Decode(buffer, false, lenHolder.mValue);
			}

			if ((seen = context.MatchElemTag((short)Asn1Tag.CONTEXT, (short)Asn1Tag.PRIM, 5, lenHolder, true)))
			{
				iMonitorAccessRights = new Asn1Integer();
				iMonitorAccessRights.Decode(buffer, false, lenHolder.mValue);
			}

			if ((seen = context.MatchElemTag((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 6, lenHolder, true)))
			{
				asnAbsentState = new AsnAbsentState();
				asnAbsentState.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == -9999)
					MatchTag(buffer,Asn1Tag.EOC);
			}

			if ((seen = context.MatchElemTag((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 7, lenHolder, true)))
			{
				asnCustomNote = new AsnCustomNote();
				asnCustomNote.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == -9999)
					MatchTag(buffer,Asn1Tag.EOC);
			}

			if ((seen = context.MatchElemTag((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 8, lenHolder, true)))
			{
				seqActualAppointments = new SEQAppointmentList();
				seqActualAppointments.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == -9999)
					MatchTag(buffer,Asn1Tag.EOC);
			}

			if ((seen = context.MatchElemTag((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 9, lenHolder, true)))
			{
				asnNextAppointment = new AsnAppointmentEntry();
				asnNextAppointment.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == -9999)
					MatchTag(buffer,Asn1Tag.EOC);
			}

			if ((seen = context.MatchElemTag((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 10, lenHolder, true)))
			{
				seqPhoneLines = new AsnPresenceLines();
				seqPhoneLines.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == -9999)
					MatchTag(buffer,Asn1Tag.EOC);
			}

			if ((seen = context.MatchElemTag((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 11, lenHolder, true)))
			{
				seqCalls = new AsnPresenceCalls();
				seqCalls.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == -9999)
					MatchTag(buffer,Asn1Tag.EOC);
			}

			if ((seen = context.MatchElemTag((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 12, lenHolder, true)))
			{
				seqLineForwards = new AsnPresenceForwards();
				seqLineForwards.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == -9999)
					MatchTag(buffer,Asn1Tag.EOC);
			}

			if ((seen = context.MatchElemTag((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 13, lenHolder, true)))
			{
				asnContactCapabilities = new AsnContactCapabilities();
				asnContactCapabilities.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == -9999)
					MatchTag(buffer,Asn1Tag.EOC);
			}

			if ((seen = context.MatchElemTag((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 14, lenHolder, true)))
			{
				asnContactCapabilitiesEx = new AsnClientCapabilitiesV2();
				asnContactCapabilitiesEx.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == -9999)
					MatchTag(buffer,Asn1Tag.EOC);
			}

			if ((seen = context.MatchElemTag((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 15, lenHolder, true)))
			{
				asnCurrentUserDynamicRights = new AsnActualUserDynamicRights();
				asnCurrentUserDynamicRights.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == -9999)
					MatchTag(buffer,Asn1Tag.EOC);
			}

			if ((seen = context.MatchElemTag((short)Asn1Tag.CONTEXT, (short)Asn1Tag.PRIM, 16, lenHolder, true)))
			{
				iStaticRights2 = new Asn1Integer();
				iStaticRights2.Decode(buffer, false, lenHolder.mValue);
			}

			if ((seen = context.MatchElemTag((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 17, lenHolder, true)))
			{
				asnAgentState = new AsnAgentState();
				asnAgentState.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == -9999)
					MatchTag(buffer,Asn1Tag.EOC);
			}

			if ((seen = context.MatchElemTag((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 18, lenHolder, true)))
			{
				asnMonitorGroupingAttribute = new AsnMonitorGroupingAttribute();
				asnMonitorGroupingAttribute.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == -9999)
					MatchTag(buffer,Asn1Tag.EOC);
			}

			// Tag [99] is the last known element; anything after it is either out of order or an
			// extension.
			if ((seen = context.MatchElemTag((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 99, lenHolder, true)))
			{
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == -9999)
					MatchTag(buffer,Asn1Tag.EOC);
			}

			// If data remains and its tag is one already handled above, that element arrived out
			// of order or twice, and decoding stops with a sequence-order error instead of keeping
			// it as an extension.
			if (!context.Expired())
			{
				Asn1Tag nextTag = buffer.PeekTag();
				if (nextTag.Equals((short)Asn1Tag.UNIV, (short)Asn1Tag.PRIM, (int)Asn1Tag.UTF8STRING) ||
					nextTag.Equals((short)Asn1Tag.CONTEXT, (short)Asn1Tag.PRIM, 0) ||
					nextTag.Equals((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 1) ||
					nextTag.Equals((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 2) ||
					nextTag.Equals((short)Asn1Tag.CONTEXT, (short)Asn1Tag.PRIM, 3) ||
					nextTag.Equals((short)Asn1Tag.CONTEXT, (short)Asn1Tag.PRIM, 4) ||
					nextTag.Equals((short)Asn1Tag.CONTEXT, (short)Asn1Tag.PRIM, 5) ||
					nextTag.Equals((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 6) ||
					nextTag.Equals((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 7) ||
					nextTag.Equals((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 8) ||
					nextTag.Equals((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 9) ||
					nextTag.Equals((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 10) ||
					nextTag.Equals((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 11) ||
					nextTag.Equals((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 12) ||
					nextTag.Equals((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 13) ||
					nextTag.Equals((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 14) ||
					nextTag.Equals((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 15) ||
					nextTag.Equals((short)Asn1Tag.CONTEXT, (short)Asn1Tag.PRIM, 16) ||
					nextTag.Equals((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 17) ||
					nextTag.Equals((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 18) ||
					nextTag.Equals((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 99))
					throw new Asn1SeqOrderException();
			}

			// All remaining elements, whatever their tags, are read one by one into a single open
			// extension until the sequence content is exhausted.
			if (!context.Expired())
			{
				extElem1 = new Asn1OpenExt();
				while(!context.Expired())
					extElem1.DecodeComponent(buffer);
			} 
			else 
				extElem1 = null;


			// The outer SEQUENCE was itself encoded with an end-of-contents terminator, which is
			// consumed only when this method read the outer tag.
			if (explicitTagging && tlvLength == -9999)
				MatchTag(buffer, Asn1Tag.EOC);

		}

		/// <summary>
		/// Returns the total number of bytes written. Fields are encoded from last to first because
		/// each content must be written before its tag and length can be computed; for example, a
		/// contact id of three ASCII characters takes 1 tag + 1 length + 3 content = 5 bytes, and
		/// the explicit SEQUENCE header adds 2 more, for 7.
		/// </summary>
		public override int Encode( Asn1BerEncodeBuffer buffer, bool explicitTagging )
		{
			int encodedLength = 0;
			int componentLength;

			// The extension goes in first so that it ends up after every known field, mirroring
			// where Decode finds it.
			if (extElem1 != null)
			{
				componentLength  = extElem1.Encode (buffer, false);
				encodedLength += componentLength;
			}

			// Content is encoded without its own tag, then wrapped in the context tag; the
			// component length counts only content, so the header length is added separately to
			// the total.
			if (optionalParams != null)
			{
				componentLength  = optionalParams.Encode (buffer, false);
				encodedLength += componentLength;
				encodedLength += buffer.EncodeTagAndLength((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 99, componentLength);
			}

			if (asnMonitorGroupingAttribute != null)
			{
				componentLength  = asnMonitorGroupingAttribute.Encode (buffer, false);
				encodedLength += componentLength;
				encodedLength += buffer.EncodeTagAndLength((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 18, componentLength);
			}

			if (asnAgentState != null)
			{
				componentLength  = asnAgentState.Encode (buffer, false);
				encodedLength += componentLength;
				encodedLength += buffer.EncodeTagAndLength((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 17, componentLength);
			}

			if (iStaticRights2 != null)
			{
				componentLength  = iStaticRights2.Encode (buffer, false);
				encodedLength += componentLength;
				// Primitive integer fields get a primitive context tag; for example, an integer
				// value 1 takes one content byte, and with the tag and length bytes adds 3 to the
				// total.
				encodedLength += buffer.EncodeTagAndLength((short)Asn1Tag.CONTEXT, (short)Asn1Tag.PRIM, 16, componentLength);
			}

			if (asnCurrentUserDynamicRights != null)
			{
				componentLength  = asnCurrentUserDynamicRights.Encode (buffer, false);
				encodedLength += componentLength;
				encodedLength += buffer.EncodeTagAndLength((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 15, componentLength);
			}

			if (asnContactCapabilitiesEx != null)
			{
				componentLength  = asnContactCapabilitiesEx.Encode (buffer, false);
				encodedLength += componentLength;
				encodedLength += buffer.EncodeTagAndLength((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 14, componentLength);
			}

			if (asnContactCapabilities != null)
			{
				componentLength  = asnContactCapabilities.Encode(buffer, false);
				encodedLength += componentLength;
				encodedLength += buffer.EncodeTagAndLength((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 13, componentLength);
			}

			if (seqLineForwards != null)
			{
				componentLength  = seqLineForwards.Encode (buffer, false);
				encodedLength += componentLength;
				encodedLength += buffer.EncodeTagAndLength((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 12, componentLength);
			}

			if (seqCalls != null)
			{
				componentLength  = seqCalls.Encode (buffer, false);
				encodedLength += componentLength;
				encodedLength += buffer.EncodeTagAndLength((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 11, componentLength);
			}

			if (seqPhoneLines != null)
			{
				componentLength  = seqPhoneLines.Encode (buffer, false);
				encodedLength += componentLength;
				encodedLength += buffer.EncodeTagAndLength((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 10, componentLength);
			}

			if (asnNextAppointment != null)
			{
				componentLength  = asnNextAppointment.Encode (buffer, false);
				encodedLength += componentLength;
				encodedLength += buffer.EncodeTagAndLength((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 9, componentLength);
			}

			if (seqActualAppointments != null)
			{
				componentLength  = seqActualAppointments.Encode (buffer, false);
				encodedLength += componentLength;
				encodedLength += buffer.EncodeTagAndLength((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 8, componentLength);
			}

			if (asnCustomNote != null)
			{
				componentLength  = asnCustomNote.Encode (buffer, false);
				encodedLength += componentLength;
				encodedLength += buffer.EncodeTagAndLength((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 7, componentLength);
			}

			if (asnAbsentState != null)
			{
				componentLength  = asnAbsentState.Encode (buffer, false);
				encodedLength += componentLength;
				encodedLength += buffer.EncodeTagAndLength((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 6, componentLength);
			}

			if (iMonitorAccessRights != null)
			{
				componentLength  = iMonitorAccessRights.Encode (buffer, false);
				encodedLength += componentLength;
				encodedLength += buffer.EncodeTagAndLength((short)Asn1Tag.CONTEXT, (short)Asn1Tag.PRIM, 5, componentLength);
			}

			if (iStaticRights != null)
			{
				componentLength  = iStaticRights.Encode (buffer, false);
				encodedLength += componentLength;
				encodedLength += buffer.EncodeTagAndLength((short)Asn1Tag.CONTEXT, (short)Asn1Tag.PRIM, 4, componentLength);
			}

			if (iContactFeatureSet != null)
			{
				componentLength  = iContactFeatureSet.Encode (buffer, false);
				encodedLength += componentLength;
				encodedLength += buffer.EncodeTagAndLength((short)Asn1Tag.CONTEXT, (short)Asn1Tag.PRIM, 3, componentLength);
			}

			if (asnUserPropertyBag != null)
			{
				componentLength  = asnUserPropertyBag.Encode (buffer, false);
				encodedLength += componentLength;
				encodedLength += buffer.EncodeTagAndLength((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 2, componentLength);
			}

			if (asnRemoteContact != null)
			{
				componentLength  = asnRemoteContact.Encode (buffer, false);
				encodedLength += componentLength;
				encodedLength += buffer.EncodeTagAndLength((short)Asn1Tag.CONTEXT, (short)Asn1Tag.CONS, 1, componentLength);
			}

			if (iPresenceState != null)
			{
				componentLength  = iPresenceState.Encode (buffer, false);
				encodedLength += componentLength;
				encodedLength += buffer.EncodeTagAndLength((short)Asn1Tag.CONTEXT, (short)Asn1Tag.PRIM, 0, componentLength);
			}

			// Encoded last, so it appears first in the output as Decode expects, with its own
			// universal tag written by passing true.
			componentLength = u8sContactId.Encode(buffer, true);
			encodedLength += componentLength;

			// Only the outer SEQUENCE header depends on the flag; an enclosing type that applies
			// its own tag passes false and writes the header itself.
			if (explicitTagging)
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);

			return encodedLength;
		}

		/// <summary>
		/// Writes the name and an opening brace at _level, each set field one level deeper under
		/// its field name, then a closing brace; null fields produce no line.
		/// </summary>
		public override void Print(TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8sContactId != null)
				u8sContactId.Print(_out, "u8sContactId", _level + 1);

			if (iPresenceState != null)
				iPresenceState.Print(_out, "iPresenceState", _level + 1);

			if (asnRemoteContact != null)
				asnRemoteContact.Print(_out, "asnRemoteContact", _level + 1);

			if (asnUserPropertyBag != null)
				asnUserPropertyBag.Print(_out, "asnUserPropertyBag", _level + 1);

			if (iContactFeatureSet != null)
				iContactFeatureSet.Print(_out, "iContactFeatureSet", _level + 1);

			if (iStaticRights != null)
				iStaticRights.Print(_out, "iStaticRights", _level + 1);

			if (iMonitorAccessRights != null)
				iMonitorAccessRights.Print(_out, "iMonitorAccessRights", _level + 1);

			if (asnAbsentState != null)
				asnAbsentState.Print(_out, "asnAbsentState", _level + 1);

			if (asnCustomNote != null)
				asnCustomNote.Print(_out, "asnCustomNote", _level + 1);

			if (seqActualAppointments != null)
				seqActualAppointments.Print(_out, "seqActualAppointments", _level + 1);

			if (asnNextAppointment != null)
				asnNextAppointment.Print(_out, "asnNextAppointment", _level + 1);

			if (seqPhoneLines != null)
				seqPhoneLines.Print(_out, "seqPhoneLines", _level + 1);

			if (seqCalls != null)
				seqCalls.Print(_out, "seqCalls", _level + 1);

			if (seqLineForwards != null)
				seqLineForwards.Print(_out, "seqLineForwards", _level + 1);

			if (asnContactCapabilities != null)
				asnContactCapabilities.Print(_out, "asnContactCapabilities", _level + 1);

			if (asnContactCapabilitiesEx != null)
				asnContactCapabilitiesEx.Print(_out, "asnContactCapabilitiesEx", _level + 1);

			if (asnCurrentUserDynamicRights != null)
				asnCurrentUserDynamicRights.Print(_out, "asnCurrentUserDynamicRights", _level + 1);

			if (iStaticRights2 != null)
				iStaticRights2.Print(_out, "iStaticRights2", _level + 1);

			if (asnAgentState != null)
				asnAgentState.Print(_out, "asnAgentState", _level + 1);

			if (asnMonitorGroupingAttribute != null)
				asnMonitorGroupingAttribute.Print(_out, "asnMonitorGroupingAttribute", _level + 1);

			if (optionalParams != null)
				optionalParams.Print(_out, "optionalParams", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
