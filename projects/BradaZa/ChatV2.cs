using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using System.Net.Sockets;
using System.Runtime.InteropServices;


namespace BradaZa
{
	/*************************************************************
	 * ASN.1 SEQUENCE type AsnChatGetEventsRangeArgument
	 *************************************************************/
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnChatGetEventsRangeArgument : Com.Garlabex.Asn1.Runtime.Asn1Type
	{

	/* Sequence components */

		/// <summary>
		/// Element definition for component 'asnConversationIDChoice'
		/// </summary>
		public AsnConversationIDChoice asnConversationIDChoice;

		/// <summary>
		/// Element definition for component 'iSequenceID'
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1Integer iSequenceID;

		/// <summary>
		/// Element definition for component 'iNumLessThanSeqID'
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1Integer iNumLessThanSeqID;

		/// <summary>
		/// Element definition for component 'iNumGreaterThanOrEqualSeqID'
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1Integer iNumGreaterThanOrEqualSeqID;

		/// <summary>
		/// Element definition for component 'u8sEventListCrossRefID'
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sEventListCrossRefID;

		/// <summary>
		/// Element definition for component 'extElem1'
		/// </summary>
		public Asn1OpenExt extElem1;

		/// <summary>
		/// Object constructor.
		/// </summary>

		public AsnChatGetEventsRangeArgument() {
			// Each constructor ends by setting the runtime key shared by the types of this module.
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>
		/// Fields are assigned by reference, not copied. The conversation ID must be non-null
		/// before Encode, and any of the other four may stay null to be left out.
		/// </summary>
		public AsnChatGetEventsRangeArgument(AsnConversationIDChoice asnConversationIDChoice_, Com.Garlabex.Asn1.Runtime.Asn1Integer iSequenceID_, Com.Garlabex.Asn1.Runtime.Asn1Integer iNumLessThanSeqID_, Com.Garlabex.Asn1.Runtime.Asn1Integer iNumGreaterThanOrEqualSeqID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sEventListCrossRefID_)
			 {
			asnConversationIDChoice = asnConversationIDChoice_;
			iSequenceID = iSequenceID_;
			iNumLessThanSeqID = iNumLessThanSeqID_;
			iNumGreaterThanOrEqualSeqID = iNumGreaterThanOrEqualSeqID_;
			u8sEventListCrossRefID = u8sEventListCrossRefID_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>
		/// Only the required conversation ID is set. The three counters and the cross-reference ID
		/// stay null and are not encoded.
		/// </summary>
		public AsnChatGetEventsRangeArgument(AsnConversationIDChoice asnConversationIDChoice_) {
			asnConversationIDChoice = asnConversationIDChoice_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>
		/// Each primitive is wrapped in a new runtime object. A null string still gets wrapped, so
		/// the cross-reference ID is always treated as present here.
		/// </summary>
		public AsnChatGetEventsRangeArgument(AsnConversationIDChoice asnConversationIDChoice_, long iSequenceID_, long iNumLessThanSeqID_, long iNumGreaterThanOrEqualSeqID_, System.String u8sEventListCrossRefID_)
			 {
			asnConversationIDChoice = asnConversationIDChoice_;
			iSequenceID = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iSequenceID_);
			iNumLessThanSeqID = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iNumLessThanSeqID_);
			iNumGreaterThanOrEqualSeqID = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iNumGreaterThanOrEqualSeqID_);
			u8sEventListCrossRefID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sEventListCrossRefID_);
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}


		/// <summary>
		/// Initialization method.
		/// </summary>
		public void Init() {
			// Decode calls this first, so a reused instance never keeps values from an earlier
			// message when an optional element is absent.
			asnConversationIDChoice = null;
			iSequenceID = null;
			iNumLessThanSeqID = null;
			iNumGreaterThanOrEqualSeqID = null;
			u8sEventListCrossRefID = null;
			extElem1 = null;
		}


	/// <summary>
	/// Decoding method for the Com.Garlabex.Asn1.Runtime.Asn1Class instance.
	/// </summary>

	public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

