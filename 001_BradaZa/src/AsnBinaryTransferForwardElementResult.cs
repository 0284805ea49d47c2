/*
 * Maps a BER SEQUENCE onto public fields and back: two required UTF8String transfer IDs, the
 * original then the forwarded one, plus any extension elements. Both IDs share universal tag 12,
 * so only their position tells them apart. Decode assigns the first string to u8sOrigTransferID
 * and the second to u8sForwardTransferID, and Encode writes them in the matching reverse order.
 * Init clears all fields before each decode, and Print shows only the ones that are set.
 */
namespace BradaZa{


// This class represents an ASN.1 "SEQUENCE" type.

using System.IO;
using Com.Garlabex.Asn1.Runtime;

public class AsnBinaryTransferForwardElementResult : Asn1Type {
	public Asn1UTF8String u8sOrigTransferID;
	public Asn1UTF8String u8sForwardTransferID;
	public Asn1OpenExt extElem1;
	
	/// <summary>Constructor</summary>
	public AsnBinaryTransferForwardElementResult () {
 		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	/// <summary>Constructor</summary>
	public AsnBinaryTransferForwardElementResult (Asn1UTF8String u8sOrigTransferID_, Asn1UTF8String u8sForwardTransferID_) {
		u8sOrigTransferID = u8sOrigTransferID_;
		u8sForwardTransferID = u8sForwardTransferID_;
 		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	/// <summary>Constructor</summary>
	public AsnBinaryTransferForwardElementResult (string u8sOrigTransferID_, string u8sForwardTransferID_) {
		u8sOrigTransferID = new Asn1UTF8String(u8sOrigTransferID_);
		u8sForwardTransferID = new Asn1UTF8String(u8sForwardTransferID_);
 		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	/// <summary>Initialization routine</summary>
	public void Init () {
		u8sOrigTransferID = null;
		u8sForwardTransferID = null;
		extElem1 = null;
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)  {
		// Explicit tagging consumes the SEQUENCE tag here; otherwise the caller passes the length
		// already read.
		int implLen = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init ();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, implLen);

		IntHolder totalLen = new IntHolder();
		// The first UTF8String is always taken as the original ID; if it is missing, decoding
		// throws.
		if( context.MatchElemTag(0, 0, 12, totalLen, false) ) {
			u8sOrigTransferID = new Asn1UTF8String(); 
			u8sOrigTransferID.Decode(buffer, true, totalLen.mValue); 
		}
		else throw new Asn1MissingRequiredException(buffer);
		// The second UTF8String is the forwarded ID, so a sequence holding only one string fails
		// here.
		if( context.MatchElemTag(0, 0, 12, totalLen, false) ) {
			u8sForwardTransferID = new Asn1UTF8String(); 
			u8sForwardTransferID.Decode(buffer, true, totalLen.mValue); 
		}
		else throw new Asn1MissingRequiredException(buffer);
		
		// A third UTF8String would be an out-of-place root component and raises an ordering error;
		// other tags are kept as extensions until the sequence ends.
		if (!context.Expired ()) {
			Asn1Tag peekedTag = buffer.PeekTag ();
			if (peekedTag.Equals(0, 0, 12))
			{
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt(); 
			while (!context.Expired ()) {
				extElem1.DecodeComponent (buffer);
			}
		}
		else
			extElem1 = null;
		
		// An indefinite-length sequence must have its end-of-contents marker consumed here.
		if (explicitTagging && implLen == Asn1Tag.INDEFINITE_LENGTH)
		{
			MatchTag (buffer, Asn1Tag.EOC);
		}
	} // End of decode method

	/// <summary>
	/// The forwarded ID is handed to the buffer before the original so that, once the header is
	/// prefixed, the original comes first, as Decode expects. Both IDs must be non-null. Example:
	/// IDs of 6 and 8 encoded bytes with no extensions total 14, plus a 2-byte header, so 16 is
	/// returned.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)  {
		int encodedLength = 0;
		int totalLen = 0;

		if (extElem1 != null) {
		  totalLen = extElem1.Encode(buffer, false);
		  encodedLength += totalLen;
		}
		
		totalLen = u8sForwardTransferID.Encode(buffer, true); 
		encodedLength += totalLen; 
		totalLen = u8sOrigTransferID.Encode(buffer, true); 
		encodedLength += totalLen; 
		
		if (explicitTagging)  {
		   encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
		}
		
		return encodedLength;
	} // End of encode() method

	/// <summary>
	/// Null fields are skipped, so a partly filled instance prints only the fields that are set.
	/// </summary>
	public override void Print (TextWriter _out, string _varName, int _level) {
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if(u8sOrigTransferID!=null) u8sOrigTransferID.Print (_out, "u8sOrigTransferID", _level + 1);
		if(u8sForwardTransferID!=null) u8sForwardTransferID.Print (_out, "u8sForwardTransferID", _level + 1);
		if(extElem1!=null) extElem1.Print (_out, "extElem1", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	} // End of print method

} // End of AsnBinaryTransferForwardElementResult SEQUENCE class

} // End of BradaZa namespace
