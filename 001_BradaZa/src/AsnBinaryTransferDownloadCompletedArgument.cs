/*
 * Maps a BER-encoded SEQUENCE onto public fields and back: a transfer ID string, a completion
 * flag, an optional error string and any unrecognised extension elements. Decode clears the fields
 * through Init and reads the components in their fixed order. It rejects a missing required
 * component and gathers trailing unknown elements into extElem1. Encode walks the same components
 * in reverse and adds the SEQUENCE header last, and Print writes the set fields as an indented
 * tree. Every constructor sets the runtime key from
 * _UC_Server_Access_Protocol_BinaryTransferValues.
 */
namespace BradaZa{


// This class represents an ASN.1 "SEQUENCE" type.

using System.IO;
using Com.Garlabex.Asn1.Runtime;

public class AsnBinaryTransferDownloadCompletedArgument : Asn1Type {
	public Asn1UTF8String u8sTransferID;
	public Asn1Boolean bDownloadCompleted;
	public Asn1UTF8String u8sDownloadError;
	/// <summary>
	/// Holds any components that follow the known ones; null when none were present, and when set
	/// they are written back by Encode.
	/// </summary>
	public Asn1OpenExt extElem1;
	
	/// <summary>Constructor</summary>
	public AsnBinaryTransferDownloadCompletedArgument () {
 		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	/// <summary>Constructor</summary>
	public AsnBinaryTransferDownloadCompletedArgument (Asn1UTF8String u8sTransferID_, Asn1Boolean bDownloadCompleted_, Asn1UTF8String u8sDownloadError_) {
		u8sTransferID = u8sTransferID_;
		bDownloadCompleted = bDownloadCompleted_;
		u8sDownloadError = u8sDownloadError_;
 		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	/// <summary>Constructor</summary>
	public AsnBinaryTransferDownloadCompletedArgument (Asn1UTF8String u8sTransferID_, Asn1Boolean bDownloadCompleted_) {
		u8sTransferID = u8sTransferID_;
		bDownloadCompleted = bDownloadCompleted_;
 		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	/// <summary>Constructor</summary>
	public AsnBinaryTransferDownloadCompletedArgument (string u8sTransferID_, bool bDownloadCompleted_, string u8sDownloadError_) {
		u8sTransferID = new Asn1UTF8String(u8sTransferID_);
		bDownloadCompleted = new Asn1Boolean(bDownloadCompleted_);
		u8sDownloadError = new Asn1UTF8String(u8sDownloadError_);
 		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	/// <summary>Constructor</summary>
	public AsnBinaryTransferDownloadCompletedArgument (string u8sTransferID_, bool bDownloadCompleted_) {
		u8sTransferID = new Asn1UTF8String(u8sTransferID_);
		bDownloadCompleted = new Asn1Boolean(bDownloadCompleted_);
 		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	/// <summary>Initialization routine</summary>
	public void Init () {
		// Clearing every field first means a reused instance never keeps a value from an earlier
		// decode, and an absent optional component stays null.
		u8sTransferID = null;
		bDownloadCompleted = null;
		u8sDownloadError = null;
		extElem1 = null;
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)  {
		// With explicit tagging the SEQUENCE tag is read here and its length, possibly the
		// indefinite marker, bounds the context; otherwise the caller has already consumed the tag
		// and passes the length in.
		int implLen = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init ();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, implLen);

		IntHolder totalLen = new IntHolder();
		// Universal tag 12 is UTF8String; the transfer ID is required, so any other tag in first
		// place throws.
		if( context.MatchElemTag(0, 0, 12, totalLen, false) ) {
			u8sTransferID = new Asn1UTF8String(); 
			u8sTransferID.Decode(buffer, true, totalLen.mValue); 
		}
		else throw new Asn1MissingRequiredException(buffer);
		// Universal tag 1 is BOOLEAN; the completion flag is required directly after the ID.
		if( context.MatchElemTag(0, 0, 1, totalLen, false) ) {
			bDownloadCompleted = new Asn1Boolean(); 
			bDownloadCompleted.Decode(buffer, true, totalLen.mValue); 
		}
		else throw new Asn1MissingRequiredException(buffer);
		// The error string is optional: if the next tag is not UTF8String nothing is consumed and
		// the field stays null.
		if( context.MatchElemTag(0, 0, 12, totalLen, false) ) {
			u8sDownloadError = new Asn1UTF8String(); 
			u8sDownloadError.Decode(buffer, true, totalLen.mValue); 
		}
		
		// Anything left inside the sequence is treated as extension data, but a UTF8String or
		// BOOLEAN here would be a known component out of place, such as a second flag, so it is
		// rejected instead of being stored as an extension.
		if (!context.Expired ()) {
			Asn1Tag peekedTag = buffer.PeekTag ();
			if (peekedTag.Equals(0, 0, 12) || peekedTag.Equals(0, 0, 1))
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
		
		// An indefinite-length sequence ends with an end-of-contents marker, which must be
		// consumed so the buffer ends up after this value.
		if (explicitTagging && implLen == Asn1Tag.INDEFINITE_LENGTH)
		{
			MatchTag (buffer, Asn1Tag.EOC);
		}
	} // End of decode method

	/// <summary>
	/// Components are handed to the buffer in reverse of their wire order, extension first and
	/// transfer ID last, and the header comes after them because it needs their summed length. Both
	/// required fields must be non-null. Example: a 5-byte transfer ID and a 3-byte flag with
	/// nothing optional give 8 content bytes plus a 2-byte SEQUENCE header, so 10 is returned.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)  {
		int encodedLength = 0;
		int totalLen = 0;

		if (extElem1 != null) {
		  // Passed false, so no tag is added around the stored extension elements.
		  totalLen = extElem1.Encode(buffer, false);
		  encodedLength += totalLen;
		}
		
		if (u8sDownloadError != null) {
		  totalLen = u8sDownloadError.Encode(buffer, true);
		  encodedLength += totalLen;
		}
		
		totalLen = bDownloadCompleted.Encode(buffer, true); 
		encodedLength += totalLen; 
		totalLen = u8sTransferID.Encode(buffer, true); 
		encodedLength += totalLen; 
		
		if (explicitTagging)  {
		   encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
		}
		
		return encodedLength;
	} // End of encode() method

	/// <summary>
	/// Null fields are skipped, so a value decoded without the optional string or extensions prints
	/// only what was present.
	/// </summary>
	public override void Print (TextWriter _out, string _varName, int _level) {
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if(u8sTransferID!=null) u8sTransferID.Print (_out, "u8sTransferID", _level + 1);
		if(bDownloadCompleted!=null) bDownloadCompleted.Print (_out, "bDownloadCompleted", _level + 1);
		if(u8sDownloadError!=null) u8sDownloadError.Print (_out, "u8sDownloadError", _level + 1);
		if(extElem1!=null) extElem1.Print (_out, "extElem1", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	} // End of print method

} // End of AsnBinaryTransferDownloadCompletedArgument SEQUENCE class

} // End of BradaZa namespace