		/* Match type's tag and length */
		if (explicitTagging)  {
			// With implicit tagging the caller has already matched the outer tag and passes its
			// length in implicitLength.
			implicitLength = MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE);
		}


		/* Initialize component variables */
		Init();


		/* Decode component data */
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLength);
		// The holder receives the length of each matched element. The choice below is decoded
		// before any match has filled it, so it gets the initial value.
		Com.Garlabex.Asn1.Runtime.IntHolder holder_tag = new Com.Garlabex.Asn1.Runtime.IntHolder();

		/* decode element 'asnConversationIDChoice' */
		if (!context.Expired()) {
			// Peeking leaves the tag in the buffer, because the choice's own Decode matches it
			// again with explicit tagging.
			Com.Garlabex.Asn1.Runtime.Asn1Tag tag_asnConversationIDChoice = buffer.PeekTag();
			// The choice alternatives use context tags [0] and [1]. These are the same numbers as
			// iSequenceID and iNumLessThanSeqID below, so the first element is always read as the
			// choice. Moving it would make the two ambiguous.
			if (tag_asnConversationIDChoice.Equals(Asn1Tag.CTXT, Asn1Tag.PRIM, 0) == true || tag_asnConversationIDChoice.Equals(Asn1Tag.CTXT, Asn1Tag.PRIM, 1) == true) {
				asnConversationIDChoice= new AsnConversationIDChoice();
				asnConversationIDChoice.Decode(buffer, true, holder_tag.mValue);
			}
			else {
				// The conversation ID is required, so any other leading tag rejects the whole
				// message.
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
		}
		else {
			// An empty body is rejected too, since the required conversation ID cannot be missing.
			throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
		}

		/* decode element 'iSequenceID' */
		if (context.MatchElemTag(Asn1Tag.CTXT, Asn1Tag.PRIM, 0, holder_tag, true) == true)  {
			// The three counters are implicitly tagged [0], [1] and [2]. Each one is decoded
			// without its INTEGER tag, using the length just matched.
			iSequenceID= new Com.Garlabex.Asn1.Runtime.Asn1Integer();
			iSequenceID.Decode(buffer, false, holder_tag.mValue);
		}

		/* decode element 'iNumLessThanSeqID' */
		if (context.MatchElemTag(Asn1Tag.CTXT, Asn1Tag.PRIM, 1, holder_tag, true) == true)  {
			iNumLessThanSeqID= new Com.Garlabex.Asn1.Runtime.Asn1Integer();
			iNumLessThanSeqID.Decode(buffer, false, holder_tag.mValue);
		}

		/* decode element 'iNumGreaterThanOrEqualSeqID' */
		if (context.MatchElemTag(Asn1Tag.CTXT, Asn1Tag.PRIM, 2, holder_tag, true) == true)  {
			iNumGreaterThanOrEqualSeqID= new Com.Garlabex.Asn1.Runtime.Asn1Integer();
			iNumGreaterThanOrEqualSeqID.Decode(buffer, false, holder_tag.mValue);
		}

		/* decode element 'u8sEventListCrossRefID' */
		if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, holder_tag, false) == true)  {
			// The cross-reference ID keeps its universal UTF8String tag 12. It is decoded with
			// explicit tagging, unlike the counters.
			u8sEventListCrossRefID= new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
			u8sEventListCrossRefID.Decode(buffer, true, holder_tag.mValue);
		}

	/* decode default extension elements */
	if (!context.Expired()) {
		// Anything left after the known elements is treated as an extension, but first it must not
		// reuse a root tag.
		Com.Garlabex.Asn1.Runtime.Asn1Tag default_tag = buffer.PeekTag();
		// A root tag here means a known element arrived out of order or twice. For example, a
		// second [1] after [2] is rejected instead of being kept as an extension.
		if (default_tag.Equals(Asn1Tag.CTXT, Asn1Tag.PRIM, 0) == true || default_tag.Equals(Asn1Tag.CTXT, Asn1Tag.PRIM, 1) == true || default_tag.Equals(Asn1Tag.CTXT, Asn1Tag.PRIM, 2) == true || default_tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12) == true)
			throw new Asn1SeqOrderException();
		// Every remaining component is kept unparsed so it can be re-encoded unchanged.
		extElem1 = new Asn1OpenExt();
		while (!context.Expired())
			extElem1.DecodeComponent(buffer);
	}
	else
		extElem1 = null;

		/* Match end-of-contents marker for indefinite length type */
		if ((explicitTagging) && (implicitLength == Asn1Status.INDEFLEN)) {
			// An indefinite-length outer SEQUENCE ends in an end-of-contents marker that must be
			// consumed, or the next read in the buffer would start on it.
			MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
		}
	}

	/// <summary>
	/// Encoding method for the Com.Garlabex.Asn1.Runtime.Asn1Class instance.
	/// </summary>

	public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {

		/* Encode component data (in reverse order) */

		int totalEncodedLength = 0;

	/* encode default extension elements */
	if (extElem1 != null) {
		// The BER encode buffer fills from the end, so components are written last to first.
		// Extensions go first here so that they come out after the root elements.
		int extElem1Length = extElem1.Encode(buffer, false);
		totalEncodedLength += extElem1Length;
	}

		/* encode element 'u8sEventListCrossRefID' */
		if (u8sEventListCrossRefID != null)  {
			// The cross-reference ID writes its own UTF8String tag. The counters below write only
			// their content and get a context tag added afterwards.
			int encodedLength  = u8sEventListCrossRefID.Encode(buffer, true);
			totalEncodedLength += encodedLength;
		}

		/* encode element 'iNumGreaterThanOrEqualSeqID' */
		if (iNumGreaterThanOrEqualSeqID != null)  {
			int encodedLength  = iNumGreaterThanOrEqualSeqID.Encode(buffer, false);
			totalEncodedLength += encodedLength;
			// The tag and length go in after the content because the buffer grows backwards. The
			// length must be the content size just returned. For example, 1 content byte gives [2]
			// with length 1, adding 2 bytes, so 3 in total.
			totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.PRIM, 2, encodedLength);
		}

		/* encode element 'iNumLessThanSeqID' */
		if (iNumLessThanSeqID != null)  {
			int encodedLength  = iNumLessThanSeqID.Encode(buffer, false);
			totalEncodedLength += encodedLength;
			totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.PRIM, 1, encodedLength);
		}

		/* encode element 'iSequenceID' */
		if (iSequenceID != null)  {
			int encodedLength  = iSequenceID.Encode(buffer, false);
			totalEncodedLength += encodedLength;
			totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.PRIM, 0, encodedLength);
		}

		/* encode element 'asnConversationIDChoice' */
		int anyEncodedLength = asnConversationIDChoice.Encode(buffer, true);
		totalEncodedLength += anyEncodedLength;

		/* Add tag and length if constructing explictly tagged type */
		if (explicitTagging) {
			// The SEQUENCE header wraps everything written so far, so its length is the sum of all
			// components.
			totalEncodedLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalEncodedLength);
		}

		// The returned count includes the outer header only when explicitTagging is true.
		return totalEncodedLength;
	} /* Encode */

	/// <summary>
	/// Print method for the Com.Garlabex.Asn1.Runtime.Asn1Class instance.
	/// </summary>

	public override void Print(System.IO.TextWriter _out, String _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		/* print component variables */

		if (asnConversationIDChoice != null) {
			// Absent optional fields are skipped, so the printout shows which elements were
			// actually present.
			asnConversationIDChoice.Print(_out, "asnConversationIDChoice", _level + 1);
		}

		if (iSequenceID != null) {
			iSequenceID.Print(_out, "iSequenceID", _level + 1);
		}

		if (iNumLessThanSeqID != null) {
			iNumLessThanSeqID.Print(_out, "iNumLessThanSeqID", _level + 1);
		}

		if (iNumGreaterThanOrEqualSeqID != null) {
			iNumGreaterThanOrEqualSeqID.Print(_out, "iNumGreaterThanOrEqualSeqID", _level + 1);
		}

		if (u8sEventListCrossRefID != null) {
			u8sEventListCrossRefID.Print(_out, "u8sEventListCrossRefID", _level + 1);
		}

		if (extElem1 != null) {
			extElem1.Print(_out, "extElem1", _level + 1);
		}

		Indent(_out, _level);
		_out.WriteLine("}");
	}
	} /* AsnChatGetEventsRangeArgument */

	/*************************************************************
	 * ASN.1 SEQUENCE type AsnChatGetEventsRangeResult
	 *************************************************************/
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnChatGetEventsRangeResult : Com.Garlabex.Asn1.Runtime.Asn1Type
	{

	/* Sequence components */

		/// <summary>
		/// Element definition for component 'iResult'
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1Integer iResult;

		/// <summary>
		/// Element definition for component 'extElem1'
		/// </summary>
		public Asn1OpenExt extElem1;

		/// <summary>
		/// Object constructor.
		/// </summary>

		public AsnChatGetEventsRangeResult() {
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>
		/// The result code is required. Encode dereferences it without a null check.
		/// </summary>
		public AsnChatGetEventsRangeResult(Com.Garlabex.Asn1.Runtime.Asn1Integer iResult_) {
			iResult = iResult_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public AsnChatGetEventsRangeResult(long iResult_) {
			iResult = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iResult_);
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}


		/// <summary>
		/// Initialization method.
		/// </summary>
		public void Init() {
			iResult = null;
			extElem1 = null;
		}


	/// <summary>
	/// Decoding method for the Com.Garlabex.Asn1.Runtime.Asn1Class instance.
	/// </summary>

	public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

		/* Match type's tag and length */
		if (explicitTagging)  {
			// As in the argument type, implicit tagging relies on the caller having matched the
			// outer tag already.
			implicitLength = MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE);
		}


		/* Initialize component variables */
		Init();


		/* Decode component data */
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLength);
		Com.Garlabex.Asn1.Runtime.IntHolder holder_tag = new Com.Garlabex.Asn1.Runtime.IntHolder();

		/* decode element 'iResult' */
		if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, holder_tag, false) == true) {
			iResult= new Com.Garlabex.Asn1.Runtime.Asn1Integer();
			iResult.Decode(buffer, true, holder_tag.mValue);
		}
		else {
			// A missing or differently tagged first element rejects the message.
			throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
		}

	/* decode default extension elements */
	if (!context.Expired()) {
		Com.Garlabex.Asn1.Runtime.Asn1Tag default_tag = buffer.PeekTag();
		// A second INTEGER after the result counts as out of order rather than as an extension.
		if (default_tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 2) == true)
			throw new Asn1SeqOrderException();
		// Unknown trailing components are kept in order for re-encoding.
		extElem1 = new Asn1OpenExt();
		while (!context.Expired())
			extElem1.DecodeComponent(buffer);
	}
	else
		extElem1 = null;

		/* Match end-of-contents marker for indefinite length type */
		if ((explicitTagging) && (implicitLength == Asn1Status.INDEFLEN)) {
			// This consumes the end-of-contents marker that closes an indefinite-length outer
			// SEQUENCE.
			MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
		}
	}

	/// <summary>
	/// Encoding method for the Com.Garlabex.Asn1.Runtime.Asn1Class instance.
	/// </summary>

	public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {

		/* Encode component data (in reverse order) */

		int totalEncodedLength = 0;

	/* encode default extension elements */
	if (extElem1 != null) {
		// Extensions are written first because the buffer fills backwards, which puts them last on
		// the wire.
		int extElem1Length = extElem1.Encode(buffer, false);
		totalEncodedLength += extElem1Length;
	}

		/* encode element 'iResult' */
		int anyEncodedLength = iResult.Encode(buffer, true);
		totalEncodedLength += anyEncodedLength;

		/* Add tag and length if constructing explictly tagged type */
		if (explicitTagging) {
			totalEncodedLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalEncodedLength);
		}

		return totalEncodedLength;
	} /* Encode */

	/// <summary>
	/// Print method for the Com.Garlabex.Asn1.Runtime.Asn1Class instance.
	/// </summary>

	public override void Print(System.IO.TextWriter _out, String _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		/* print component variables */

		if (iResult != null) {
			iResult.Print(_out, "iResult", _level + 1);
		}

		if (extElem1 != null) {
			extElem1.Print(_out, "extElem1", _level + 1);
		}

		Indent(_out, _level);
		_out.WriteLine("}");
	}
	} /* AsnChatGetEventsRangeResult */
}
