/*
 * Carries a ranking registration request as a BER SEQUENCE: a required INTEGER register type, an
 * optional context-tagged [0] agent URI, an optional [1] group ID and any unknown trailing
 * components. Decode matches the components strictly in that order and throws when the integer is
 * missing. It collects whatever follows into extElem1, unless a known tag shows up again out of
 * place. Encode writes the same components last to first and then adds the SEQUENCE header when
 * explicit tagging is asked for.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{


public class AsnRankingRegisterSessionAgentArgument : Asn1Type {
	public Asn1Integer iRegisterType;
	public Asn1UTF8String u8sAgentURI;
	public Asn1UTF8String u8sGroupID;
  /// <summary>
  /// Holds unknown trailing components; it stays null unless Decode finds some or a caller sets it.
  /// </summary>
  public Asn1OpenExt extElem1 = null;


  public AsnRankingRegisterSessionAgentArgument () {
		SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
  }
  
  public AsnRankingRegisterSessionAgentArgument (Asn1Integer iRegisterType_, Asn1UTF8String u8sAgentURI_, Asn1UTF8String u8sGroupID_)
  {
    iRegisterType = iRegisterType_;
    u8sAgentURI = u8sAgentURI_;
    u8sGroupID = u8sGroupID_;
		SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);

  }
  
  /// <summary>
  /// Only the register type is set; both optional strings stay null and Encode omits them.
  /// </summary>
  public AsnRankingRegisterSessionAgentArgument (Asn1Integer iRegisterType_)
  {
    iRegisterType = iRegisterType_;
		SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
  }
  
  public AsnRankingRegisterSessionAgentArgument (long iRegisterType_, System.String u8sAgentURI_, System.String u8sGroupID_)
  {
    iRegisterType = new Asn1Integer(iRegisterType_);
    u8sAgentURI = new Asn1UTF8String(u8sAgentURI_);
    u8sGroupID = new Asn1UTF8String(u8sGroupID_);
		SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);

  }
  
  public AsnRankingRegisterSessionAgentArgument (long iRegisterType_)
  {
    iRegisterType = new Asn1Integer(iRegisterType_);
		SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
  }
  
  /// <summary>
  /// Resets every field so that nothing from an earlier Decode survives.
  /// </summary>
  public void Init () {
	iRegisterType = null;
	u8sAgentURI = null;
	u8sGroupID = null;
	extElem1 = null;
  }
  
  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
	int ReturnLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init();

    Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext (buffer, ReturnLength);
    IntHolder llenVal = new IntHolder ();

		// The universal INTEGER tag must come first; without it Decode throws
		// Asn1MissingRequiredException.
		if (lcxt.MatchElemTag (0x00, 0x00, (int)0x0002, llenVal, false)) {
			this.iRegisterType = new Asn1Integer ();
			this.iRegisterType.Decode (buffer, true, llenVal.mValue);
		}
		else
			throw new Asn1MissingRequiredException (buffer);

		// The context [0] tag replaces the UTF8String tag, so the inner Decode reads no tag and
		// uses the matched length.
		if (lcxt.MatchElemTag (0x80, 0x00, (int)0x00000000, llenVal, true)) {
			this.u8sAgentURI = new Asn1UTF8String ();
			this.u8sAgentURI.Decode (buffer, false, llenVal.mValue);
		}

		// Matched only after the [0] check, so [1] followed by [0] decodes the group ID and then
		// fails the order check below on the [0] tag.
		if (lcxt.MatchElemTag (0x80, 0x00, (int)0x00000001, llenVal, true)) {
			this.u8sGroupID = new Asn1UTF8String ();
			this.u8sGroupID.Decode (buffer, false, llenVal.mValue);
		}

    if (!lcxt.Expired ()) {
      Asn1Tag tag = buffer.PeekTag ();

      // A known tag here means a duplicated or misplaced component, so it is rejected rather than
      // kept as an extension.
      if (tag.Equals (0x00, 0x00, 0x0002) || tag.Equals (0x80, 0x00, 0x00000000) || tag.Equals (0x80, 0x00, 0x00000001)) {
        throw new Asn1SeqOrderException ();      // extensions should follow 
      }

      extElem1 = new Asn1OpenExt ();

      // Every component left inside the sequence length is decoded into extElem1, whatever its
      // tag.
      while (!lcxt.Expired ()) {
        extElem1.DecodeComponent (buffer);
      }
    }
    else extElem1 = null;

    // The closing EOC tag is consumed only for this length value from MatchTag.
    if (explicitTagging && ReturnLength == -9999) // 7.3.6, 8.6
      MatchTag (buffer, Asn1Tag.EOC);
  }
  
  /// <summary>
  /// iRegisterType must be non-null, because it is encoded without a check; the optional strings
  /// are written only when present, in reverse of Decode's order.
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
		if (u8sGroupID != null) {
			encodedLength = u8sGroupID.Encode (buffer, false);
			totalEncodedLength += encodedLength;
			// Prefixes the untagged value with the [1] context tag and its length, the form Decode
			// matches.
			totalEncodedLength += buffer.EncodeTagAndLength (0x80, 0x00, 0x00000001, encodedLength);
		}

    // Encode optional component
		if (u8sAgentURI != null) {
			encodedLength = u8sAgentURI.Encode (buffer, false);
			totalEncodedLength += encodedLength;
			totalEncodedLength += buffer.EncodeTagAndLength (0x80, 0x00, 0x00000000, encodedLength);
		}

    // Encode values of all fields
		encodedLength = iRegisterType.Encode(buffer, true);
		totalEncodedLength += encodedLength;

    // Encode tag and length if required (explicit tagging)
    if (explicitTagging) {
      // The header comes last because its length covers all the content written above.
      totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
    }

    return totalEncodedLength;
  }

  /// <summary>
  /// Prints only the non-null fields, each one level deeper than the enclosing braces.
  /// </summary>
  public override void Print (TextWriter _out, String _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

		if (iRegisterType != null) iRegisterType.Print (_out, "iRegisterType", _level+1);
		if (u8sAgentURI != null) u8sAgentURI.Print (_out, "u8sAgentURI", _level+1);
		if (u8sGroupID != null) u8sGroupID.Print (_out, "u8sGroupID", _level+1);
		if (extElem1 != null) extElem1.Print (_out, "extElem1", _level+1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }
} // end of class AsnRankingRegisterSessionAgentArgument


} // namespace BradaZa
