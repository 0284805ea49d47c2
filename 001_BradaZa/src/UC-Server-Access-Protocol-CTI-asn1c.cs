/*
 * Builds and parses the BER form of five notification argument records, each an ASN.1 SEQUENCE of
 * required elements followed by an optional open extension. Decode reads the outer header (or
 * takes a length from the caller), clears the object with Init, then matches each required element
 * by tag in declaration order and throws if any is absent. Any bytes left inside the sequence are
 * gathered into extElem1, unless their tag belongs to a root element, which is treated as an
 * ordering error. Encode walks the same elements in reverse and writes the sequence header last,
 * returning the byte count. Print dumps the non-null elements as an indented tree.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
/// <summary>
/// SEQUENCE of three UTF8String elements and a project list, followed by extension data; all four
/// root elements are required on decode and must be non-null before Encode.
/// </summary>
public class AsnCtiNotifyLineProjectSettingsChangedArgument : Asn1Type {
	public Asn1UTF8String u8sMonitorCrossRefID;
	public Asn1UTF8String u8sLinePhoneNumber;
	public Asn1UTF8String u8sLocationID;
	public AsnProjectPinRuleList projectList;
	/// <summary>
	/// Holds any trailing components that follow the root elements; it is null when the encoding
	/// carried none, and Encode writes it only when it is set.
	/// </summary>
	public Asn1OpenExt extElem1;

	/// <summary>
	/// Leaves every element null, so this form suits Decode; Encode needs all required elements set
	/// first.
	/// </summary>
	public AsnCtiNotifyLineProjectSettingsChangedArgument ()
	{
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}
	
	public AsnCtiNotifyLineProjectSettingsChangedArgument (Asn1UTF8String u8sMonitorCrossRefID_, Asn1UTF8String u8sLinePhoneNumber_, Asn1UTF8String u8sLocationID_, AsnProjectPinRuleList projectList_)
	{
		this.u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
		this.u8sLinePhoneNumber = u8sLinePhoneNumber_;
		this.u8sLocationID = u8sLocationID_;
		this.projectList = projectList_;
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}
	
	/// <summary>
	/// Each string is wrapped in a new Asn1UTF8String, while the project list reference is stored
	/// as given.
	/// </summary>
	public AsnCtiNotifyLineProjectSettingsChangedArgument(String u8sMonitorCrossRefID_, String u8sLinePhoneNumber_, String u8sLocationID_, AsnProjectPinRuleList projectList_)
	{
		this.u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
		this.u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
		this.u8sLocationID = new Asn1UTF8String(u8sLocationID_);
		this.projectList = projectList_;
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}
	
	/// <summary>
	/// Decode calls this first so that no value from an earlier decode into the same object
	/// survives.
	/// </summary>
	public void Init ()
	{
		u8sMonitorCrossRefID = null;
		u8sLinePhoneNumber = null;
		u8sLocationID = null;
		projectList = null;
		extElem1 = null;
	}

	/// <exception cref="Asn1Exception">An error occurred decoding this type.</exception>
	/// <exception cref="Asn1MissingRequiredException">A required element is missing.</exception>
	/// <exception cref="Asn1SeqOrderException">Sequence encoding out of order.</exception>
	/// <exception cref="System.IO.IOException">An I/O error occurred while decoding.</exception>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		// With explicit tagging the SEQUENCE tag is consumed here and its length returned;
		// otherwise the enclosing type has already read the tag and passes the content length in.
		int tlvByteCount = explicitTagging ?
			MatchTag(buffer, Asn1Tag.SEQUENCE)
		:  implicitLength;
		
		Init();
		// The context bounds all following element reads to the sequence content, which is how
		// Expired later tells whether bytes remain.
		Asn1BerDecodeContext decodeCtxt = 
			new Asn1BerDecodeContext(buffer, tlvByteCount);
		
		IntHolder lenHolder = new IntHolder();
		// Tag triple is class 0, form 0, number 12, the universal primitive UTF8String tag; a
		// match fills lenHolder with the content length handed to the element's Decode.
		if (decodeCtxt.MatchElemTag(0, 0, 12, lenHolder, false)) {
			u8sMonitorCrossRefID = new Asn1UTF8String();
			u8sMonitorCrossRefID.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);
		
		if (decodeCtxt.MatchElemTag(0, 0, 12, lenHolder, false)) {
			u8sLinePhoneNumber = new Asn1UTF8String();
			u8sLinePhoneNumber.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);
		
		if (decodeCtxt.MatchElemTag(0, 0, 12, lenHolder, false)) {
			u8sLocationID = new Asn1UTF8String();
			u8sLocationID.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);
		
		// Class 0 with form 32 and number 16 is a constructed universal SEQUENCE, the outer tag of
		// the project list.
		if (decodeCtxt.MatchElemTag(0, 32, 16, lenHolder, false)) {
			projectList = new AsnProjectPinRuleList();
			projectList.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);
		

		// Bytes left after the fourth required element can only be extension data.
		if (! decodeCtxt.Expired()) {
			Asn1Tag tag = buffer.PeekTag ();
			// A root element tag at this point means an element repeated or arrived out of place,
			// so it is rejected rather than swallowed as an extension.
			if (tag.Equals(0, 0, 12) ||
			    tag.Equals(0, 32, 16))
				throw new Asn1SeqOrderException();

			// Every remaining component, whatever its tag, is read into this one open extension
			// until the content is used up.
			extElem1 = new Asn1OpenExt();
			while (! decodeCtxt.Expired()) {
				extElem1.DecodeComponent (buffer);
			}
		}
		else extElem1 = null;
		

		// When MatchTag returned this sentinel the sequence used indefinite length, so its
		// end-of-contents octets must still be read after the last component.
		if (explicitTagging && tlvByteCount == -9999) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	/// <exception cref="Asn1Exception">An error occurred encoding to the buffer.</exception>
	/// <exception cref="System.IO.IOException">An I/O error occurred while encoding.</exception>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		// Elements are written last to first, the reverse of Decode, and the SEQUENCE header is
		// added after them once its length is known; reordering these steps would misplace the
		// header or shuffle the elements on the wire.
		int totalBytes = 0;
		int bytesEncoded = 0;
		
		// encode extension
		if (extElem1 != null) {
			// Passing false writes the extension components without any wrapper tag of their own,
			// matching how Decode reads them straight off the sequence content.
			bytesEncoded = extElem1.Encode(buffer, false);
			totalBytes += bytesEncoded;
		}
		

		// encode projectList
		bytesEncoded = projectList.Encode(buffer, true);
		totalBytes += bytesEncoded;
		
		// encode u8sLocationID
		bytesEncoded = u8sLocationID.Encode(buffer, true);
		totalBytes += bytesEncoded;
		
		// encode u8sLinePhoneNumber
		bytesEncoded = u8sLinePhoneNumber.Encode(buffer, true);
		totalBytes += bytesEncoded;
		
		// encode u8sMonitorCrossRefID
		bytesEncoded = u8sMonitorCrossRefID.Encode(buffer, true);
		totalBytes += bytesEncoded;
		

		// encode tag
		if (explicitTagging) {
			// The header's length covers every content byte counted so far, and the header's own
			// byte count is then added to the total returned to the caller.
			totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
		}

		return totalBytes;
	}
	
	/// <summary>
	/// Writes the name and an opening brace at _level, each non-null element one level deeper, then
	/// the closing brace; at level 0 with name "arg", the lines are "arg {", the elements, and "}".
	/// </summary>
	public override void Print(System.IO.TextWriter _out, String _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (u8sMonitorCrossRefID != null)
			u8sMonitorCrossRefID.Print(_out, "u8sMonitorCrossRefID", _level + 1);
		if (u8sLinePhoneNumber != null)
			u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level + 1);
		if (u8sLocationID != null)
			u8sLocationID.Print(_out, "u8sLocationID", _level + 1);
		if (projectList != null)
			projectList.Print(_out, "projectList", _level + 1);
		if (extElem1 != null)
			extElem1.Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}

}	// CtiNotifyLineProjectSettingsChangedArgument

/// <summary>
/// SEQUENCE of two UTF8String elements and a remote office state, followed by extension data; all
/// three root elements are required.
/// </summary>
public class AsnCtiNotifyLineRemoteOfficeChangedArgument : Asn1Type {
	public Asn1UTF8String u8sMonitorCrossRefID;
	public Asn1UTF8String u8sLinePhoneNumber;
	/// <summary>
	/// Decode expects this element under a constructed universal SEQUENCE tag.
	/// </summary>
	public AsnRemoteOfficeState remoteOfficeState;
	public Asn1OpenExt extElem1;

	public AsnCtiNotifyLineRemoteOfficeChangedArgument ()
	{
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}
	
	/// <summary>
	/// Arguments are stored as given, so the caller's objects end up shared with this instance.
	/// </summary>
	public AsnCtiNotifyLineRemoteOfficeChangedArgument (Asn1UTF8String u8sMonitorCrossRefID_, Asn1UTF8String u8sLinePhoneNumber_, AsnRemoteOfficeState remoteOfficeState_)
	{
		this.u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
		this.u8sLinePhoneNumber = u8sLinePhoneNumber_;
		this.remoteOfficeState = remoteOfficeState_;
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}
	
	public AsnCtiNotifyLineRemoteOfficeChangedArgument(String u8sMonitorCrossRefID_, String u8sLinePhoneNumber_, AsnRemoteOfficeState remoteOfficeState_)
	{
		this.u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
		this.u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
		this.remoteOfficeState = remoteOfficeState_;
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}
	
	public void Init ()
	{
		u8sMonitorCrossRefID = null;
		u8sLinePhoneNumber = null;
		remoteOfficeState = null;
		extElem1 = null;
	}

	/// <exception cref="Asn1Exception">An error occurred decoding this type.</exception>
	/// <exception cref="Asn1MissingRequiredException">A required element is missing.</exception>
	/// <exception cref="Asn1SeqOrderException">Sequence encoding out of order.</exception>
	/// <exception cref="System.IO.IOException">An I/O error occurred while decoding.</exception>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int tlvByteCount = explicitTagging ?
			MatchTag(buffer, Asn1Tag.SEQUENCE)
		:  implicitLength;
		
		// Clearing before matching means a failed decode leaves only the elements read up to the
		// failing one.
		Init();
		Asn1BerDecodeContext decodeCtxt = 
			new Asn1BerDecodeContext(buffer, tlvByteCount);
		
		IntHolder lenHolder = new IntHolder();
		if (decodeCtxt.MatchElemTag(0, 0, 12, lenHolder, false)) {
			u8sMonitorCrossRefID = new Asn1UTF8String();
			u8sMonitorCrossRefID.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);
		
		if (decodeCtxt.MatchElemTag(0, 0, 12, lenHolder, false)) {
			u8sLinePhoneNumber = new Asn1UTF8String();
			u8sLinePhoneNumber.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);
		
		// A missing or differently tagged third element raises Asn1MissingRequiredException even
		// when the two strings decoded fine.
		if (decodeCtxt.MatchElemTag(0, 32, 16, lenHolder, false)) {
			remoteOfficeState = new AsnRemoteOfficeState();
			remoteOfficeState.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);
		

		// Only the two root tags in use, UTF8String and constructed SEQUENCE, are checked; any
		// other leading tag starts the extension.
		if (! decodeCtxt.Expired()) {
			Asn1Tag tag = buffer.PeekTag ();
			if (tag.Equals(0, 0, 12) ||
			    tag.Equals(0, 32, 16))
				throw new Asn1SeqOrderException();

			extElem1 = new Asn1OpenExt();
			while (! decodeCtxt.Expired()) {
				extElem1.DecodeComponent (buffer);
			}
		}
		else extElem1 = null;
		

		if (explicitTagging && tlvByteCount == -9999) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	/// <exception cref="Asn1Exception">An error occurred encoding to the buffer.</exception>
	/// <exception cref="System.IO.IOException">An I/O error occurred while encoding.</exception>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totalBytes = 0;
		int bytesEncoded = 0;
		
		// encode extension
		if (extElem1 != null) {
			// The extension bytes go in first so that, after the reverse walk, they sit after the
			// root elements, where Decode looks for them.
			bytesEncoded = extElem1.Encode(buffer, false);
			totalBytes += bytesEncoded;
		}
		

		// encode remoteOfficeState
		bytesEncoded = remoteOfficeState.Encode(buffer, true);
		totalBytes += bytesEncoded;
		
		// encode u8sLinePhoneNumber
		bytesEncoded = u8sLinePhoneNumber.Encode(buffer, true);
		totalBytes += bytesEncoded;
		
		// encode u8sMonitorCrossRefID
		bytesEncoded = u8sMonitorCrossRefID.Encode(buffer, true);
		totalBytes += bytesEncoded;
		

		// encode tag
		if (explicitTagging) {
			// The returned total includes the header only when explicit tagging is requested; with
			// implicit tagging the caller writes its own tag around the content.
			totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
		}

		return totalBytes;
	}
	
	public override void Print(System.IO.TextWriter _out, String _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (u8sMonitorCrossRefID != null)
			u8sMonitorCrossRefID.Print(_out, "u8sMonitorCrossRefID", _level + 1);
		if (u8sLinePhoneNumber != null)
			u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level + 1);
		// Null elements are skipped, so printing an object straight after the default constructor
		// shows just the braces.
		if (remoteOfficeState != null)
			remoteOfficeState.Print(_out, "remoteOfficeState", _level + 1);
		if (extElem1 != null)
			extElem1.Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}

}	// CtiNotifyLineRemoteOfficeChangedArgument

/// <summary>
/// SEQUENCE of one UTF8String and a list of UTF8 strings, followed by extension data; both root
/// elements are required.
/// </summary>
public class AsnCtiNotifyLineSortOrderChangedArgument : Asn1Type {
	public Asn1UTF8String u8sMonitorCrossRefID;
	/// <summary>
	/// Decoded from a constructed universal SEQUENCE element; its entries are kept in the order
	/// they appear on the wire.
	/// </summary>
	public UTF8StringList u8sLineURISortOrder;
	public Asn1OpenExt extElem1;

	public AsnCtiNotifyLineSortOrderChangedArgument ()
	{
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}
	
	public AsnCtiNotifyLineSortOrderChangedArgument (Asn1UTF8String u8sMonitorCrossRefID_, UTF8StringList u8sLineURISortOrder_)
	{
		this.u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
		this.u8sLineURISortOrder = u8sLineURISortOrder_;
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}
	
	/// <summary>
	/// The identifier string is wrapped in a new Asn1UTF8String; the list reference is stored
	/// unchanged.
	/// </summary>
	public AsnCtiNotifyLineSortOrderChangedArgument(String u8sMonitorCrossRefID_, UTF8StringList u8sLineURISortOrder_)
	{
		this.u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
		this.u8sLineURISortOrder = u8sLineURISortOrder_;
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}
	
	public void Init ()
	{
		u8sMonitorCrossRefID = null;
		u8sLineURISortOrder = null;
		extElem1 = null;
	}

	/// <exception cref="Asn1Exception">An error occurred decoding this type.</exception>
	/// <exception cref="Asn1MissingRequiredException">A required element is missing.</exception>
	/// <exception cref="Asn1SeqOrderException">Sequence encoding out of order.</exception>
	/// <exception cref="System.IO.IOException">An I/O error occurred while decoding.</exception>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int tlvByteCount = explicitTagging ?
			MatchTag(buffer, Asn1Tag.SEQUENCE)
		:  implicitLength;
		
		Init();
		Asn1BerDecodeContext decodeCtxt = 
			new Asn1BerDecodeContext(buffer, tlvByteCount);
		
		IntHolder lenHolder = new IntHolder();
		if (decodeCtxt.MatchElemTag(0, 0, 12, lenHolder, false)) {
			u8sMonitorCrossRefID = new Asn1UTF8String();
			u8sMonitorCrossRefID.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);
		
		// The list's own Decode receives the content length taken from its tag, so it reads only
		// the bytes of its own element.
		if (decodeCtxt.MatchElemTag(0, 32, 16, lenHolder, false)) {
			u8sLineURISortOrder = new UTF8StringList();
			u8sLineURISortOrder.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);
		

		if (! decodeCtxt.Expired()) {
			Asn1Tag tag = buffer.PeekTag ();
			// Because the list carries a SEQUENCE tag, a second list-like element after the root
			// is rejected here rather than treated as an extension.
			if (tag.Equals(0, 0, 12) ||
			    tag.Equals(0, 32, 16))
				throw new Asn1SeqOrderException();

			extElem1 = new Asn1OpenExt();
			while (! decodeCtxt.Expired()) {
				extElem1.DecodeComponent (buffer);
			}
		}
		else extElem1 = null;
		

		if (explicitTagging && tlvByteCount == -9999) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	/// <exception cref="Asn1Exception">An error occurred encoding to the buffer.</exception>
	/// <exception cref="System.IO.IOException">An I/O error occurred while encoding.</exception>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		// The list is encoded before the identifier so the identifier ends up first, matching the
		// order Decode reads them.
		int totalBytes = 0;
		int bytesEncoded = 0;
		
		// encode extension
		if (extElem1 != null) {
			bytesEncoded = extElem1.Encode(buffer, false);
			totalBytes += bytesEncoded;
		}
		

		// encode u8sLineURISortOrder
		bytesEncoded = u8sLineURISortOrder.Encode(buffer, true);
		totalBytes += bytesEncoded;
		
		// encode u8sMonitorCrossRefID
		bytesEncoded = u8sMonitorCrossRefID.Encode(buffer, true);
		totalBytes += bytesEncoded;
		

		// encode tag
		if (explicitTagging) {
			// EncodeTagAndLength returns the header's byte count, which is added to the content
			// total.
			totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
		}

		return totalBytes;
	}
	
	public override void Print(System.IO.TextWriter _out, String _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (u8sMonitorCrossRefID != null)
			u8sMonitorCrossRefID.Print(_out, "u8sMonitorCrossRefID", _level + 1);
		if (u8sLineURISortOrder != null)
			u8sLineURISortOrder.Print(_out, "u8sLineURISortOrder", _level + 1);
		if (extElem1 != null)
			extElem1.Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}

}	// CtiNotifyLineSortOrderChangedArgument

/// <summary>
/// SEQUENCE of two UTF8String elements and an INTEGER, followed by extension data; all three root
/// elements are required.
/// </summary>
public class AsnCtiNotifyMakeCallResultArgument : Asn1Type {
	public Asn1UTF8String u8sLinePhoneNumber;
	public Asn1UTF8String u8sConnectionID;
	/// <summary>
	/// Holds the result as an ASN.1 INTEGER; the shown code places no range on it.
	/// </summary>
	public Asn1Integer success;
	public Asn1OpenExt extElem1;

	public AsnCtiNotifyMakeCallResultArgument ()
	{
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}
	
	public AsnCtiNotifyMakeCallResultArgument (Asn1UTF8String u8sLinePhoneNumber_, Asn1UTF8String u8sConnectionID_, Asn1Integer success_)
	{
		this.u8sLinePhoneNumber = u8sLinePhoneNumber_;
		this.u8sConnectionID = u8sConnectionID_;
		this.success = success_;
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}
	
	/// <summary>
	/// The long is wrapped in a new Asn1Integer and the strings in new Asn1UTF8String objects.
	/// </summary>
	public AsnCtiNotifyMakeCallResultArgument(String u8sLinePhoneNumber_, String u8sConnectionID_, long success_)
	{
		this.u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
		this.u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
		this.success = new Asn1Integer(success_);
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}
	
	public void Init ()
	{
		u8sLinePhoneNumber = null;
		u8sConnectionID = null;
		success = null;
		extElem1 = null;
	}

	/// <exception cref="Asn1Exception">An error occurred decoding this type.</exception>
	/// <exception cref="Asn1MissingRequiredException">A required element is missing.</exception>
	/// <exception cref="Asn1SeqOrderException">Sequence encoding out of order.</exception>
	/// <exception cref="System.IO.IOException">An I/O error occurred while decoding.</exception>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int tlvByteCount = explicitTagging ?
			MatchTag(buffer, Asn1Tag.SEQUENCE)
		:  implicitLength;
		
		Init();
		Asn1BerDecodeContext decodeCtxt = 
			new Asn1BerDecodeContext(buffer, tlvByteCount);
		
		IntHolder lenHolder = new IntHolder();
		if (decodeCtxt.MatchElemTag(0, 0, 12, lenHolder, false)) {
			u8sLinePhoneNumber = new Asn1UTF8String();
			u8sLinePhoneNumber.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);
		
		if (decodeCtxt.MatchElemTag(0, 0, 12, lenHolder, false)) {
			u8sConnectionID = new Asn1UTF8String();
			u8sConnectionID.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);
		
		// Class 0, form 0, number 2 is the universal primitive INTEGER tag.
		if (decodeCtxt.MatchElemTag(0, 0, 2, lenHolder, false)) {
			success = new Asn1Integer();
			success.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);
		

		if (! decodeCtxt.Expired()) {
			Asn1Tag tag = buffer.PeekTag ();
			// The checked tags are UTF8String and INTEGER, the two kinds of root element this type
			// has.
			if (tag.Equals(0, 0, 12) ||
			    tag.Equals(0, 0, 2))
				throw new Asn1SeqOrderException();

			extElem1 = new Asn1OpenExt();
			while (! decodeCtxt.Expired()) {
				extElem1.DecodeComponent (buffer);
			}
		}
		else extElem1 = null;
		

		if (explicitTagging && tlvByteCount == -9999) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	/// <exception cref="Asn1Exception">An error occurred encoding to the buffer.</exception>
	/// <exception cref="System.IO.IOException">An I/O error occurred while encoding.</exception>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totalBytes = 0;
		int bytesEncoded = 0;
		
		// encode extension
		if (extElem1 != null) {
			// Any extension data is written ahead of the INTEGER in the reverse walk, so it lands
			// after all root elements in the output.
			bytesEncoded = extElem1.Encode(buffer, false);
			totalBytes += bytesEncoded;
		}
		

		// encode success
		bytesEncoded = success.Encode(buffer, true);
		totalBytes += bytesEncoded;
		
		// encode u8sConnectionID
		bytesEncoded = u8sConnectionID.Encode(buffer, true);
		totalBytes += bytesEncoded;
		
		// encode u8sLinePhoneNumber
		bytesEncoded = u8sLinePhoneNumber.Encode(buffer, true);
		totalBytes += bytesEncoded;
		

		// encode tag
		if (explicitTagging) {
			// With explicit tagging the result counts header plus content; without it, only
			// content.
			totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
		}

		return totalBytes;
	}
	
	public override void Print(System.IO.TextWriter _out, String _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (u8sLinePhoneNumber != null)
			u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level + 1);
		if (u8sConnectionID != null)
			u8sConnectionID.Print(_out, "u8sConnectionID", _level + 1);
		if (success != null)
			success.Print(_out, "success", _level + 1);
		if (extElem1 != null)
			extElem1.Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}

}	// CtiNotifyMakeCallResultArgument

/// <summary>
/// SEQUENCE holding a single required UTF8String, followed by extension data.
/// </summary>
public class AsnCtiNotifyMonitorStoppedArgument : Asn1Type {
	public Asn1UTF8String u8sMonitorCrossRefID;
	public Asn1OpenExt extElem1;

	public AsnCtiNotifyMonitorStoppedArgument ()
	{
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}
	
	/// <summary>
	/// The given object is stored without a copy.
	/// </summary>
	public AsnCtiNotifyMonitorStoppedArgument (Asn1UTF8String u8sMonitorCrossRefID_)
	{
		this.u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}
	
	public AsnCtiNotifyMonitorStoppedArgument(String u8sMonitorCrossRefID_)
	{
		this.u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}
	
	public void Init ()
	{
		u8sMonitorCrossRefID = null;
		extElem1 = null;
	}

	/// <exception cref="Asn1Exception">An error occurred decoding this type.</exception>
	/// <exception cref="Asn1MissingRequiredException">A required element is missing.</exception>
	/// <exception cref="Asn1SeqOrderException">Sequence encoding out of order.</exception>
	/// <exception cref="System.IO.IOException">An I/O error occurred while decoding.</exception>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int tlvByteCount = explicitTagging ?
			MatchTag(buffer, Asn1Tag.SEQUENCE)
		:  implicitLength;
		
		Init();
		Asn1BerDecodeContext decodeCtxt = 
			new Asn1BerDecodeContext(buffer, tlvByteCount);
		
		IntHolder lenHolder = new IntHolder();
		// An empty sequence, or one starting with any other tag, fails here with
		// Asn1MissingRequiredException.
		if (decodeCtxt.MatchElemTag(0, 0, 12, lenHolder, false)) {
			u8sMonitorCrossRefID = new Asn1UTF8String();
			u8sMonitorCrossRefID.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);
		

		if (! decodeCtxt.Expired()) {
			Asn1Tag tag = buffer.PeekTag ();
			// A second UTF8String after the first is an ordering error, not extension data.
			if (tag.Equals(0, 0, 12))
				throw new Asn1SeqOrderException();

			extElem1 = new Asn1OpenExt();
			while (! decodeCtxt.Expired()) {
				extElem1.DecodeComponent (buffer);
			}
		}
		else extElem1 = null;
		

		if (explicitTagging && tlvByteCount == -9999) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	/// <exception cref="Asn1Exception">An error occurred encoding to the buffer.</exception>
	/// <exception cref="System.IO.IOException">An I/O error occurred while encoding.</exception>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totalBytes = 0;
		int bytesEncoded = 0;
		
		// encode extension
		if (extElem1 != null) {
			// The extension, when present, is written before the single identifier and so follows
			// it in the output.
			bytesEncoded = extElem1.Encode(buffer, false);
			totalBytes += bytesEncoded;
		}
		

		// encode u8sMonitorCrossRefID
		bytesEncoded = u8sMonitorCrossRefID.Encode(buffer, true);
		totalBytes += bytesEncoded;
		

		// encode tag
		if (explicitTagging) {
			// For an identifier "ab" with no extension and short-form lengths, the string is 4
			// bytes (tag, length 2, two octets) and the header adds 2, so Encode returns 6.
			totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
		}

		return totalBytes;
	}
	
	public override void Print(System.IO.TextWriter _out, String _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		// Prints at most two lines between the braces, the identifier and any extension.
		if (u8sMonitorCrossRefID != null)
			u8sMonitorCrossRefID.Print(_out, "u8sMonitorCrossRefID", _level + 1);
		if (extElem1 != null)
			extElem1.Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}

}	// CtiNotifyMonitorStoppedArgument

} // end namespace BradaZa
