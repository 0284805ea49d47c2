/*
 * Holds one presence record as an ASN.1 SEQUENCE and converts it to and from BER. Decode first
 * clears every field through Init. It then reads the required UTF8String contact id, then the
 * optional context-tagged components in ascending tag order, and keeps any unknown trailing
 * elements in extElem1. Encode walks the same components backward, each behind its context tag,
 * and wraps the result in a SEQUENCE header when explicit tagging is requested. Print writes the
 * populated fields as an indented tree, and all three methods treat a null field as absent.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnPresence : Asn1Type {
  /// <summary>
  /// The only required component: Decode throws when it is missing, and Encode writes it without a
  /// null check, so it must be set before encoding.
  /// </summary>
  public Asn1UTF8String		u8sContactId;
  public Asn1Integer		iPresenceState;
  public AsnNetDatabaseContact		asnRemoteContact;
  public AsnUserPropertyBag		asnUserPropertyBag;
  public Asn1Integer		iContactFeatureSet;
  public Asn1Integer		iStaticRights;
  public Asn1Integer		iMonitorAccessRights;
  public AsnAbsentState		asnAbsentState;
  public AsnCustomNote		asnCustomNote;
  public SEQAppointmentList		seqActualAppointments;
  public AsnAppointmentEntry		asnNextAppointment;
  public AsnPresenceLines		seqPhoneLines;
  public AsnPresenceCalls		seqCalls;
  public AsnPresenceForwards		seqLineForwards;
  public AsnContactCapabilities		asnContactCapabilities;
  public AsnClientCapabilitiesV2		asnContactCapabilitiesEx;
  public AsnActualUserDynamicRights		asnCurrentUserDynamicRights;
  public Asn1Integer		iStaticRights2;
  public AsnAgentState		asnAgentState;
  public AsnMonitorGroupingAttribute		asnMonitorGroupingAttribute;
  public AsnOptionalParameters		optionalParams;

  /// <summary>
  /// Collects elements found after the last known component whose tags match none of the known
  /// ones; Decode sets it to null when nothing is left over.
  /// </summary>
  public Asn1OpenExt		extElem1;

 
     
  /// <summary>
  /// Leaves every component null, so the contact id has to be assigned before Encode is called.
  /// </summary>
  public AsnPresence () {
    SetKey (_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
  }

  /// <summary>
  /// Stores the given objects as they are; any optional argument passed as null is left out when
  /// encoding.
  /// </summary>
  public AsnPresence (
  Asn1UTF8String		u8sContactId_

  ,Asn1Integer		iPresenceState_
  ,AsnNetDatabaseContact		asnRemoteContact_
  ,AsnUserPropertyBag		asnUserPropertyBag_
  ,Asn1Integer		iContactFeatureSet_
  ,Asn1Integer		iStaticRights_
  ,Asn1Integer		iMonitorAccessRights_
  ,AsnAbsentState		asnAbsentState_
  ,AsnCustomNote		asnCustomNote_
  ,SEQAppointmentList		seqActualAppointments_
  ,AsnAppointmentEntry		asnNextAppointment_
  ,AsnPresenceLines		seqPhoneLines_
  ,AsnPresenceCalls		seqCalls_
  ,AsnPresenceForwards		seqLineForwards_
  ,AsnContactCapabilities		asnContactCapabilities_
  ,AsnClientCapabilitiesV2		asnContactCapabilitiesEx_
  ,AsnActualUserDynamicRights		asnCurrentUserDynamicRights_
  ,Asn1Integer		iStaticRights2_
  ,AsnAgentState		asnAgentState_
  ,AsnMonitorGroupingAttribute		asnMonitorGroupingAttribute_
  ,AsnOptionalParameters		optionalParams_

  ) {
    u8sContactId = u8sContactId_;
    iPresenceState = iPresenceState_;
    asnRemoteContact = asnRemoteContact_;
    asnUserPropertyBag = asnUserPropertyBag_;
    iContactFeatureSet = iContactFeatureSet_;
    iStaticRights = iStaticRights_;
    iMonitorAccessRights = iMonitorAccessRights_;
    asnAbsentState = asnAbsentState_;
    asnCustomNote = asnCustomNote_;
    seqActualAppointments = seqActualAppointments_;
    asnNextAppointment = asnNextAppointment_;
    seqPhoneLines = seqPhoneLines_;
    seqCalls = seqCalls_;
    seqLineForwards = seqLineForwards_;
    asnContactCapabilities = asnContactCapabilities_;
    asnContactCapabilitiesEx = asnContactCapabilitiesEx_;
    asnCurrentUserDynamicRights = asnCurrentUserDynamicRights_;
    iStaticRights2 = iStaticRights2_;
    asnAgentState = asnAgentState_;
    asnMonitorGroupingAttribute = asnMonitorGroupingAttribute_;
    optionalParams = optionalParams_;

    SetKey (_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
  }

  /// <summary>
  /// Sets only the required contact id, so every optional component stays null and is omitted by
  /// Encode.
  /// </summary>
  public AsnPresence (
  Asn1UTF8String		u8sContactId_
  ) {
    u8sContactId = u8sContactId_;

    SetKey (_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
  }

  /// <summary>
  /// The five long arguments are wrapped in new Asn1Integer objects, so with this overload those
  /// integer components are never null and are always encoded, even when 0; only the object
  /// arguments can still be passed as null to omit them.
  /// </summary>
  public AsnPresence (
  String		u8sContactId_
 
  ,long		iPresenceState_
  ,AsnNetDatabaseContact		asnRemoteContact_
  ,AsnUserPropertyBag		asnUserPropertyBag_
  ,long		iContactFeatureSet_
  ,long		iStaticRights_
  ,long		iMonitorAccessRights_
  ,AsnAbsentState		asnAbsentState_
  ,AsnCustomNote		asnCustomNote_
  ,SEQAppointmentList		seqActualAppointments_
  ,AsnAppointmentEntry		asnNextAppointment_
  ,AsnPresenceLines		seqPhoneLines_
  ,AsnPresenceCalls		seqCalls_
  ,AsnPresenceForwards		seqLineForwards_
  ,AsnContactCapabilities		asnContactCapabilities_
  ,AsnClientCapabilitiesV2		asnContactCapabilitiesEx_
  ,AsnActualUserDynamicRights		asnCurrentUserDynamicRights_
  ,long		iStaticRights2_
  ,AsnAgentState		asnAgentState_
  ,AsnMonitorGroupingAttribute		asnMonitorGroupingAttribute_
  ,AsnOptionalParameters		optionalParams_

  ) {
    u8sContactId = new Asn1UTF8String (u8sContactId_);
    iPresenceState = new Asn1Integer (iPresenceState_);
    asnRemoteContact = asnRemoteContact_;
    asnUserPropertyBag = asnUserPropertyBag_;
    iContactFeatureSet = new Asn1Integer (iContactFeatureSet_);
    iStaticRights = new Asn1Integer (iStaticRights_);
    iMonitorAccessRights = new Asn1Integer (iMonitorAccessRights_);
    asnAbsentState = asnAbsentState_;
    asnCustomNote = asnCustomNote_;
    seqActualAppointments = seqActualAppointments_;
    asnNextAppointment = asnNextAppointment_;
    seqPhoneLines = seqPhoneLines_;
    seqCalls = seqCalls_;
    seqLineForwards = seqLineForwards_;
    asnContactCapabilities = asnContactCapabilities_;
    asnContactCapabilitiesEx = asnContactCapabilitiesEx_;
    asnCurrentUserDynamicRights = asnCurrentUserDynamicRights_;
    iStaticRights2 = new Asn1Integer (iStaticRights2_);
    asnAgentState = asnAgentState_;
    asnMonitorGroupingAttribute = asnMonitorGroupingAttribute_;
    optionalParams = optionalParams_;

    SetKey (_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
  }

  /// <summary>
  /// Wraps the string in an Asn1UTF8String and leaves all optional components absent.
  /// </summary>
  public AsnPresence (
      String		u8sContactId_
  ) {
    u8sContactId = new Asn1UTF8String (u8sContactId_);

    SetKey (_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
  }

  /// <summary>
  /// Resets every component, the extension included, to absent; Decode calls it first so values
  /// from an earlier decode cannot carry over into the new result.
  /// </summary>
  public void Init () {
    u8sContactId = null;
 
      iPresenceState = null;
      asnRemoteContact = null;
      asnUserPropertyBag = null;
      iContactFeatureSet = null;
      iStaticRights = null;
      iMonitorAccessRights = null;
      asnAbsentState = null;
      asnCustomNote = null;
      seqActualAppointments = null;
      asnNextAppointment = null;
      seqPhoneLines = null;
      seqCalls = null;
      seqLineForwards = null;
      asnContactCapabilities = null;
      asnContactCapabilitiesEx = null;
      asnCurrentUserDynamicRights = null;
      iStaticRights2 = null;
      asnAgentState = null;
      asnMonitorGroupingAttribute = null;
      optionalParams = null;

    extElem1 = null;

  }

  public override void Decode (
    Asn1BerDecodeBuffer		buffer,
    bool	explicitTagging,
    int			implicitLength)
        {

    int    length;
    Asn1BerDecodeContext context;
    IntHolder lenHolder = new IntHolder ();

    // With explicit tagging the outer SEQUENCE tag is read here and its length used; otherwise the
    // caller has already read the tag and passes the length in. Either value can be
    // INDEFINITE_LENGTH, which is handled at the end.
    length = explicitTagging ?
        		MatchTag (buffer,Asn1Tag.SEQUENCE) : implicitLength;
    Init ();

    // The context limits matching to this sequence's contents, so Expired reports when they are
    // used up.
    context = new Asn1BerDecodeContext (buffer, length);

    // The contact id carries its universal UTF8String tag (0,0,12) rather than a context tag and
    // is decoded with explicit tagging; any other first element rejects the whole sequence.
    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
				u8sContactId = new Asn1UTF8String ();
						u8sContactId.Decode (buffer, true, lenHolder.mValue);
    } else
      throw new Asn1MissingRequiredException (buffer);

    // Optional components follow as context tags [0] to [18] and then [99], each tried once in
    // this fixed order. An absent one is skipped and its field stays null from Init. The middle
    // argument is 0 for primitive integers and 32 for constructed types.
    if (context.MatchElemTag (128, 0, 0, lenHolder, true)) {
				iPresenceState = new Asn1Integer ();
						iPresenceState.Decode (buffer, false, lenHolder.mValue);
    }

    if (context.MatchElemTag (128, 32, 1, lenHolder, true)) {
						asnRemoteContact = new AsnNetDatabaseContact ();
						asnRemoteContact.Decode (buffer, false, lenHolder.mValue);
  						// A constructed component sent with indefinite length is closed by an
  						// end-of-contents marker, which is matched here before the next tag is
  						// tried; the primitive integers skip this step.
  						if (lenHolder.mValue == Asn1Tag.INDEFINITE_LENGTH) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    if (context.MatchElemTag (128, 32, 2, lenHolder, true)) {
						asnUserPropertyBag = new AsnUserPropertyBag ();
						asnUserPropertyBag.Decode (buffer, false, lenHolder.mValue);
  						if (lenHolder.mValue == Asn1Tag.INDEFINITE_LENGTH) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    if (context.MatchElemTag (128, 0, 3, lenHolder, true)) {
				iContactFeatureSet = new Asn1Integer ();
						iContactFeatureSet.Decode (buffer, false, lenHolder.mValue);
    }

    if (context.MatchElemTag (128, 0, 4, lenHolder, true)) {
				iStaticRights = new Asn1Integer ();
						iStaticRights.Decode (buffer, false, lenHolder.mValue);
    }

    if (context.MatchElemTag (128, 0, 5, lenHolder, true)) {
				iMonitorAccessRights = new Asn1Integer ();
						iMonitorAccessRights.Decode (buffer, false, lenHolder.mValue);
    }

    if (context.MatchElemTag (128, 32, 6, lenHolder, true)) {
						asnAbsentState = new AsnAbsentState ();
						asnAbsentState.Decode (buffer, false, lenHolder.mValue);
  						if (lenHolder.mValue == Asn1Tag.INDEFINITE_LENGTH) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    if (context.MatchElemTag (128, 32, 7, lenHolder, true)) {
						asnCustomNote = new AsnCustomNote ();
						asnCustomNote.Decode (buffer, false, lenHolder.mValue);
  						if (lenHolder.mValue == Asn1Tag.INDEFINITE_LENGTH) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    if (context.MatchElemTag (128, 32, 8, lenHolder, true)) {
						seqActualAppointments = new SEQAppointmentList ();
						seqActualAppointments.Decode (buffer, false, lenHolder.mValue);
  						if (lenHolder.mValue == Asn1Tag.INDEFINITE_LENGTH) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    if (context.MatchElemTag (128, 32, 9, lenHolder, true)) {
						asnNextAppointment = new AsnAppointmentEntry ();
						asnNextAppointment.Decode (buffer, false, lenHolder.mValue);
  						if (lenHolder.mValue == Asn1Tag.INDEFINITE_LENGTH) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    if (context.MatchElemTag (128, 32, 10, lenHolder, true)) {
						seqPhoneLines = new AsnPresenceLines ();
						seqPhoneLines.Decode (buffer, false, lenHolder.mValue);
  						if (lenHolder.mValue == Asn1Tag.INDEFINITE_LENGTH) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    if (context.MatchElemTag (128, 32, 11, lenHolder, true)) {
						seqCalls = new AsnPresenceCalls ();
						seqCalls.Decode (buffer, false, lenHolder.mValue);
  						if (lenHolder.mValue == Asn1Tag.INDEFINITE_LENGTH) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    if (context.MatchElemTag (128, 32, 12, lenHolder, true)) {
						seqLineForwards = new AsnPresenceForwards ();
						seqLineForwards.Decode (buffer, false, lenHolder.mValue);
  						if (lenHolder.mValue == Asn1Tag.INDEFINITE_LENGTH) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    if (context.MatchElemTag (128, 32, 13, lenHolder, true)) {
						asnContactCapabilities = new AsnContactCapabilities ();
						asnContactCapabilities.Decode (buffer, false, lenHolder.mValue);
  						if (lenHolder.mValue == Asn1Tag.INDEFINITE_LENGTH) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    if (context.MatchElemTag (128, 32, 14, lenHolder, true)) {
						asnContactCapabilitiesEx = new AsnClientCapabilitiesV2 ();
						asnContactCapabilitiesEx.Decode (buffer, false, lenHolder.mValue);
  						if (lenHolder.mValue == Asn1Tag.INDEFINITE_LENGTH) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    if (context.MatchElemTag (128, 32, 15, lenHolder, true)) {
						asnCurrentUserDynamicRights = new AsnActualUserDynamicRights ();
						asnCurrentUserDynamicRights.Decode (buffer, false, lenHolder.mValue);
  						if (lenHolder.mValue == Asn1Tag.INDEFINITE_LENGTH) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    // Primitive like the other integers, though it sits between constructed components [15] and
    // [17].
    if (context.MatchElemTag (128, 0, 16, lenHolder, true)) {
				iStaticRights2 = new Asn1Integer ();
						iStaticRights2.Decode (buffer, false, lenHolder.mValue);
    }

    if (context.MatchElemTag (128, 32, 17, lenHolder, true)) {
						asnAgentState = new AsnAgentState ();
						asnAgentState.Decode (buffer, false, lenHolder.mValue);
  						if (lenHolder.mValue == Asn1Tag.INDEFINITE_LENGTH) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    if (context.MatchElemTag (128, 32, 18, lenHolder, true)) {
						asnMonitorGroupingAttribute = new AsnMonitorGroupingAttribute ();
						asnMonitorGroupingAttribute.Decode (buffer, false, lenHolder.mValue);
  						if (lenHolder.mValue == Asn1Tag.INDEFINITE_LENGTH) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

  // [99] is the last known component; anything after it is either an ordering error or an
  // extension.
  if (context.MatchElemTag (128, 32, 99, lenHolder, true)) {
						optionalParams = new AsnOptionalParameters ();
						optionalParams.Decode (buffer, false, lenHolder.mValue);
  						if (lenHolder.mValue == Asn1Tag.INDEFINITE_LENGTH) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    // Contents remain after every known component has been tried.
    if (!context.Expired ()) {

Asn1Tag tagAtt0 = buffer.PeekTag();
// A leftover element carrying a known tag came out of order or was repeated. For example, after
// [5] has been read, a following [3] matches none of the later MatchElemTag calls and reaches this
// check, so it throws instead of being kept as an extension.
if (tagAtt0.Equals(0, 0, 12) || tagAtt0.Equals(128, 0, 0) || tagAtt0.Equals(128, 32, 1) || tagAtt0.Equals(128, 32, 2) || tagAtt0.Equals(128, 0, 3) || tagAtt0.Equals(128, 0, 4) || tagAtt0.Equals(128, 0, 5) || tagAtt0.Equals(128, 32, 6) || tagAtt0.Equals(128, 32, 7) || tagAtt0.Equals(128, 32, 8) || tagAtt0.Equals(128, 32, 9) || tagAtt0.Equals(128, 32, 10) || tagAtt0.Equals(128, 32, 11) || tagAtt0.Equals(128, 32, 12) || tagAtt0.Equals(128, 32, 13) || tagAtt0.Equals(128, 32, 14) || tagAtt0.Equals(128, 32, 15) || tagAtt0.Equals(128, 0, 16) || tagAtt0.Equals(128, 32, 17) || tagAtt0.Equals(128, 32, 18) || tagAtt0.Equals(128, 32, 99))
  throw new Asn1SeqOrderException();

      // Unknown elements are kept; each DecodeComponent call takes one element until the sequence
      // length is used up.
      extElem1 = new Asn1OpenExt ();

      while (!context.Expired ()) {

      extElem1.DecodeComponent (buffer);

      } 
    }
    else 
        	extElem1 = null;
    // An indefinite-length outer SEQUENCE read with explicit tagging ends with its own
    // end-of-contents marker, which is consumed last.
    if (explicitTagging && length == Asn1Tag.INDEFINITE_LENGTH) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  /// <summary>
  /// Returns the total number of bytes written, including every tag and length header.
  /// </summary>
  public override int Encode (
    Asn1BerEncodeBuffer		buffer,
    bool	explicitTagging)
        {
    int totalBytesEncoded = 0;
    int bytesEncoded;

		/* encode sequence components in reverse order */

    if (extElem1 != null) {
      // Extensions are written first so that they come after [99] in the output, which is where
      // Decode looks for them.
      bytesEncoded = extElem1.Encode (buffer, false);
      totalBytesEncoded += bytesEncoded;
     }

   if (optionalParams != null) {

      // Each component is encoded without its own tag and then prefixed with its context tag and
      // the length just returned. For example, a 3-byte optionalParams body adds 3 plus its header
      // size to the total.
      bytesEncoded = optionalParams.Encode (buffer, false);

      totalBytesEncoded += bytesEncoded;
      totalBytesEncoded += buffer.EncodeTagAndLength (128, 32, 99, bytesEncoded);
    } 

   if (asnMonitorGroupingAttribute != null) {

      bytesEncoded = asnMonitorGroupingAttribute.Encode (buffer, false);

      totalBytesEncoded += bytesEncoded;
      totalBytesEncoded += buffer.EncodeTagAndLength (128, 32, 18, bytesEncoded);
    } 

   if (asnAgentState != null) {

      bytesEncoded = asnAgentState.Encode (buffer, false);

      totalBytesEncoded += bytesEncoded;
      totalBytesEncoded += buffer.EncodeTagAndLength (128, 32, 17, bytesEncoded);
    } 

   if (iStaticRights2 != null) {

      bytesEncoded = iStaticRights2.Encode (buffer, false);

      totalBytesEncoded += bytesEncoded;
      // Uses primitive form 0, matching how Decode expects tag [16].
      totalBytesEncoded += buffer.EncodeTagAndLength (128, 0, 16, bytesEncoded);
    } 

   if (asnCurrentUserDynamicRights != null) {

      bytesEncoded = asnCurrentUserDynamicRights.Encode (buffer, false);

      totalBytesEncoded += bytesEncoded;
      totalBytesEncoded += buffer.EncodeTagAndLength (128, 32, 15, bytesEncoded);
    } 

   if (asnContactCapabilitiesEx != null) {

      bytesEncoded = asnContactCapabilitiesEx.Encode (buffer, false);

      totalBytesEncoded += bytesEncoded;
      totalBytesEncoded += buffer.EncodeTagAndLength (128, 32, 14, bytesEncoded);
    } 

   if (asnContactCapabilities != null) {

      bytesEncoded = asnContactCapabilities.Encode (buffer, false);

      totalBytesEncoded += bytesEncoded;
      totalBytesEncoded += buffer.EncodeTagAndLength (128, 32, 13, bytesEncoded);
    } 

   if (seqLineForwards != null) {

      bytesEncoded = seqLineForwards.Encode (buffer, false);

      totalBytesEncoded += bytesEncoded;
      totalBytesEncoded += buffer.EncodeTagAndLength (128, 32, 12, bytesEncoded);
    } 

   if (seqCalls != null) {

      bytesEncoded = seqCalls.Encode (buffer, false);

      totalBytesEncoded += bytesEncoded;
      totalBytesEncoded += buffer.EncodeTagAndLength (128, 32, 11, bytesEncoded);
    } 

   if (seqPhoneLines != null) {

      bytesEncoded = seqPhoneLines.Encode (buffer, false);

      totalBytesEncoded += bytesEncoded;
      totalBytesEncoded += buffer.EncodeTagAndLength (128, 32, 10, bytesEncoded);
    } 

   if (asnNextAppointment != null) {

      bytesEncoded = asnNextAppointment.Encode (buffer, false);

      totalBytesEncoded += bytesEncoded;
      totalBytesEncoded += buffer.EncodeTagAndLength (128, 32, 9, bytesEncoded);
    } 

   if (seqActualAppointments != null) {

      bytesEncoded = seqActualAppointments.Encode (buffer, false);

      totalBytesEncoded += bytesEncoded;
      totalBytesEncoded += buffer.EncodeTagAndLength (128, 32, 8, bytesEncoded);
    } 

   if (asnCustomNote != null) {

      bytesEncoded = asnCustomNote.Encode (buffer, false);

      totalBytesEncoded += bytesEncoded;
      totalBytesEncoded += buffer.EncodeTagAndLength (128, 32, 7, bytesEncoded);
    } 

   if (asnAbsentState != null) {

      bytesEncoded = asnAbsentState.Encode (buffer, false);

      totalBytesEncoded += bytesEncoded;
      totalBytesEncoded += buffer.EncodeTagAndLength (128, 32, 6, bytesEncoded);
    } 

   if (iMonitorAccessRights != null) {

      bytesEncoded = iMonitorAccessRights.Encode (buffer, false);

      totalBytesEncoded += bytesEncoded;
      totalBytesEncoded += buffer.EncodeTagAndLength (128, 0, 5, bytesEncoded);
    } 

   if (iStaticRights != null) {

      bytesEncoded = iStaticRights.Encode (buffer, false);

      totalBytesEncoded += bytesEncoded;
      totalBytesEncoded += buffer.EncodeTagAndLength (128, 0, 4, bytesEncoded);
    } 

   if (iContactFeatureSet != null) {

      bytesEncoded = iContactFeatureSet.Encode (buffer, false);

      totalBytesEncoded += bytesEncoded;
      totalBytesEncoded += buffer.EncodeTagAndLength (128, 0, 3, bytesEncoded);
    } 

   if (asnUserPropertyBag != null) {

      bytesEncoded = asnUserPropertyBag.Encode (buffer, false);

      totalBytesEncoded += bytesEncoded;
      totalBytesEncoded += buffer.EncodeTagAndLength (128, 32, 2, bytesEncoded);
    } 

   if (asnRemoteContact != null) {

      bytesEncoded = asnRemoteContact.Encode (buffer, false);

      totalBytesEncoded += bytesEncoded;
      totalBytesEncoded += buffer.EncodeTagAndLength (128, 32, 1, bytesEncoded);
    } 

   if (iPresenceState != null) {

      bytesEncoded = iPresenceState.Encode (buffer, false);

      totalBytesEncoded += bytesEncoded;
      totalBytesEncoded += buffer.EncodeTagAndLength (128, 0, 0, bytesEncoded);
    } 

    // Written last so that it comes first in the output. It keeps its own UTF8String tag to match
    // Decode, and because it has no null check a missing contact id fails here.
    bytesEncoded = u8sContactId.Encode (buffer, true);

    totalBytesEncoded += bytesEncoded;
    if (explicitTagging) {
      // The SEQUENCE length covers totalBytesEncoded, which already includes every component's
      // header.
      totalBytesEncoded += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalBytesEncoded);
    }

    return totalBytesEncoded;
  }

  /// <summary>
  /// Writes the name and an opening brace at _level, each non-null component at _level + 1 so
  /// nested types indent further, then a closing brace at _level.
  /// </summary>
  public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (u8sContactId != null) u8sContactId.Print (_out, "u8sContactId", _level + 1);
 

    if (iPresenceState != null) iPresenceState.Print (_out, "iPresenceState", _level + 1);
    if (asnRemoteContact != null) asnRemoteContact.Print (_out, "asnRemoteContact", _level + 1);
    if (asnUserPropertyBag != null) asnUserPropertyBag.Print (_out, "asnUserPropertyBag", _level + 1);
    if (iContactFeatureSet != null) iContactFeatureSet.Print (_out, "iContactFeatureSet", _level + 1);
    if (iStaticRights != null) iStaticRights.Print (_out, "iStaticRights", _level + 1);
    if (iMonitorAccessRights != null) iMonitorAccessRights.Print (_out, "iMonitorAccessRights", _level + 1);
    if (asnAbsentState != null) asnAbsentState.Print (_out, "asnAbsentState", _level + 1);
    if (asnCustomNote != null) asnCustomNote.Print (_out, "asnCustomNote", _level + 1);
    if (seqActualAppointments != null) seqActualAppointments.Print (_out, "seqActualAppointments", _level + 1);
    if (asnNextAppointment != null) asnNextAppointment.Print (_out, "asnNextAppointment", _level + 1);
    if (seqPhoneLines != null) seqPhoneLines.Print (_out, "seqPhoneLines", _level + 1);
    if (seqCalls != null) seqCalls.Print (_out, "seqCalls", _level + 1);
    if (seqLineForwards != null) seqLineForwards.Print (_out, "seqLineForwards", _level + 1);
    if (asnContactCapabilities != null) asnContactCapabilities.Print (_out, "asnContactCapabilities", _level + 1);
    if (asnContactCapabilitiesEx != null) asnContactCapabilitiesEx.Print (_out, "asnContactCapabilitiesEx", _level + 1);
    if (asnCurrentUserDynamicRights != null) asnCurrentUserDynamicRights.Print (_out, "asnCurrentUserDynamicRights", _level + 1);
    if (iStaticRights2 != null) iStaticRights2.Print (_out, "iStaticRights2", _level + 1);
    if (asnAgentState != null) asnAgentState.Print (_out, "asnAgentState", _level + 1);
    if (asnMonitorGroupingAttribute != null) asnMonitorGroupingAttribute.Print (_out, "asnMonitorGroupingAttribute", _level + 1);
    if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);

    // Printed last, as in the encoded order.
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }
} // end of class AsnPresence


} // end of namespace
