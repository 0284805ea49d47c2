/*
 * Maps a BER SEQUENCE with no known components onto a single field that carries whatever extension
 * elements it holds, and encodes them back. Decode clears the field and then collects every
 * element up to the end of the sequence. Encode writes those elements and, with explicit tagging,
 * the SEQUENCE header.
 */
namespace BradaZa{


// This class represents an ASN.1 "SEQUENCE" type.

using System.IO;
using Com.Garlabex.Asn1.Runtime;

public class AsnBinaryTransferDownloadCompletedResult : Asn1Type {
	public Asn1OpenExt extElem1;
	
	/// <summary>Constructor</summary>
	public AsnBinaryTransferDownloadCompletedResult () {
 		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	/// <summary>Initialization routine</summary>
	public void Init () {
		extElem1 = null;
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)  {
		int implLen = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init ();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, implLen);

		IntHolder totalLen = new IntHolder();
		 
		// Since no root component is defined, any content at all is kept as extension data; an
		// empty sequence leaves extElem1 null.
		if (!context.Expired ()) {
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
	/// With extElem1 null and explicit tagging, the result is the two-byte header of an empty
	/// SEQUENCE; without tagging, 0 is returned.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)  {
		int encodedLength = 0;
		int totalLen = 0;

		if (extElem1 != null) {
		  totalLen = extElem1.Encode(buffer, false);
		  encodedLength += totalLen;
		}
		
		if (explicitTagging)  {
		   encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
		}
		
		return encodedLength;
	} // End of encode() method

	public override void Print (TextWriter _out, string _varName, int _level) {
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if(extElem1!=null) extElem1.Print (_out, "extElem1", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	} // End of print method

} // End of AsnBinaryTransferDownloadCompletedResult SEQUENCE class

} // End of BradaZa namespace
