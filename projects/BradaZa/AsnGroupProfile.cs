/*
 * Holds one group profile as a BER-encoded ASN.1 SEQUENCE and converts it to and from bytes
 * through the runtime's buffers. Decode first clears every field through Init. It then reads the
 * required elements in a fixed order, takes the context-tagged elements [0] to [4] only when their
 * tag is next, and gathers any trailing unknown components into extElem1. Encode walks the same
 * fields backward, skipping null optional ones, and prepends the SEQUENCE header last. Print
 * writes the non-null fields as an indented tree, and every constructor ends by calling SetKey
 * with the same runtime key.
 */
using System;

using Com.Garlabex.Asn1.Runtime;


namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnGroupProfile : Asn1Type {
		/// <summary>
		/// Fields appear here in schema order, which Decode and Encode both depend on: iEnabled
		/// through iGroupStaticRights are required, iGroupStaticRights2 is the optional [0]
		/// element, and asnGroupRightDetails through iGroupProfileVersion are required again.
		/// </summary>
		public Asn1Integer iEnabled;
		public Asn1UTF8String u8sDNPath;
		public Asn1UTF8String u8sGroupName;
		public Asn1UTF8String u8sobjectGUID;
		public Asn1UTF8String u8sPhoneNumber;
		public Asn1UTF8String u8sPhoneSecondary;
		public Asn1UTF8String u8sGroupLeaderDN;
		public Asn1UTF8String u8sGroupCoLeaderDN;
		public Asn1Integer iGroupStaticRights;
		/// <summary>
		/// Optional and tagged [0] in place of its INTEGER tag; null means absent, both after
		/// decoding and when encoding.
		/// </summary>
		public Asn1Integer iGroupStaticRights2;
		public AsnUserDynamicRights asnGroupRightDetails;
		public AsnUserDynamicRights asnGroupLeaderRightDetails;
		public UTF8StringList listUserDNs;
		public Asn1UTF8String u8sObjectSid;
		public Asn1Integer iGroupProfileVersion;
		/// <summary>
		/// This field and the three after it are optional and carry context tags [1] to [4] in
		/// declaration order; null means absent.
		/// </summary>
		public AsnUserPropertyBag asnUserPropertyBag;
		public Asn1UTF8String u8sSIPURI;
		public Asn1UTF8String u8sMailAddress;
		public AsnOptionalParameters optionalParams;
		/// <summary>
		/// Receives every component found after optionalParams, whatever its tag; null when nothing
		/// followed.
		/// </summary>
		public Asn1OpenExt extElem1;
	
		/// <summary>
		/// Leaves every field null for Decode to fill; the required fields must be set before
		/// Encode, which dereferences them without a null check.
		/// </summary>
		public AsnGroupProfile () {
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		/// <summary>
		/// Stores the given ASN.1 objects by reference for every element except extElem1.
		/// </summary>
		public AsnGroupProfile (Asn1Integer iEnabled_,
			Asn1UTF8String u8sDNPath_,
			Asn1UTF8String u8sGroupName_,
			Asn1UTF8String u8sobjectGUID_,
			Asn1UTF8String u8sPhoneNumber_,
			Asn1UTF8String u8sPhoneSecondary_,
			Asn1UTF8String u8sGroupLeaderDN_,
			Asn1UTF8String u8sGroupCoLeaderDN_,
			Asn1Integer iGroupStaticRights_,
			Asn1Integer iGroupStaticRights2_,
			AsnUserDynamicRights asnGroupRightDetails_,
			AsnUserDynamicRights asnGroupLeaderRightDetails_,
			UTF8StringList listUserDNs_,
			Asn1UTF8String u8sObjectSid_,
			Asn1Integer iGroupProfileVersion_,
			AsnUserPropertyBag asnUserPropertyBag_,
			Asn1UTF8String u8sSIPURI_,
			Asn1UTF8String u8sMailAddress_,
			AsnOptionalParameters optionalParams_) {
			iEnabled = iEnabled_;
			u8sDNPath = u8sDNPath_;
			u8sGroupName = u8sGroupName_;
			u8sobjectGUID = u8sobjectGUID_;
			u8sPhoneNumber = u8sPhoneNumber_;
			u8sPhoneSecondary = u8sPhoneSecondary_;
			u8sGroupLeaderDN = u8sGroupLeaderDN_;
			u8sGroupCoLeaderDN = u8sGroupCoLeaderDN_;
			iGroupStaticRights = iGroupStaticRights_;
			iGroupStaticRights2 = iGroupStaticRights2_;
			asnGroupRightDetails = asnGroupRightDetails_;
			asnGroupLeaderRightDetails = asnGroupLeaderRightDetails_;
			listUserDNs = listUserDNs_;
			u8sObjectSid = u8sObjectSid_;
			iGroupProfileVersion = iGroupProfileVersion_;
			asnUserPropertyBag = asnUserPropertyBag_;
			u8sSIPURI = u8sSIPURI_;
			u8sMailAddress = u8sMailAddress_;
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		/// <summary>
		/// Leaves iGroupStaticRights2 and the [1] to [4] elements null, so Encode omits them and
		/// only the required fields are written.
		/// </summary>
		public AsnGroupProfile(
			Asn1Integer iEnabled_,
			Asn1UTF8String u8sDNPath_,
			Asn1UTF8String u8sGroupName_,
			Asn1UTF8String u8sobjectGUID_,
			Asn1UTF8String u8sPhoneNumber_,
			Asn1UTF8String u8sPhoneSecondary_,
			Asn1UTF8String u8sGroupLeaderDN_,
			Asn1UTF8String u8sGroupCoLeaderDN_,
			Asn1Integer iGroupStaticRights_,
			AsnUserDynamicRights asnGroupRightDetails_,
			AsnUserDynamicRights asnGroupLeaderRightDetails_,
			UTF8StringList listUserDNs_,
			Asn1UTF8String u8sObjectSid_,
			Asn1Integer iGroupProfileVersion_) {
			iEnabled = iEnabled_;
			u8sDNPath = u8sDNPath_;
			u8sGroupName = u8sGroupName_;
			u8sobjectGUID = u8sobjectGUID_;
			u8sPhoneNumber = u8sPhoneNumber_;
			u8sPhoneSecondary = u8sPhoneSecondary_;
			u8sGroupLeaderDN = u8sGroupLeaderDN_;
			u8sGroupCoLeaderDN = u8sGroupCoLeaderDN_;
			iGroupStaticRights = iGroupStaticRights_;
			asnGroupRightDetails = asnGroupRightDetails_;
			asnGroupLeaderRightDetails = asnGroupLeaderRightDetails_;
			listUserDNs = listUserDNs_;
			u8sObjectSid = u8sObjectSid_;
			iGroupProfileVersion = iGroupProfileVersion_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		/// <summary>
		/// Wraps the long and string values in new Asn1Integer and Asn1UTF8String objects; the
		/// structured arguments are stored by reference.
		/// </summary>
		public AsnGroupProfile (long iEnabled_,
			String u8sDNPath_,
			String u8sGroupName_,
			String u8sobjectGUID_,
			String u8sPhoneNumber_,
			String u8sPhoneSecondary_,
			String u8sGroupLeaderDN_,
			String u8sGroupCoLeaderDN_,
			long iGroupStaticRights_,
			long iGroupStaticRights2_,
			AsnUserDynamicRights asnGroupRightDetails_,
			AsnUserDynamicRights asnGroupLeaderRightDetails_,
			UTF8StringList listUserDNs_,
			String u8sObjectSid_,
			long iGroupProfileVersion_,
			AsnUserPropertyBag asnUserPropertyBag_,
			String u8sSIPURI_,
			String u8sMailAddress_,
			AsnOptionalParameters optionalParams_) {
			iEnabled = new Asn1Integer (iEnabled_);
			u8sDNPath = new Asn1UTF8String (u8sDNPath_);
			u8sGroupName = new Asn1UTF8String (u8sGroupName_);
			u8sobjectGUID = new Asn1UTF8String (u8sobjectGUID_);
			u8sPhoneNumber = new Asn1UTF8String (u8sPhoneNumber_);
			u8sPhoneSecondary = new Asn1UTF8String (u8sPhoneSecondary_);
			u8sGroupLeaderDN = new Asn1UTF8String (u8sGroupLeaderDN_);
			u8sGroupCoLeaderDN = new Asn1UTF8String (u8sGroupCoLeaderDN_);
			iGroupStaticRights = new Asn1Integer (iGroupStaticRights_);
			iGroupStaticRights2 = new Asn1Integer (iGroupStaticRights2_);
			asnGroupRightDetails = asnGroupRightDetails_;
			asnGroupLeaderRightDetails = asnGroupLeaderRightDetails_;
			listUserDNs = listUserDNs_;
			u8sObjectSid = new Asn1UTF8String (u8sObjectSid_);
			iGroupProfileVersion = new Asn1Integer (iGroupProfileVersion_);
			asnUserPropertyBag = asnUserPropertyBag_;
			u8sSIPURI = new Asn1UTF8String (u8sSIPURI_);
			u8sMailAddress = new Asn1UTF8String (u8sMailAddress_);
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		/// <summary>
		/// Same wrapping as the long and string constructor above, but iGroupStaticRights2 and the
		/// [1] to [4] elements stay null and are not encoded.
		/// </summary>
		public AsnGroupProfile (long iEnabled_,
			String u8sDNPath_,
			String u8sGroupName_,
			String u8sobjectGUID_,
			String u8sPhoneNumber_,
			String u8sPhoneSecondary_,
			String u8sGroupLeaderDN_,
			String u8sGroupCoLeaderDN_,
			long iGroupStaticRights_,
			AsnUserDynamicRights asnGroupRightDetails_,
			AsnUserDynamicRights asnGroupLeaderRightDetails_,
			UTF8StringList listUserDNs_,
			String u8sObjectSid_,
			long iGroupProfileVersion_) {
			iEnabled = new Asn1Integer (iEnabled_);
			u8sDNPath = new Asn1UTF8String (u8sDNPath_);
			u8sGroupName = new Asn1UTF8String (u8sGroupName_);
			u8sobjectGUID = new Asn1UTF8String (u8sobjectGUID_);
			u8sPhoneNumber = new Asn1UTF8String (u8sPhoneNumber_);
			u8sPhoneSecondary = new Asn1UTF8String (u8sPhoneSecondary_);
			u8sGroupLeaderDN = new Asn1UTF8String (u8sGroupLeaderDN_);
			u8sGroupCoLeaderDN = new Asn1UTF8String (u8sGroupCoLeaderDN_);
			iGroupStaticRights = new Asn1Integer (iGroupStaticRights_);
			asnGroupRightDetails = asnGroupRightDetails_;
			asnGroupLeaderRightDetails = asnGroupLeaderRightDetails_;
			listUserDNs = listUserDNs_;
			u8sObjectSid = new Asn1UTF8String (u8sObjectSid_);
			iGroupProfileVersion = new Asn1Integer (iGroupProfileVersion_);
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		/// <summary>
		/// Decode calls this first, so an optional element missing from the new input cannot keep a
		/// value from an earlier decode of the same instance.
		/// </summary>
		public void Init()
		{
			iEnabled = null;
			u8sDNPath = null;
			u8sGroupName = null;
			u8sobjectGUID = null;
			u8sPhoneNumber = null;
			u8sPhoneSecondary = null;
			u8sGroupLeaderDN = null;
			u8sGroupCoLeaderDN = null;
			iGroupStaticRights = null;
			iGroupStaticRights2 = null;
			asnGroupRightDetails = null;
			asnGroupLeaderRightDetails = null;
			listUserDNs = null;
			u8sObjectSid = null;
			iGroupProfileVersion = null;
			asnUserPropertyBag = null;
			u8sSIPURI = null;
			u8sMailAddress = null;
			optionalParams = null;
			extElem1 = null;
		}


		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging
			, int implicitLength) {
			// With explicit tagging the SEQUENCE tag is read here and its length returned.
			// Otherwise the caller has already read an outer tag and passes the content length.
			int len = explicitTagging ? 
				MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			
			// The context measures consumption against len, which MatchElemTag and Expired rely
			// on; lenHolder receives the length of each matched element.
			Asn1BerDecodeContext bd = new Asn1BerDecodeContext (buffer, len);
			IntHolder lenHolder = new IntHolder();
			
			// A required element is matched with false and then decoded with explicit tagging, so
			// the element's own Decode handles its universal tag; a mismatch throws at once.
			if (bd.MatchElemTag ((short)Asn1Tag.UNIVERSAL, (short)0
				, (int)Asn1ITag.ASN_BER_TAG_INTEGER, lenHolder, false)) {
				iEnabled = new Asn1Integer ();
				iEnabled.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			} 
		
			
			// Seven required UTF8String elements follow in fixed order, DN path through co-leader
			// DN. Since they share one tag, only position tells them apart, and the first one
			// missing stops the decode there.
			if (bd.MatchElemTag ((short)Asn1Tag.UNIVERSAL, (short)0
				, (int)Asn1ITag.ASN_BER_TAG_UTF8_STRING, lenHolder, false)) {
				u8sDNPath = new Asn1UTF8String ();
				u8sDNPath.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			} 
		
			
			if (bd.MatchElemTag ((short)Asn1Tag.UNIVERSAL, (short)0
				, (int)Asn1ITag.ASN_BER_TAG_UTF8_STRING, lenHolder, false)) {
				u8sGroupName = new Asn1UTF8String ();
				u8sGroupName.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			} 
		
			
			if (bd.MatchElemTag ((short)Asn1Tag.UNIVERSAL, (short)0
				, (int)Asn1ITag.ASN_BER_TAG_UTF8_STRING, lenHolder, false)) {
				u8sobjectGUID = new Asn1UTF8String ();
				u8sobjectGUID.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			} 
		
			
			if (bd.MatchElemTag ((short)Asn1Tag.UNIVERSAL, (short)0
				, (int)Asn1ITag.ASN_BER_TAG_UTF8_STRING, lenHolder, false)) {
				u8sPhoneNumber = new Asn1UTF8String ();
				u8sPhoneNumber.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			} 
		
			
			if (bd.MatchElemTag ((short)Asn1Tag.UNIVERSAL, (short)0
				, (int)Asn1ITag.ASN_BER_TAG_UTF8_STRING, lenHolder, false)) {
				u8sPhoneSecondary = new Asn1UTF8String ();
				u8sPhoneSecondary.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			} 
		
			
			if (bd.MatchElemTag ((short)Asn1Tag.UNIVERSAL, (short)0
				, (int)Asn1ITag.ASN_BER_TAG_UTF8_STRING, lenHolder, false)) {
				u8sGroupLeaderDN = new Asn1UTF8String ();
				u8sGroupLeaderDN.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			} 
		
			
			if (bd.MatchElemTag ((short)Asn1Tag.UNIVERSAL, (short)0
				, (int)Asn1ITag.ASN_BER_TAG_UTF8_STRING, lenHolder, false)) {
				u8sGroupCoLeaderDN = new Asn1UTF8String ();
				u8sGroupCoLeaderDN.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			} 
		
			
			// A required INTEGER closes the run of simple fields ahead of the optional [0]
			// element.
			if (bd.MatchElemTag ((short)Asn1Tag.UNIVERSAL, (short)0
				, (int)Asn1ITag.ASN_BER_TAG_INTEGER, lenHolder, false)) {
				iGroupStaticRights = new Asn1Integer ();
				iGroupStaticRights.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			} 

			
			// The optional [0] integer is decoded with explicitTagging false, so only the content
			// length from lenHolder is used and no INTEGER tag is expected; when absent, the field
			// keeps the null set by Init.
			if (bd.MatchElemTag ((short)Asn1Tag.CONTEXT_SPECIFIC, 
				(short)0, 0, lenHolder, true)) {
				iGroupStaticRights2 = new Asn1Integer ();
				iGroupStaticRights2.Decode (buffer, false, lenHolder.mValue);
			}


			// Three required constructed SEQUENCE elements follow, with the two rights objects
			// before the user DN list; they share the universal SEQUENCE tag, so swapping their
			// order would decode each into the wrong field.
			if (bd.MatchElemTag ((short)Asn1Tag.UNIVERSAL, 
				(short)Asn1Tag.CONSTRUCTED, (int)Asn1ITag.ASN_BER_TAG_SEQ, lenHolder, false)) {
				asnGroupRightDetails = new AsnUserDynamicRights ();
				asnGroupRightDetails.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			} 
		
		
			if (bd.MatchElemTag ((short)Asn1Tag.UNIVERSAL, 
				(short)Asn1Tag.CONSTRUCTED, (int)Asn1ITag.ASN_BER_TAG_SEQ, lenHolder, false)) {
				asnGroupLeaderRightDetails = new AsnUserDynamicRights ();
				asnGroupLeaderRightDetails.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			} 
		
		
			if (bd.MatchElemTag ((short)Asn1Tag.UNIVERSAL, 
				(short)Asn1Tag.CONSTRUCTED, (int)Asn1ITag.ASN_BER_TAG_SEQ, lenHolder, false)) {
				listUserDNs = new UTF8StringList ();
				listUserDNs.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			} 
		
			
			if (bd.MatchElemTag ((short)Asn1Tag.UNIVERSAL, (short)0
				, (int)Asn1ITag.ASN_BER_TAG_UTF8_STRING, lenHolder, false)) {
				u8sObjectSid = new Asn1UTF8String ();
				u8sObjectSid.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			} 
		
			
			if (bd.MatchElemTag ((short)Asn1Tag.UNIVERSAL, (short)0
				, (int)Asn1ITag.ASN_BER_TAG_INTEGER, lenHolder, false)) {
				iGroupProfileVersion = new Asn1Integer ();
				iGroupProfileVersion.Decode (buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			} 

			
			// For the optional constructed [1] bag sent with indefinite length, its
			// end-of-contents marker is consumed here after the content, so the next tag check
			// starts on the right byte.
			if (bd.MatchElemTag ((short)Asn1Tag.CONTEXT_SPECIFIC, 
				(short)Asn1Tag.CONSTRUCTED, 1, lenHolder, true)) {
				asnUserPropertyBag = new AsnUserPropertyBag ();
				asnUserPropertyBag.Decode (buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == Asn1Const.ASN_K_INDEFINITE_LENGTH) 
					MatchTag (buffer, Asn1Tag.EOC);
			}
			

			// The primitive [2] and [3] strings need no end-of-contents check, since BER primitive
			// encodings always carry a definite length.
			if (bd.MatchElemTag ((short)Asn1Tag.CONTEXT_SPECIFIC, 
				(short)0, 2, lenHolder, true)) {
				u8sSIPURI = new Asn1UTF8String ();
				u8sSIPURI.Decode (buffer, false, lenHolder.mValue);
			}


			if (bd.MatchElemTag ((short)Asn1Tag.CONTEXT_SPECIFIC, 
				(short)0, 3, lenHolder, true)) {
				u8sMailAddress = new Asn1UTF8String ();
				u8sMailAddress.Decode (buffer, false, lenHolder.mValue);
			}


			// Handled like [1], including the end-of-contents check for an indefinite length.
			if (bd.MatchElemTag ((short)Asn1Tag.CONTEXT_SPECIFIC, 
				(short)Asn1Tag.CONSTRUCTED, 4, lenHolder, true)) {
				optionalParams = new AsnOptionalParameters ();
				optionalParams.Decode (buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == Asn1Const.ASN_K_INDEFINITE_LENGTH) 
					MatchTag (buffer, Asn1Tag.EOC);
			}
			
			// Content left at this point is extension data unless its tag is one the schema
			// already defines, which means a known element came out of order or twice. For
			// example, a [2] string after [3] is skipped by the [2] check, leaves [3] to match,
			// and then lands here and throws Asn1SeqOrderException.
			if (!bd.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();
				if (nextTag.Equals((short)Asn1Tag.UNIVERSAL, (short)0, 2) ||  //INTEGER 
				    nextTag.Equals((short)Asn1Tag.UNIVERSAL, (short)0, 12) || //UTF8String
                    nextTag.Equals((short)Asn1Tag.CONTEXT_SPECIFIC, (short)0, 0) || //INTEGER
					nextTag.Equals((short)Asn1Tag.UNIVERSAL, (short)Asn1Tag.CONSTRUCTED, 16) || //SEQ
					nextTag.Equals((short)Asn1Tag.CONTEXT_SPECIFIC, (short)Asn1Tag.CONSTRUCTED, 1) || //Custom tag 1
					nextTag.Equals((short)Asn1Tag.CONTEXT_SPECIFIC, (short)0, 2) || //SIP String
					nextTag.Equals((short)Asn1Tag.CONTEXT_SPECIFIC, (short)0, 3) || //Email String
					nextTag.Equals((short)Asn1Tag.CONTEXT_SPECIFIC, (short)Asn1Tag.CONSTRUCTED, 4)) //Optional params
					throw new Asn1SeqOrderException();

				// Components are appended one by one until the sequence length is used up, so at
				// least one is read whenever this branch runs.
				extElem1 = new Asn1OpenExt();
				do {
					extElem1.DecodeComponent (buffer);
				} while (!bd.Expired());
			}
			else { 
				extElem1  = null; 
			}
			
			// An indefinite-length sequence read with its own tag ends with an end-of-contents
			// marker that only this level can consume.
			if (explicitTagging && len == Asn1Const.ASN_K_INDEFINITE_LENGTH) MatchTag (buffer, Asn1Tag.EOC);
		}

		/// <summary>
		/// Each element's content is written before its tag and length, so the buffer fills from
		/// the back. The fields are therefore handled in reverse schema order, and the output reads
		/// forward with iEnabled first. The returned count includes the SEQUENCE header only when
		/// explicitTagging is true.
		/// </summary>
		public override int Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer,
			bool explicitTagging) {
			int encodedLength = 0;
			int _codeLen_;
			
			// Extension components come last on the wire, so they are written first; no tag or
			// length is added around them here.
			if (extElem1 != null)
			{
				_codeLen_ = extElem1.Encode (buffer, false);
				encodedLength += _codeLen_;
			}
	
			// optionalParams is always written with a definite length, computed from the content
			// just encoded, although Decode also accepts an indefinite length for [4].
			if (optionalParams != null) {
				_codeLen_ = optionalParams.Encode (buffer, false);
				encodedLength += _codeLen_;
				encodedLength += buffer.EncodeTagAndLength ((short)Asn1Tag.CONTEXT_SPECIFIC, 
					(short)Asn1Tag.CONSTRUCTED, 4, _codeLen_);
			}
		
	
			// The content is encoded without its UTF8String tag and then [3] is prepended. For
			// example, 5 content bytes plus one tag byte and one length byte add 7 to
			// encodedLength.
			if (u8sMailAddress != null) {
				_codeLen_ = u8sMailAddress.Encode (buffer, false);
				encodedLength += _codeLen_;
				encodedLength += buffer.EncodeTagAndLength ((short)Asn1Tag.CONTEXT_SPECIFIC
					, (short)0, 3, _codeLen_);
			}



			if (u8sSIPURI != null) {
				_codeLen_ = u8sSIPURI.Encode(buffer, false);
				encodedLength += _codeLen_;
				encodedLength += buffer.EncodeTagAndLength((short)Asn1Tag.CONTEXT_SPECIFIC
					, (short)0, 2, _codeLen_);
			}

			// Same pattern as [4], under constructed context tag [1].
			if (asnUserPropertyBag != null) {
				_codeLen_ = asnUserPropertyBag.Encode((Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer)buffer,false);
				encodedLength += _codeLen_;
				encodedLength += buffer.EncodeTagAndLength((short)Asn1Tag.CONTEXT_SPECIFIC, (short)Asn1Tag.CONSTRUCTED, (int)1, _codeLen_);
			}
			/* encode iGroupProfileVersion */
			_codeLen_ = iGroupProfileVersion.Encode ((Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer)
				buffer, true);
			// This required field and the ones after it are encoded with explicitTagging true and
			// no null check, so each must be set before Encode is called.
			encodedLength += _codeLen_;
		
			/* encode u8sObjectSid */
			_codeLen_ = u8sObjectSid.Encode ((Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer)
				buffer, true);
			encodedLength += _codeLen_;
		
			/* encode listUserDNs */
			_codeLen_ = listUserDNs.Encode ((Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer)
				buffer, true);
			encodedLength += _codeLen_;
		
			/* encode asnGroupLeaderRightDetails */
			_codeLen_ = asnGroupLeaderRightDetails.Encode
				((Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer)buffer, true);
			encodedLength += _codeLen_;
		
			/* encode asnGroupRightDetails */
			_codeLen_ = asnGroupRightDetails.Encode
				((Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer)buffer, true);
			encodedLength += _codeLen_;

			
			// On the wire the optional [0] integer sits between iGroupStaticRights and
			// asnGroupRightDetails, so in this backward pass it comes right after the rights
			// details.
			if (iGroupStaticRights2 != null) {
				_codeLen_ = iGroupStaticRights2.Encode((Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer)
					buffer, false);
				encodedLength += _codeLen_;
				encodedLength += buffer.EncodeTagAndLength((short)Asn1Tag.CONTEXT_SPECIFIC, 
					(short)0, 0, _codeLen_);
			}

			/* encode iGroupStaticRights */
			_codeLen_ = iGroupStaticRights.Encode ((Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer)
				buffer, true);
			encodedLength += _codeLen_;
		
			/* encode u8sGroupCoLeaderDN */
			_codeLen_ = u8sGroupCoLeaderDN.Encode ((Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer)
				buffer, true);
			encodedLength += _codeLen_;
		
			/* encode u8sGroupLeaderDN */
			_codeLen_ = u8sGroupLeaderDN.Encode ((Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer)
				buffer, true);
			encodedLength += _codeLen_;
		
			/* encode u8sPhoneSecondary */
			_codeLen_ = u8sPhoneSecondary.Encode ((Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer)
				buffer, true);
			encodedLength += _codeLen_;
		
			/* encode u8sPhoneNumber */
			_codeLen_ = u8sPhoneNumber.Encode ((Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer)
				buffer, true);
			encodedLength += _codeLen_;
		
			/* encode u8sobjectGUID */
			_codeLen_ = u8sobjectGUID.Encode ((Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer)
				buffer, true);
			encodedLength += _codeLen_;
		
			/* encode u8sGroupName */
			_codeLen_ = u8sGroupName.Encode ((Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer)
				buffer, true);
			encodedLength += _codeLen_;
		
			/* encode u8sDNPath */
			_codeLen_ = u8sDNPath.Encode ((Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer)
				buffer, true);
			encodedLength += _codeLen_;
		
			/* encode iEnabled */
			_codeLen_ = iEnabled.Encode ((Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer)
				buffer, true);
			encodedLength += _codeLen_;
		
			// The SEQUENCE header is prepended last and covers the full content length; without
			// explicit tagging, the caller adds its own tag around the content.
			if (explicitTagging) {
				encodedLength += buffer.EncodeTagAndLength 
					((short)Asn1Tag.UNIVERSAL, (short)Asn1Tag.CONSTRUCTED,
					 (int)Asn1ITag.ASN_BER_TAG_SEQ, encodedLength);
			}
			
			return encodedLength;
		}
		
		/// <summary>
		/// Writes the name and an opening brace at _level, then each non-null field one level
		/// deeper in schema order with extElem1 last, then the closing brace. Null fields are left
		/// out rather than printed empty.
		/// </summary>
		public override void Print (System.IO.TextWriter _out, String _varName, int _level) {
			Indent(_out, _level); _out.WriteLine (_varName + " {");
			
			if (iEnabled != null)
				iEnabled.Print (_out, "iEnabled", _level + 1);
			
			if (u8sDNPath != null)
				u8sDNPath.Print (_out, "u8sDNPath", _level + 1);
			
			if (u8sGroupName != null)
				u8sGroupName.Print (_out, "u8sGroupName", _level + 1);
			
			if (u8sobjectGUID != null)
				u8sobjectGUID.Print (_out, "u8sobjectGUID", _level + 1);
			
			if (u8sPhoneNumber != null)
				u8sPhoneNumber.Print (_out, "u8sPhoneNumber", _level + 1);
			
			if (u8sPhoneSecondary != null)
				u8sPhoneSecondary.Print (_out, "u8sPhoneSecondary", _level + 1);
			
			if (u8sGroupLeaderDN != null)
				u8sGroupLeaderDN.Print (_out, "u8sGroupLeaderDN", _level + 1);
			
			if (u8sGroupCoLeaderDN != null)
				u8sGroupCoLeaderDN.Print (_out, "u8sGroupCoLeaderDN", _level + 1);
			
			if (iGroupStaticRights != null)
				iGroupStaticRights.Print (_out, "iGroupStaticRights", _level + 1);
			
			if (iGroupStaticRights2 != null)
				iGroupStaticRights2.Print (_out, "iGroupStaticRights2", _level + 1);
			
			if (asnGroupRightDetails != null)
				asnGroupRightDetails.Print (_out, "asnGroupRightDetails", _level + 1);
			
			if (asnGroupLeaderRightDetails != null)
				asnGroupLeaderRightDetails.Print (_out, "asnGroupLeaderRightDetails", _level + 1);
			
			if (listUserDNs != null)
				listUserDNs.Print (_out, "listUserDNs", _level + 1);
			
			if (u8sObjectSid != null)
				u8sObjectSid.Print (_out, "u8sObjectSid", _level + 1);
			
			if (iGroupProfileVersion != null)
				iGroupProfileVersion.Print (_out, "iGroupProfileVersion", _level + 1);

			if (asnUserPropertyBag != null)
				asnUserPropertyBag.Print((System.IO.TextWriter)_out, "asnUserPropertyBag", _level + 1);
			
			if (u8sSIPURI != null)
				u8sSIPURI.Print (_out, "u8sSIPURI", _level + 1);

			
			if (u8sMailAddress != null)
				u8sMailAddress.Print (_out, "u8sMailAddress", _level + 1);
			
			if (optionalParams != null)
				optionalParams.Print (_out, "optionalParams", _level + 1);
			
			if (extElem1 != null)
				extElem1.Print (_out, "extElem1", _level + 1);
			
			Indent(_out, _level); _out.WriteLine ("}");
		}
	}
}
