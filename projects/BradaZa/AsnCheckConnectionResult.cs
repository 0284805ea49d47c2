/*
 * Carries the reply to a connection check: three UTF8 strings and two INTEGERs, all required and
 * in fixed order, followed by optional extension components. Decode clears the fields, then
 * matches each field's universal tag in turn, throwing Asn1MissingRequiredException at the first
 * one that is missing or out of place; leftovers go into extElem1. Encode writes the extension and
 * then the fields from last to first, adding the SEQUENCE header once the content length is known.
 * Print dumps each non-null field, indented one level below the sequence name.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa 
{
  
/** 
 * Definition:
 *  AsnCheckConnectionResult ::= SEQUENCE
 *   {
 *     u8sServerVersion      UTF8String,
 *     u8sProductVersion     UTF8String,
 *     iProtocolVersion      INTEGER,
 *     iOEMID                INTEGER,
 *     u8sCookie             UTF8String,
 *     ...
 *   }
 */

	
	[System.Runtime.InteropServices.ComVisible(false)]
#region CLASS AsnCheckConnectionResult
public class AsnCheckConnectionResult : Asn1Type {
	/// <summary>
	/// Server version, product version and cookie share UTF8String tag 12, so Decode tells them
	/// apart only by position.
	/// </summary>
	public Asn1UTF8String u8sServerVersion;
	public Asn1UTF8String u8sProductVersion;
	public Asn1Integer iProtocolVersion;
	public Asn1Integer iOEMID;
	public Asn1UTF8String u8sCookie;
	public Asn1OpenExt extElem1;

	//CONSTRUCTORS

	public AsnCheckConnectionResult () {
		SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
	}

	public AsnCheckConnectionResult (
		Asn1UTF8String u8sServerVersion_,
		Asn1UTF8String u8sProductVersion_,
		Asn1Integer iProtocolVersion_,
		Asn1Integer iOEMID_,
		Asn1UTF8String u8sCookie_
	)
	{
		u8sServerVersion = u8sServerVersion_;
		u8sProductVersion = u8sProductVersion_;
		iProtocolVersion = iProtocolVersion_;
		iOEMID = iOEMID_;
		u8sCookie = u8sCookie_;

		SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
	}

	/// <summary>
	/// Convenience constructor that wraps plain string and long values in their ASN.1 types.
	/// </summary>
	public AsnCheckConnectionResult (
		string u8sServerVersion_,
		string u8sProductVersion_,
		long iProtocolVersion_,
		long iOEMID_,
		string u8sCookie_
	)
	{
		u8sServerVersion = new Asn1UTF8String (u8sServerVersion_);
		u8sProductVersion = new Asn1UTF8String (u8sProductVersion_);
		iProtocolVersion = new Asn1Integer (iProtocolVersion_);
		iOEMID = new Asn1Integer (iOEMID_);
		u8sCookie = new Asn1UTF8String (u8sCookie_);

		SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
	}


	//METHODS

	public void Init()
	{
		u8sServerVersion = null;
		u8sProductVersion = null;
		iProtocolVersion = null;
		iOEMID = null;
		u8sCookie = null;
		extElem1 = null;
	}


	public override void Decode
		(Asn1BerDecodeBuffer buffer, bool explicitTagging,
		 int implicitLength)
		
