/*
 * Wraps a registration result as a BER SEQUENCE with one optional, context-tagged [0] INTEGER and
 * any unknown trailing components. Decode leaves the integer null when the first component is not
 * [0] and gathers everything else into extElem1. Encode writes the extensions, then the integer if
 * it is set, then an optional SEQUENCE header. Because every field is optional, an empty sequence
 * decodes cleanly to all nulls and encodes to zero content bytes.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{


public class AsnRankingRegisterSessionAgentResult : Asn1Type {
	public Asn1Integer iCumulatedAgentPoints;
  public Asn1OpenExt extElem1 = null;


  public AsnRankingRegisterSessionAgentResult () {
		SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
  }
  
  /// <summary>
  /// Both constructors store the points and set the same ranking key as the default constructor.
  /// </summary>
  public AsnRankingRegisterSessionAgentResult (Asn1Integer iCumulatedAgentPoints_)
  {
    iCumulatedAgentPoints = iCumulatedAgentPoints_;
		SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
  }
  
  public AsnRankingRegisterSessionAgentResult (long iCumulatedAgentPoints_)
  {
    iCumulatedAgentPoints = new Asn1Integer(iCumulatedAgentPoints_);
		SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
  }
  
  public void Init () {
	iCumulatedAgentPoints = null;
	extElem1 = null;
  }
  
  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
	int ReturnLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init();

    Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext (buffer, ReturnLength);
    IntHolder llenVal = new IntHolder ();

		// The [0] tag replaces the INTEGER tag, so the value is decoded without a tag and with the
		// matched length.
		if (lcxt.MatchElemTag (0x80, 0x00, (int)0x00000000, llenVal, true)) {
			this.iCumulatedAgentPoints = new Asn1Integer ();
			this.iCumulatedAgentPoints.Decode (buffer, false, llenVal.mValue);
		}

    if (!lcxt.Expired ()) {
      Asn1Tag tag = buffer.PeekTag ();

      // A second [0] component is a duplicate; for example [0], [0] decodes the first and throws
      // Asn1SeqOrderException on the second.
      if (tag.Equals (0x80, 0x00, 0x00000000)) {
        throw new Asn1SeqOrderException ();      // extensions should follow 
      }

      extElem1 = new Asn1OpenExt ();

      // All remaining components go into extElem1 until the sequence length is consumed.
      while (!lcxt.Expired ()) {
        extElem1.DecodeComponent (buffer);
      }
    }
    else extElem1 = null;

    if (explicitTagging && ReturnLength == -9999) // 7.3.6, 8.6
      MatchTag (buffer, Asn1Tag.EOC);
  }
  
  /// <summary>
  /// With no fields set, nothing is written unless explicitTagging is true, in which case only a
  /// SEQUENCE header with length 0 is written.
  /// </summary>
  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
	int totalEncodedLength = 0;
	int encodedLength;

    // Encode extensions if present
    if (extElem1 != null) {
      encodedLength = extElem1.Encode (buffer, false);
      totalEncodedLength += encodedLength;
    }

    // Encode optional component
		if (iCumulatedAgentPoints != null) {
			encodedLength = iCumulatedAgentPoints.Encode (buffer, false);
			totalEncodedLength += encodedLength;
			// Adds the [0] context tag and length in front of the untagged integer, matching
			// Decode.
			totalEncodedLength += buffer.EncodeTagAndLength (0x80, 0x00, 0x00000000, encodedLength);
		}

    // Encode tag and length if required (explicit tagging)
    if (explicitTagging) {
      totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
    }

    return totalEncodedLength;
  }

  public override void Print (TextWriter _out, String _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

		if (iCumulatedAgentPoints != null) iCumulatedAgentPoints.Print (_out, "iCumulatedAgentPoints", _level+1);
		if (extElem1 != null) extElem1.Print (_out, "extElem1", _level+1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }


} // end of class AsnRankingRegisterSessionAgentResult


} // namespace BradaZa
