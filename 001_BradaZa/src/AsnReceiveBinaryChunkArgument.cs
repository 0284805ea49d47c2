/*
 * Describes a request for one chunk of a binary transfer as a BER SEQUENCE of three required
 * components: a UTF8String transfer ID, an INTEGER data offset and an INTEGER chunk size, followed
 * by any unknown trailing components. Decode needs them in exactly this order, because the offset
 * and size share the INTEGER tag and only their position separates them. Encode writes them last
 * to first and then adds the SEQUENCE header.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{


public class AsnReceiveBinaryChunkArgument : Asn1Type {
	public Asn1UTF8String u8sTransferID;
	public Asn1Integer iDataOffset;
	public Asn1Integer iChunkSize;
  /// <summary>
  /// Unknown trailing components; null when Decode finds none.
  /// </summary>
  public Asn1OpenExt extElem1 = null;


  public AsnReceiveBinaryChunkArgument () {
		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
  }
  
  public AsnReceiveBinaryChunkArgument (Asn1UTF8String u8sTransferID_, Asn1Integer iDataOffset_, Asn1Integer iChunkSize_)
  {
    u8sTransferID = u8sTransferID_;
    iDataOffset = iDataOffset_;
    iChunkSize = iChunkSize_;
		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);

  }
  
  /// <summary>
  /// Builds fresh ASN.1 wrappers from plain values; the field order matches the object constructor.
  /// </summary>
  public AsnReceiveBinaryChunkArgument (System.String u8sTransferID_, long iDataOffset_, long iChunkSize_)
  {
    u8sTransferID = new Asn1UTF8String(u8sTransferID_);
    iDataOffset = new Asn1Integer(iDataOffset_);
    iChunkSize = new Asn1Integer(iChunkSize_);
		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);

  }
  
  /// <summary>
  /// Clears every field so a reused instance carries nothing over from an earlier Decode.
  /// </summary>
  public void Init () {
	u8sTransferID = null;
	iDataOffset = null;
	iChunkSize = null;
	extElem1 = null;
  }
  
  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
	// Takes the length from a SEQUENCE tag read here, or from the caller when the tag was handled
	// outside.
	int ReturnLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init();

    Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext (buffer, ReturnLength);
    IntHolder llenVal = new IntHolder ();

		if (lcxt.MatchElemTag (0x00, 0x00, (int)0x000c, llenVal, false)) {
			this.u8sTransferID = new Asn1UTF8String ();
			this.u8sTransferID.Decode (buffer, true, llenVal.mValue);
		}
		else
			throw new Asn1MissingRequiredException (buffer);

		// The first INTEGER after the transfer ID is always taken as the offset.
		if (lcxt.MatchElemTag (0x00, 0x00, (int)0x0002, llenVal, false)) {
			this.iDataOffset = new Asn1Integer ();
			this.iDataOffset.Decode (buffer, true, llenVal.mValue);
		}
		else
			throw new Asn1MissingRequiredException (buffer);

		// The second INTEGER is the chunk size; a sequence with only one INTEGER throws here.
		if (lcxt.MatchElemTag (0x00, 0x00, (int)0x0002, llenVal, false)) {
			this.iChunkSize = new Asn1Integer ();
			this.iChunkSize.Decode (buffer, true, llenVal.mValue);
		}
		else
			throw new Asn1MissingRequiredException (buffer);

    if (!lcxt.Expired ()) {
      // The next tag is checked against the known ones; for example ID, INTEGER, INTEGER, INTEGER
      // leaves a third INTEGER here and raises Asn1SeqOrderException instead of treating it as an
      // extension.
      Asn1Tag tag = buffer.PeekTag ();

      if (tag.Equals (0x00, 0x00, 0x000c) || tag.Equals (0x00, 0x00, 0x0002)) {
        throw new Asn1SeqOrderException ();      // extensions should follow 
      }

      extElem1 = new Asn1OpenExt ();

      // Everything else up to the end of the sequence is collected into extElem1.
      while (!lcxt.Expired ()) {
        extElem1.DecodeComponent (buffer);
      }
    }
    else extElem1 = null;

    // The closing EOC tag is read only for this length value from MatchTag.
    if (explicitTagging && ReturnLength == -9999) // 7.3.6, 8.6
      MatchTag (buffer, Asn1Tag.EOC);
  }
  
  /// <summary>
  /// All three required fields must be non-null, because they are encoded without checks; chunk
  /// size goes first so that the transfer ID ends up ahead of it in the order Decode reads.
  /// </summary>
  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
	int totalEncodedLength = 0;
	int encodedLength;

    // Encode extensions if present
    if (extElem1 != null) {
      encodedLength = extElem1.Encode (buffer, false);
      totalEncodedLength += encodedLength;
    }

    // Encode values of all fields
		encodedLength = iChunkSize.Encode(buffer, true);
		totalEncodedLength += encodedLength;

		encodedLength = iDataOffset.Encode(buffer, true);
		totalEncodedLength += encodedLength;

		encodedLength = u8sTransferID.Encode(buffer, true);
		totalEncodedLength += encodedLength;

    // Encode tag and length if required (explicit tagging)
    if (explicitTagging) {
      // The header is written after the contents so its length can cover them.
      totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
    }

    return totalEncodedLength;
  }

  /// <summary>
  /// Null fields are skipped, so a partly filled instance can still be printed.
  /// </summary>
  public override void Print (TextWriter _out, String _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

		if (u8sTransferID != null) u8sTransferID.Print (_out, "u8sTransferID", _level+1);
		if (iDataOffset != null) iDataOffset.Print (_out, "iDataOffset", _level+1);
		if (iChunkSize != null) iChunkSize.Print (_out, "iChunkSize", _level+1);
		if (extElem1 != null) extElem1.Print (_out, "extElem1", _level+1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }
} // end of class AsnReceiveBinaryChunkArgument


} // namespace BradaZa