	{
		int sequenceLength = explicitTagging ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Asn1BerDecodeContext context =
			new Asn1BerDecodeContext (buffer, sequenceLength);
		IntHolder elemLen = new IntHolder();

		// Tag 12 is UTF8String and tag 2 is INTEGER. Because the matches run strictly in
		// definition order, a message with the INTEGERs before the strings fails at this first
		// check.
		if (context.MatchElemTag (0, (short)0, 12, elemLen, false)) {
			u8sServerVersion = new Asn1UTF8String ();
			u8sServerVersion.Decode (buffer, true, elemLen.mValue);
		} else {
			throw new Asn1MissingRequiredException(buffer);
		}

		if (context.MatchElemTag (0, (short)0, 12, elemLen, false)) {
			u8sProductVersion = new Asn1UTF8String ();
			u8sProductVersion.Decode (buffer, true, elemLen.mValue);
		} else {
			throw new Asn1MissingRequiredException(buffer);
		}

		if (context.MatchElemTag (0, (short)0, 2, elemLen, false)) {
			iProtocolVersion = new Asn1Integer ();
			iProtocolVersion.Decode (buffer, true, elemLen.mValue);
		} else {
			throw new Asn1MissingRequiredException(buffer);
		}

		if (context.MatchElemTag (0, (short)0, 2, elemLen, false)) {
			iOEMID = new Asn1Integer ();
			iOEMID.Decode (buffer, true, elemLen.mValue);
		} else {
			throw new Asn1MissingRequiredException(buffer);
		}

		if (context.MatchElemTag (0, (short)0, 12, elemLen, false)) {
			u8sCookie = new Asn1UTF8String ();
			u8sCookie.Decode (buffer, true, elemLen.mValue);
		} else {
			throw new Asn1MissingRequiredException(buffer);
		}

		if (!context.Expired()) {
			Asn1Tag nextTag = buffer.PeekTag();

			// Any further UTF8String or INTEGER after the five root fields is rejected as an
			// ordering error instead of being taken as an extension; other tags fall through to
			// extElem1.
			if (nextTag.Equals (0, (short)0, 12) || nextTag.Equals (0, (short)0, 2)) {
				throw new Asn1SeqOrderException();
			}

			extElem1 = new Asn1OpenExt();
			while (!context.Expired()) {
				extElem1.DecodeComponent (buffer);
			}
		} else {
			extElem1 = null;
		}

		// When the sequence length is the -9999 value, an end-of-contents tag must follow the
		// content and is consumed here.
		if (explicitTagging && sequenceLength == -9999) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totalLength = 0;

		if (extElem1 != null) {
			int extElem1Length = extElem1.Encode (buffer, false);

			totalLength += extElem1Length;
		}

		int elemLength;
		// Fields are encoded from u8sCookie back to u8sServerVersion, the reverse of the
		// definition, with each returned length added to the total; any null field throws here.
		elemLength = u8sCookie.Encode (buffer, true);
		totalLength += elemLength;

		elemLength = iOEMID.Encode (buffer, true);
		totalLength += elemLength;

		elemLength = iProtocolVersion.Encode (buffer, true);
		totalLength += elemLength;

		elemLength = u8sProductVersion.Encode (buffer, true);
		totalLength += elemLength;

		elemLength = u8sServerVersion.Encode (buffer, true);
		totalLength += elemLength;

		if (explicitTagging) {
			// For example, five fields totalling 40 content bytes get a 2-byte header, making 42.
			totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
		}

		return totalLength;
	}


	public override void Print(System.IO.TextWriter _out, String _varName, int _level)
	{
		/* Check for null references */
		/* Print output according to the classes that were generated */

		Indent(_out, _level);
		_out.WriteLine (_varName + " {");

		// Null fields are skipped, so a partly built object still prints.
		if (u8sServerVersion != null) {
			u8sServerVersion.Print (_out, "u8sServerVersion", _level+1);
		}

		if (u8sProductVersion != null) {
			u8sProductVersion.Print (_out, "u8sProductVersion", _level+1);
		}

		if (iProtocolVersion != null) {
			iProtocolVersion.Print (_out, "iProtocolVersion", _level+1);
		}

		if (iOEMID != null) {
			iOEMID.Print (_out, "iOEMID", _level+1);
		}

		if (u8sCookie != null) {
			u8sCookie.Print (_out, "u8sCookie", _level+1);
		}

		if (extElem1 != null) {
			extElem1.Print (_out, "extElem1", _level+1);
		}

		Indent (_out, _level);
		_out.WriteLine ("}");
	}


}
#endregion CLASS AsnCheckConnectionResult

}
