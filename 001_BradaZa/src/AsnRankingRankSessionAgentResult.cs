/*
 * Holds one agent's ranking result as a BER-encoded ASN.1 SEQUENCE: a UTF8String agent URI, two
 * INTEGER point values, an optional context-tagged [0] group ID and any unknown trailing
 * components. Decode reads the components in declared order inside an Asn1BerDecodeContext bounded
 * by the sequence length. Encode writes them in the opposite order, extensions first and the
 * SEQUENCE header last. Both depend on position, since the two point values share the INTEGER tag.
 * Print dumps the non-null fields as an indented tree.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{


public class AsnRankingRankSessionAgentResult : Asn1Type {
	public Asn1UTF8String u8sSessionAgentURI;
	public Asn1Integer iCurrentPoints;
	public Asn1Integer iCumulatedAgentPoints;
	public Asn1UTF8String u8sSessionGroupID;
  /// <summary>
  /// Holds every component found after the known fields; it stays null when Decode finds none, and
  /// Encode writes it only when it is non-null.
  /// </summary>
  public Asn1OpenExt extElem1 = null;


  public AsnRankingRankSessionAgentResult () {
		SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
  }
  
  public AsnRankingRankSessionAgentResult (Asn1UTF8String u8sSessionAgentURI_, Asn1Integer iCurrentPoints_, Asn1Integer iCumulatedAgentPoints_, Asn1UTF8String u8sSessionGroupID_)
  {
    u8sSessionAgentURI = u8sSessionAgentURI_;
    iCurrentPoints = iCurrentPoints_;
    iCumulatedAgentPoints = iCumulatedAgentPoints_;
    u8sSessionGroupID = u8sSessionGroupID_;
		SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);

  }
  
  /// <summary>
  /// Leaves u8sSessionGroupID null, so Encode omits the optional [0] component.
  /// </summary>
  public AsnRankingRankSessionAgentResult (Asn1UTF8String u8sSessionAgentURI_, Asn1Integer iCurrentPoints_, Asn1Integer iCumulatedAgentPoints_)
  {
    u8sSessionAgentURI = u8sSessionAgentURI_;
    iCurrentPoints = iCurrentPoints_;
    iCumulatedAgentPoints = iCumulatedAgentPoints_;
		SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);

  }
  
  /// <summary>
  /// Wraps plain string and long values in new ASN.1 objects; otherwise it matches the
  /// four-argument object constructor.
  /// </summary>
  public AsnRankingRankSessionAgentResult (System.String u8sSessionAgentURI_, long iCurrentPoints_, long iCumulatedAgentPoints_, System.String u8sSessionGroupID_)
  {
    u8sSessionAgentURI = new Asn1UTF8String(u8sSessionAgentURI_);
    iCurrentPoints = new Asn1Integer(iCurrentPoints_);
    iCumulatedAgentPoints = new Asn1Integer(iCumulatedAgentPoints_);
    u8sSessionGroupID = new Asn1UTF8String(u8sSessionGroupID_);
		SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);

  }
  
  public AsnRankingRankSessionAgentResult (System.String u8sSessionAgentURI_, long iCurrentPoints_, long iCumulatedAgentPoints_)
  {
    u8sSessionAgentURI = new Asn1UTF8String(u8sSessionAgentURI_);
    iCurrentPoints = new Asn1Integer(iCurrentPoints_);
    iCumulatedAgentPoints = new Asn1Integer(iCumulatedAgentPoints_);
		SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);

  }
  
  /// <summary>
  /// Clears all fields so a reused instance keeps nothing from an earlier Decode; optional parts
  /// that are not found stay null.
  /// </summary>
  public void Init () {
	u8sSessionAgentURI = null;
	iCurrentPoints = null;
	iCumulatedAgentPoints = null;
	u8sSessionGroupID = null;
	extElem1 = null;
  }
  
  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
	// With explicit tagging the SEQUENCE tag is consumed here and its length comes from the
	// buffer; otherwise the caller has already read a tag and passes the length in.
	int ReturnLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init();

    Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext (buffer, ReturnLength);
    IntHolder llenVal = new IntHolder ();

		// Tag 0x0c is the universal UTF8String tag; the agent URI must come first or Decode
		// throws.
		if (lcxt.MatchElemTag (0x00, 0x00, (int)0x000c, llenVal, false)) {
			this.u8sSessionAgentURI = new Asn1UTF8String ();
			this.u8sSessionAgentURI.Decode (buffer, true, llenVal.mValue);
		}
		else
			throw new Asn1MissingRequiredException (buffer);

		if (lcxt.MatchElemTag (0x00, 0x00, (int)0x0002, llenVal, false)) {
			this.iCurrentPoints = new Asn1Integer ();
			this.iCurrentPoints.Decode (buffer, true, llenVal.mValue);
		}
		else
			throw new Asn1MissingRequiredException (buffer);

		// This uses the same INTEGER tag as the previous match, so the first INTEGER always
		// becomes iCurrentPoints and the second iCumulatedAgentPoints; a sequence with only one
		// INTEGER throws here.
		if (lcxt.MatchElemTag (0x00, 0x00, (int)0x0002, llenVal, false)) {
			this.iCumulatedAgentPoints = new Asn1Integer ();
			this.iCumulatedAgentPoints.Decode (buffer, true, llenVal.mValue);
		}
		else
			throw new Asn1MissingRequiredException (buffer);

		// The context [0] tag replaces the UTF8String tag, so the inner Decode reads no tag and
		// uses the matched length; when the component is absent the field stays null.
		if (lcxt.MatchElemTag (0x80, 0x00, (int)0x00000000, llenVal, true)) {
			this.u8sSessionGroupID = new Asn1UTF8String ();
			this.u8sSessionGroupID.Decode (buffer, false, llenVal.mValue);
		}

    if (!lcxt.Expired ()) {
      // A remaining tag equal to any known component means a repeated or misplaced field, not an
      // extension; for example URI, INTEGER, INTEGER, INTEGER leaves a fourth INTEGER here and
      // raises Asn1SeqOrderException.
      Asn1Tag tag = buffer.PeekTag ();

      if (tag.Equals (0x00, 0x00, 0x000c) || tag.Equals (0x00, 0x00, 0x0002) || tag.Equals (0x80, 0x00, 0x00000000)) {
        throw new Asn1SeqOrderException ();      // extensions should follow 
      }

      extElem1 = new Asn1OpenExt ();

      // Each remaining component, whatever its tag, is appended to extElem1 until the sequence
      // length is used up.
      while (!lcxt.Expired ()) {
        extElem1.DecodeComponent (buffer);
      }
    }
    else extElem1 = null;

    // The closing EOC tag is read only when MatchTag returned this length value.
    if (explicitTagging && ReturnLength == -9999) // 7.3.6, 8.6
      MatchTag (buffer, Asn1Tag.EOC);
  }
  
  /// <summary>
  /// The three required fields must be set before this is called, because they are encoded without
  /// a null check; the return value is the sum of the lengths reported by each call.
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
		if (u8sSessionGroupID != null) {
			// The value is written without its own tag and then prefixed with the [0] context tag
			// and its content length, the form Decode expects.
			encodedLength = u8sSessionGroupID.Encode (buffer, false);
			totalEncodedLength += encodedLength;
			totalEncodedLength += buffer.EncodeTagAndLength (0x80, 0x00, 0x00000000, encodedLength);
		}

    // Encode values of all fields
		encodedLength = iCumulatedAgentPoints.Encode(buffer, true);
		totalEncodedLength += encodedLength;

		encodedLength = iCurrentPoints.Encode(buffer, true);
		totalEncodedLength += encodedLength;

		encodedLength = u8sSessionAgentURI.Encode(buffer, true);
		totalEncodedLength += encodedLength;

    // Encode tag and length if required (explicit tagging)
    if (explicitTagging) {
      // The header is added after the contents so it can carry their total length.
      totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
    }

    return totalEncodedLength;
  }

  /// <summary>
  /// Null fields are skipped, and children are printed one level deeper.
  /// </summary>
  public override void Print (TextWriter _out, String _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

		if (u8sSessionAgentURI != null) u8sSessionAgentURI.Print (_out, "u8sSessionAgentURI", _level+1);
		if (iCurrentPoints != null) iCurrentPoints.Print (_out, "iCurrentPoints", _level+1);
		if (iCumulatedAgentPoints != null) iCumulatedAgentPoints.Print (_out, "iCumulatedAgentPoints", _level+1);
		if (u8sSessionGroupID != null) u8sSessionGroupID.Print (_out, "u8sSessionGroupID", _level+1);
		if (extElem1 != null) extElem1.Print (_out, "extElem1", _level+1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }
} // end of class AsnRankingRankSessionAgentResult


} // namespace BradaZa
