/*
 * Maps one presence record to and from a BER-encoded ASN.1 SEQUENCE and prints it as indented
 * text. Decode reads six required elements in fixed order, then up to eight optional elements
 * marked by context-specific tags [0] to [7]. Anything left after those is gathered as unknown
 * extension data in extElem1. Encode walks the same elements in reverse and returns the byte
 * count. Print writes each non-null field one indent level deeper than the record.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

using BradaZa;


namespace BradaZa
{

  public class AsnPresenceState : Asn1Type
  {

    /// <summary>
    /// The first six fields are required: Decode throws if any is missing and Encode dereferences
    /// them without a null check. The eight fields from seqPhoneLines on are optional, and null
    /// means the element is absent on the wire.
    /// </summary>
    public AsnContactID contactID;
    public Asn1Integer iPresenceState;
    public Asn1Integer iContactFeatureSet;
    public AsnNetDatabaseContact asnRemoteContact;
    public Asn1Integer iContactConnectionState;
    public Asn1UTF8String u8sAdditionalConnectionInfo;
    public AsnContactPhoneLines seqPhoneLines;
    public AsnSystemTime utcAbsentStartTime;
    public AsnSystemTime utcAbsentEndTime;
    public Asn1UTF8String u8sAbsentReason;
    public Asn1UTF8String u8sAbsentMessage;
    public Asn1UTF8String u8sNote;
    public SEQAppointmentList appointmentEntryList;
    public AsnAppointmentEntry asnNextAppointment;

    /// <summary>
    /// Holds the raw bytes of any trailing elements that the known tags do not cover, so they can
    /// be written out again by Encode. It is null when nothing follows the last known element.
    /// </summary>
    public Asn1OpenExt extElem1;
    public AsnPresenceState()
    {
      // Each constructor passes the same runtime key to SetKey, so objects built by any overload
      // share that setup.
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    public AsnPresenceState(AsnContactID contactID_, Asn1Integer iPresenceState_, Asn1Integer iContactFeatureSet_, AsnNetDatabaseContact asnRemoteContact_, Asn1Integer iContactConnectionState_, Asn1UTF8String u8sAdditionalConnectionInfo_, AsnContactPhoneLines seqPhoneLines_, AsnSystemTime utcAbsentStartTime_, AsnSystemTime utcAbsentEndTime_, Asn1UTF8String u8sAbsentReason_, Asn1UTF8String u8sAbsentMessage_, Asn1UTF8String u8sNote_, SEQAppointmentList appointmentEntryList_, AsnAppointmentEntry asnNextAppointment_)
    {
      contactID = contactID_;
      iPresenceState = iPresenceState_;
      iContactFeatureSet = iContactFeatureSet_;
      asnRemoteContact = asnRemoteContact_;
      iContactConnectionState = iContactConnectionState_;
      u8sAdditionalConnectionInfo = u8sAdditionalConnectionInfo_;
      seqPhoneLines = seqPhoneLines_;
      utcAbsentStartTime = utcAbsentStartTime_;
      utcAbsentEndTime = utcAbsentEndTime_;
      u8sAbsentReason = u8sAbsentReason_;
      u8sAbsentMessage = u8sAbsentMessage_;
      u8sNote = u8sNote_;
      appointmentEntryList = appointmentEntryList_;
      asnNextAppointment = asnNextAppointment_;
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    /// <summary>
    /// Leaves all eight optional fields null, so Encode omits every optional element for an object
    /// built this way.
    /// </summary>
    public AsnPresenceState(AsnContactID contactID_, Asn1Integer iPresenceState_, Asn1Integer iContactFeatureSet_, AsnNetDatabaseContact asnRemoteContact_, Asn1Integer iContactConnectionState_, Asn1UTF8String u8sAdditionalConnectionInfo_)
    {
      contactID = contactID_;
      iPresenceState = iPresenceState_;
      iContactFeatureSet = iContactFeatureSet_;
      asnRemoteContact = asnRemoteContact_;
      iContactConnectionState = iContactConnectionState_;
      u8sAdditionalConnectionInfo = u8sAdditionalConnectionInfo_;
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    /// <summary>
    /// Wraps the plain string, long and double arguments in new runtime objects. The remote
    /// contact, phone lines, appointment list and next appointment are stored as the references
    /// passed in. This overload always creates the absent-time, reason, message and note wrappers,
    /// so those four optional elements are non-null and Encode writes them.
    /// </summary>
    public AsnPresenceState(String contactID_, long iPresenceState_, long iContactFeatureSet_, AsnNetDatabaseContact asnRemoteContact_, long iContactConnectionState_, String u8sAdditionalConnectionInfo_, AsnContactPhoneLines seqPhoneLines_, double utcAbsentStartTime_, double utcAbsentEndTime_, String u8sAbsentReason_, String u8sAbsentMessage_, String u8sNote_, SEQAppointmentList appointmentEntryList_, AsnAppointmentEntry asnNextAppointment_)
    {
      contactID = new AsnContactID(contactID_);
      iPresenceState = new Asn1Integer(iPresenceState_);
      iContactFeatureSet = new Asn1Integer(iContactFeatureSet_);
      asnRemoteContact = asnRemoteContact_;
      iContactConnectionState = new Asn1Integer(iContactConnectionState_);
      u8sAdditionalConnectionInfo = new Asn1UTF8String(u8sAdditionalConnectionInfo_);
      seqPhoneLines = seqPhoneLines_;
      utcAbsentStartTime = new AsnSystemTime(utcAbsentStartTime_);
      utcAbsentEndTime = new AsnSystemTime(utcAbsentEndTime_);
      u8sAbsentReason = new Asn1UTF8String(u8sAbsentReason_);
      u8sAbsentMessage = new Asn1UTF8String(u8sAbsentMessage_);
      u8sNote = new Asn1UTF8String(u8sNote_);
      appointmentEntryList = appointmentEntryList_;
      asnNextAppointment = asnNextAppointment_;
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    /// <summary>
    /// Same wrapping as the longer primitive overload, but all optional fields stay null.
    /// </summary>
    public AsnPresenceState(String contactID_, long iPresenceState_, long iContactFeatureSet_, AsnNetDatabaseContact asnRemoteContact_, long iContactConnectionState_, String u8sAdditionalConnectionInfo_)
    {
      contactID = new AsnContactID(contactID_);
      iPresenceState = new Asn1Integer(iPresenceState_);
      iContactFeatureSet = new Asn1Integer(iContactFeatureSet_);
      asnRemoteContact = asnRemoteContact_;
      iContactConnectionState = new Asn1Integer(iContactConnectionState_);
      u8sAdditionalConnectionInfo = new Asn1UTF8String(u8sAdditionalConnectionInfo_);
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    /// <summary>
    /// Clears every field, including extElem1. Decode calls this first, so a reused object keeps no
    /// values from an earlier decode, even if decoding stops early with an exception.
    /// </summary>
    public void Init()
    {
      contactID = null;
      iPresenceState = null;
      iContactFeatureSet = null;
      asnRemoteContact = null;
      iContactConnectionState = null;
      u8sAdditionalConnectionInfo = null;
      seqPhoneLines = null;
      utcAbsentStartTime = null;
      utcAbsentEndTime = null;
      u8sAbsentReason = null;
      u8sAbsentMessage = null;
      u8sNote = null;
      appointmentEntryList = null;
      asnNextAppointment = null;
      extElem1 = null;
    }
    /*
     * Decodes AsnPresenceState from the Asn1BerDecodeBuffer input stream. If the parameter
     * explicitTagging is set to true then it is expected that the
     * identifier octets for this type will be decoded from the input
     * stream. If it is set to false then the identifier octets are
     * assumed to have been already decoded.
     */
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
                        int implicitLength)
    {
      // With explicit tagging the SEQUENCE tag is read here and its content length is returned.
      // Otherwise the caller has already read the tag and passes the length in.
      int vlen = explicitTagging ?
        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init();
      // The context limits element matching to vlen bytes of content. Expired() later reports when
      // those bytes are used up.
      Asn1BerDecodeContext ctxt = new Asn1BerDecodeContext(buffer, vlen);
      IntHolder lenHolder = new IntHolder();

      // The three numbers are BER tag class, form and number. Universal class (0), primitive form
      // (0) and tag 12 is the UTF8String tag, which the contact ID must carry.
      if (ctxt.MatchElemTag(0, 0, 12, lenHolder, false))
      {
        contactID = new AsnContactID();
        ((Asn1Type)contactID).Decode(buffer, true, lenHolder.mValue);
      }
      else
      throw (new Asn1MissingRequiredException(buffer));

      // Universal tag 2 is INTEGER. The presence state, feature set and connection state are told
      // apart only by their position, so these three matches must stay in this order.
      if (ctxt.MatchElemTag(0, 0, 2, lenHolder, false))
      {
        iPresenceState = new Asn1Integer();
        ((Asn1Type)iPresenceState).Decode(buffer, true, lenHolder.mValue);
      }
      else
      throw (new Asn1MissingRequiredException(buffer));

      if (ctxt.MatchElemTag(0, 0, 2, lenHolder, false))
      {
        iContactFeatureSet = new Asn1Integer();
        ((Asn1Type)iContactFeatureSet).Decode(buffer, true, lenHolder.mValue);
      }
      else
      throw (new Asn1MissingRequiredException(buffer));

      // Class 0, constructed form 32 and tag 16 make up a universal SEQUENCE, which the remote
      // contact must be.
      if (ctxt.MatchElemTag(0, 32, 16, lenHolder, false))
      {
        asnRemoteContact = new AsnNetDatabaseContact();
        asnRemoteContact.Decode(buffer, true, lenHolder.mValue);
      }
      else
      throw (new Asn1MissingRequiredException(buffer));

      if (ctxt.MatchElemTag(0, 0, 2, lenHolder, false))
      {
        iContactConnectionState = new Asn1Integer();
        ((Asn1Type)iContactConnectionState).Decode(buffer, true, lenHolder.mValue);
      }
      else
      throw (new Asn1MissingRequiredException(buffer));

      if (ctxt.MatchElemTag(0, 0, 12, lenHolder, false))
      {
        u8sAdditionalConnectionInfo = new Asn1UTF8String();
        ((Asn1Type)u8sAdditionalConnectionInfo).Decode(buffer, true, lenHolder.mValue);
      }
      else
      throw (new Asn1MissingRequiredException(buffer));

      // Class 128 is context-specific and tag number 0 is the phone lines' implicit tag. Because
      // the tag is implicit, the inner type decodes with explicitTagging false and only receives
      // the length. If no [0] is found, the field stays null and decoding moves on to the next
      // optional tag.
      if (ctxt.MatchElemTag(128, 32, 0, lenHolder, true))
      {
        seqPhoneLines = new AsnContactPhoneLines();
        seqPhoneLines.Decode(buffer, false, lenHolder.mValue);
        // For an indefinite length the constructed [0] element ends with an end-of-contents
        // marker. The marker must be consumed here, or the next tag match would read it instead of
        // the following element.
        if (lenHolder.mValue == Asn1Type.INDEFINITE_LENGTH)
         MatchTag(buffer, Asn1Tag.EOC);
      }
      else
        seqPhoneLines = null;

      // Tags [1] to [5] are primitive (form 0), so each value is decoded straight from the given
      // length. Only the constructed [0], [6] and [7] elements check for an end-of-contents
      // marker.
      if (ctxt.MatchElemTag(128, 0, 1, lenHolder, true))
      {
        utcAbsentStartTime = new AsnSystemTime();
        ((Asn1Type)utcAbsentStartTime).Decode(buffer, false, lenHolder.mValue);
      }
      else
        utcAbsentStartTime = null;

      if (ctxt.MatchElemTag(128, 0, 2, lenHolder, true))
      {
        utcAbsentEndTime = new AsnSystemTime();
        ((Asn1Type)utcAbsentEndTime).Decode(buffer, false, lenHolder.mValue);
      }
      else
        utcAbsentEndTime = null;

      if (ctxt.MatchElemTag(128, 0, 3, lenHolder, true))
      {
        u8sAbsentReason = new Asn1UTF8String();
        ((Asn1Type)u8sAbsentReason).Decode(buffer, false, lenHolder.mValue);
      }
      else
        u8sAbsentReason = null;

      if (ctxt.MatchElemTag(128, 0, 4, lenHolder, true))
      {
        u8sAbsentMessage = new Asn1UTF8String();
        ((Asn1Type)u8sAbsentMessage).Decode(buffer, false, lenHolder.mValue);
      }
      else
        u8sAbsentMessage = null;

      if (ctxt.MatchElemTag(128, 0, 5, lenHolder, true))
      {
        u8sNote = new Asn1UTF8String();
        ((Asn1Type)u8sNote).Decode(buffer, false, lenHolder.mValue);
      }
      else
        u8sNote = null;

      if (ctxt.MatchElemTag(128, 32, 6, lenHolder, true))
      {
        appointmentEntryList = new SEQAppointmentList();
        appointmentEntryList.Decode(buffer, false, lenHolder.mValue);
        if (lenHolder.mValue == Asn1Type.INDEFINITE_LENGTH)
         MatchTag(buffer, Asn1Tag.EOC);
      }
      else
        appointmentEntryList = null;

      if (ctxt.MatchElemTag(128, 32, 7, lenHolder, true))
      {
        asnNextAppointment = new AsnAppointmentEntry();
        asnNextAppointment.Decode(buffer, false, lenHolder.mValue);
        if (lenHolder.mValue == Asn1Type.INDEFINITE_LENGTH)
         MatchTag(buffer, Asn1Tag.EOC);
      }
      else
        asnNextAppointment = null;

      /* Handle extension elements, if present. */

      if (ctxt.Expired() == false)
      {

        // A leftover element that carries any known tag means the elements arrived out of order
        // rather than as an extension. For example, a second [3] after [7] raises
        // Asn1SeqOrderException instead of being kept as extension data.
        Asn1Tag tag = buffer.PeekTag();
        if (tag.Equals(0, 0, 12) ||
            tag.Equals(0, 0, 2) ||
            tag.Equals(0, 32, 16) ||
            tag.Equals(128, 32, 0) ||
            tag.Equals(128, 0, 1) ||
            tag.Equals(128, 0, 2) ||
            tag.Equals(128, 0, 3) ||
            tag.Equals(128, 0, 4) ||
            tag.Equals(128, 0, 5) ||
            tag.Equals(128, 32, 6) ||
            tag.Equals(128, 32, 7) )
        {
          throw (new Asn1SeqOrderException());
        }
        // Every remaining component, each with its own tag, length and contents, is appended to
        // extElem1 until the content length runs out.
        extElem1 = new Asn1OpenExt();
        /* Collect all open fields (ie. typeid+length+data) */
        while (ctxt.Expired() == false)
        {
          extElem1.DecodeComponent(buffer);
        }
      }
      else
        extElem1 = null;

      // An explicitly tagged SEQUENCE of indefinite length ends with its own end-of-contents
      // marker. That marker is read only after all elements, extensions included, are consumed.
      if (explicitTagging && vlen == Asn1Type.INDEFINITE_LENGTH)
        MatchTag(buffer, Asn1Tag.EOC);
    }
    /*
     * Encodes AsnPresenceState to the Asn1BerEncodeBuffer output stream. If the parameter
     * explicitTagging is set to true then identifier octets for this type
     * will also be encoded. If it is set to false then only the length
     * and contents octets will be encoded.
     */
    override public int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {

      // Elements are encoded last-to-first, and each tag and length is encoded after its contents.
      // The buffer therefore fills from the end backward, so the finished bytes read in
      // declaration order with each tag before its value.
      int totalLength = 0;
      int llen;

      /* Encode the extension elements, if present: */
      if (extElem1 != null)
      {
        // The extension bytes already carry their own tags, so no wrapper tag is added here. They
        // are encoded first so they appear last in the output.
        llen = extElem1.Encode(buffer, false);
        totalLength += llen;
      }

      if (asnNextAppointment != null)
      {
        // Optional values are encoded without their own tag. The context-specific tag and the
        // length llen are then placed before them, so the element carries only the implicit tag
        // [7] that Decode matches.
        llen = asnNextAppointment.Encode(buffer, false);
        totalLength += llen;
        totalLength += buffer.EncodeTagAndLength(128, 32, 7, llen);
      }

      if (appointmentEntryList != null)
      {
        llen = appointmentEntryList.Encode(buffer, false);
        totalLength += llen;
        totalLength += buffer.EncodeTagAndLength(128, 32, 6, llen);
      }

      if (u8sNote != null)
      {
        llen = u8sNote.Encode(buffer, false);
        totalLength += llen;
        totalLength += buffer.EncodeTagAndLength(128, 0, 5, llen);
      }

      if (u8sAbsentMessage != null)
      {
        llen = u8sAbsentMessage.Encode(buffer, false);
        totalLength += llen;
        totalLength += buffer.EncodeTagAndLength(128, 0, 4, llen);
      }

      if (u8sAbsentReason != null)
      {
        llen = u8sAbsentReason.Encode(buffer, false);
        totalLength += llen;
        totalLength += buffer.EncodeTagAndLength(128, 0, 3, llen);
      }

      if (utcAbsentEndTime != null)
      {
        llen = utcAbsentEndTime.Encode(buffer, false);
        totalLength += llen;
        totalLength += buffer.EncodeTagAndLength(128, 0, 2, llen);
      }

      if (utcAbsentStartTime != null)
      {
        llen = utcAbsentStartTime.Encode(buffer, false);
        totalLength += llen;
        totalLength += buffer.EncodeTagAndLength(128, 0, 1, llen);
      }

      if (seqPhoneLines != null)
      {
        llen = seqPhoneLines.Encode(buffer, false);
        totalLength += llen;
        totalLength += buffer.EncodeTagAndLength(128, 32, 0, llen);
      }

      // Required elements are encoded with explicitTagging true, so each writes its own universal
      // tag. This mirrors Decode, which matches those universal tags directly.
      llen = u8sAdditionalConnectionInfo.Encode(buffer, true);
      totalLength += llen;

      llen = iContactConnectionState.Encode(buffer, true);
      totalLength += llen;

      llen = asnRemoteContact.Encode(buffer, true);
      totalLength += llen;

      llen = iContactFeatureSet.Encode(buffer, true);
      totalLength += llen;

      llen = iPresenceState.Encode(buffer, true);
      totalLength += llen;

      llen = contactID.Encode(buffer, true);
      totalLength += llen;

  

      // With explicitTagging false the caller adds its own tag, so only the element bytes are
      // counted. For example, elements totalling 40 bytes get a one-byte SEQUENCE tag and a
      // one-byte short-form length, so 42 is returned.
      if (explicitTagging)
      {
        totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
          totalLength);
      }
      return totalLength;
    }/*
    * Prints the value of this AsnPresenceState instance in a human readable form.
    */
    override public void Print(TextWriter _out, String _varName, int _level)
    {
      // Print writes the opening brace at the current level and each present field at _level + 1.
      // Null fields, including absent optional ones, are skipped rather than printed as empty.
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (contactID != null)
        ((Asn1Type)contactID).Print(_out, "contactID", _level + 1);
      if (iPresenceState != null)
        ((Asn1Type)iPresenceState).Print(_out, "iPresenceState", _level + 1);
      if (iContactFeatureSet != null)
        ((Asn1Type)iContactFeatureSet).Print(_out, "iContactFeatureSet", _level + 1);
      if (asnRemoteContact != null)
        asnRemoteContact.Print(_out, "asnRemoteContact", _level + 1);
      if (iContactConnectionState != null)
        ((Asn1Type)iContactConnectionState).Print(_out, "iContactConnectionState", _level + 1);
      if (u8sAdditionalConnectionInfo != null)
        ((Asn1Type)u8sAdditionalConnectionInfo).Print(_out, "u8sAdditionalConnectionInfo", _level + 1);
      if (seqPhoneLines != null)
        seqPhoneLines.Print(_out, "seqPhoneLines", _level + 1);
      if (utcAbsentStartTime != null)
        ((Asn1Type)utcAbsentStartTime).Print(_out, "utcAbsentStartTime", _level + 1);
      if (utcAbsentEndTime != null)
        ((Asn1Type)utcAbsentEndTime).Print(_out, "utcAbsentEndTime", _level + 1);
      if (u8sAbsentReason != null)
        ((Asn1Type)u8sAbsentReason).Print(_out, "u8sAbsentReason", _level + 1);
      if (u8sAbsentMessage != null)
        ((Asn1Type)u8sAbsentMessage).Print(_out, "u8sAbsentMessage", _level + 1);
      if (u8sNote != null)
        ((Asn1Type)u8sNote).Print(_out, "u8sNote", _level + 1);
      if (appointmentEntryList != null)
        appointmentEntryList.Print(_out, "appointmentEntryList", _level + 1);
      if (asnNextAppointment != null)
        asnNextAppointment.Print(_out, "asnNextAppointment", _level + 1);
      // Extension data prints last, matching where it sits in the decoded stream.
      if (extElem1 != null)
        ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
