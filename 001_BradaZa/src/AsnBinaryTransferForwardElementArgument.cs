/*
 * Maps a BER SEQUENCE holding one required UTF8String transfer ID plus any extension elements onto
 * public fields, and back. Decode clears the fields via Init, requires the ID first and then
 * gathers the remainder into extElem1. Encode writes the extension before the ID and the header
 * last, and Print lists whichever fields are set.
 */
namespace BradaZa{


// This class represents an ASN.1 "SEQUENCE" type.

using System.IO;
using Com.Garlabex.Asn1.Runtime;

public class AsnBinaryTransferForwardElementArgument : Asn1Type {
	public Asn1UTF8String u8sTransferID;
	public Asn1OpenExt extElem1;
	
	/// <summary>Constructor</summary>
	public AsnBinaryTransferForwardElementArgument () {
 		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	/// <summary>Constructor</summary>
	public AsnBinaryTransferForwardElementArgument (Asn1UTF8String u8sTransferID_) {
		u8sTransferID = u8sTransferID_;
 		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	/// <summary>Constructor</summary>
	public AsnBinaryTransferForwardElementArgument (string u8sTransferID_) {
		u8sTransferID = new Asn1UTF8String(u8sTransferID_);
 		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	/// <summary>Initialization routine</summary>
	public void Init () {
		u8sTransferID = null;
		extElem1 = null;
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)  {
		// Explicit tagging reads the SEQUENCE tag here; implicit callers supply the length,
		// possibly the indefinite marker.
		int implLen = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init ();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, implLen);

		IntHolder totalLen = new IntHolder();
		// The ID must come first; any other leading tag raises a missing-required error.
		if( context.MatchElemTag(0, 0, 12, totalLen, false) ) {
			u8sTransferID = new Asn1UTF8String(); 
			u8sTransferID.Decode(buffer, true, totalLen.mValue); 
		}
		else throw new Asn1MissingRequiredException(buffer);
		
		// A further UTF8String here would be a repeated ID, so it is treated as an ordering error
		// rather than as an extension.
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
		
		// An indefinite-length sequence must have its end-of-contents marker consumed so the
		// buffer ends after this value.
		if (explicitTagging && implLen == Asn1Tag.INDEFINITE_LENGTH)
		{
			MatchTag (buffer, Asn1Tag.EOC);
		}
	} // End of decode method

	/// <summary>
	/// u8sTransferID must be set before encoding. Example: a 4-byte encoded ID with no extensions
	/// gives 4 content bytes plus a 2-byte header, so 6 is returned.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)  {
		int encodedLength = 0;
		int totalLen = 0;

		if (extElem1 != null) {
		  totalLen = extElem1.Encode(buffer, false);
		  encodedLength += totalLen;
		}
		
		totalLen = 0; 
			totalLen += u8sTransferID.Encode(buffer, true); 
		encodedLength += totalLen; 
		
		if (explicitTagging)  {
		   encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
		}
		
		return encodedLength;
	} // End of encode() method

	public override void Print (TextWriter _out, string _varName, int _level) {
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if(u8sTransferID!=null) u8sTransferID.Print (_out, "u8sTransferID", _level + 1);
		if(extElem1!=null) extElem1.Print (_out, "extElem1", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	} // End of print method

} // End of AsnBinaryTransferForwardElementArgument SEQUENCE class

} // End of BradaZa namespace
