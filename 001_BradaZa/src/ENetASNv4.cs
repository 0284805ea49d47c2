/*
 * Maps four BER-encoded ASN.1 structures onto objects: two task-search option sequences, a list of
 * tasks, an error-code enumeration and a line-forward notification argument. Each sequence type
 * decodes by reading its SEQUENCE header when tagging is explicit, then matching each component's
 * universal tag in declared order, and collects any trailing components into an open extension.
 * Encoding walks the same components from last to first and only afterwards writes the tag and
 * length, so the encode buffer grows toward its front. Print walks the fields top-down to give an
 * indented text dump.
 */
using System;
using System.Collections;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
  /// <summary>
  /// Task search options made of a flag set, an entry limit, a start-date window and owner names.
  /// Decode requires all five, and Encode reads all five without null checks, so each must be set
  /// before encoding.
  /// </summary>
  public class AsnNetDatabaseTaskFindOptions : Asn1Type
  {
    /// <summary>
    /// Carried under universal tag 3 (BIT STRING), the only component with that tag here.
    /// </summary>
    public AsnNetDatabaseTaskFindFlags bsFlags;
    public Asn1Integer iMaxNumEntries;
    /// <summary>
    /// Both dates travel under universal tag 9 (REAL), so the two are told apart only by their
    /// position in the sequence.
    /// </summary>
    public AsnSystemTime stUTCStartDateFrom;
    public AsnSystemTime stUTCStartDateTo;
    /// <summary>
    /// The one constructed component (SEQUENCE, form 32) among the five.
    /// </summary>
    public UTF8StringList u8slistOwnerNames;

    /// <summary>
    /// Holds any components that follow the five known ones, kept undecoded so they are written
    /// back out unchanged by Encode; null when there are none.
    /// </summary>
    public Asn1OpenExt extElem1;

    /// <summary>
    /// Leaves every field null; Decode fills them in.
    /// </summary>
    public AsnNetDatabaseTaskFindOptions() {
      this.SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
    }
    
    public AsnNetDatabaseTaskFindOptions
    (
     AsnNetDatabaseTaskFindFlags bsFlags_,
     Asn1Integer iMaxNumEntries_,
     AsnSystemTime stUTCStartDateFrom_,
     AsnSystemTime stUTCStartDateTo_,
     UTF8StringList u8slistOwnerNames_
    )
    {
      this.bsFlags = bsFlags_;
      this.iMaxNumEntries = iMaxNumEntries_;
      this.stUTCStartDateFrom = stUTCStartDateFrom_;
      this.stUTCStartDateTo = stUTCStartDateTo_;
      this.u8slistOwnerNames = u8slistOwnerNames_;
      this.SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
    }

    /// <summary>
    /// Wraps plain values into their ASN.1 types; each double becomes an AsnSystemTime, which is
    /// encoded as a REAL.
    /// </summary>
    public AsnNetDatabaseTaskFindOptions
    (
     AsnNetDatabaseTaskFindFlags bsFlags_,
     long iMaxNumEntries_,
     double stUTCStartDateFrom_,
     double stUTCStartDateTo_,
     UTF8StringList u8slistOwnerNames_
    )
    {
      this.bsFlags = bsFlags_;
      this.iMaxNumEntries = new Asn1Integer(iMaxNumEntries_);
      this.stUTCStartDateFrom = new AsnSystemTime(stUTCStartDateFrom_);
      this.stUTCStartDateTo = new AsnSystemTime(stUTCStartDateTo_);
      this.u8slistOwnerNames = u8slistOwnerNames_;
      this.SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
    }

    /// <summary>
    /// Decode calls this first, so a reused instance keeps nothing from an earlier decode,
    /// including an old extension.
    /// </summary>
    public void Init ()
    {
      bsFlags = null;
      iMaxNumEntries = null;
      stUTCStartDateFrom = null;
      stUTCStartDateTo = null;
      u8slistOwnerNames = null;
      extElem1 = null;
    }

    public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      // With explicit tagging MatchTag consumes the SEQUENCE header and returns its content
      // length; otherwise the caller has already read the tag and passes the length in. Either
      // value may be INDEFINITE_LEN.
      int totalLength = !explicitTagging? implicitLength: MatchTag (buffer, Asn1Tag.SEQUENCE);
      Init ();
        
      // The context limits reading to this sequence's contents, so Expired reports when they are
      // used up.
      Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, totalLength);
      IntHolder _lenHolder = new IntHolder();
        
      // Arguments are class 0 (universal), form 0 (primitive) and tag number 3. When the tag
      // matches, the component's length is left in _lenHolder and passed on to its Decode.
      if (_context.MatchElemTag ((short)0, (short)0, 3, _lenHolder, false)) {
        this.bsFlags = new AsnNetDatabaseTaskFindFlags ();
        this.bsFlags.Decode (buffer, true, _lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (_context.MatchElemTag ((short)0, (short)0, 2, _lenHolder, false)) {
        this.iMaxNumEntries = new Asn1Integer ();
        this.iMaxNumEntries.Decode (buffer, true, _lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      // The first REAL is always taken as the From date and the second as the To date, so swapping
      // these two blocks would swap their meaning.
      if (_context.MatchElemTag ((short)0, (short)0, 9, _lenHolder, false)) {
        this.stUTCStartDateFrom = new AsnSystemTime ();
        this.stUTCStartDateFrom.Decode (buffer, true, _lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (_context.MatchElemTag ((short)0, (short)0, 9, _lenHolder, false)) {
        this.stUTCStartDateTo = new AsnSystemTime ();
        this.stUTCStartDateTo.Decode (buffer, true, _lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      // Form 32 marks a constructed encoding; 16 is SEQUENCE.
      if (_context.MatchElemTag ((short)0, (short)32, 16, _lenHolder, false)) {
        this.u8slistOwnerNames = new UTF8StringList ();
        this.u8slistOwnerNames.Decode (buffer, true, _lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);

      // Bytes remaining after the five components are either a misplaced known component or an
      // extension. A leftover tag equal to any known component tag throws Asn1SeqOrderException.
      // For example, a second INTEGER after the owner names throws, while a context-specific tag
      // goes into extElem1.
      if (!_context.Expired()) {
        Asn1Tag _tag = buffer.PeekTag ();
        if (!(!_tag.Equals ((short)0, (short)0, 3) &&
            !_tag.Equals ((short)0, (short)0, 2) &&
            !_tag.Equals ((short)0, (short)0, 9) &&
            !_tag.Equals ((short)0, (short)32, 16))) {
          throw new Asn1SeqOrderException();
        }
        this.extElem1 = new Asn1OpenExt ();
        // Each pass stores one whole component, and the loop stops when the sequence contents are
        // used up.
        while (!_context.Expired()) {
          this.extElem1.DecodeComponent (buffer);
        }
      }
      else extElem1 = null;

      // An indefinite-length sequence ends with an end-of-contents marker, which must be consumed
      // here so the buffer is left just past this value.
      if (explicitTagging && totalLength == Asn1Type.INDEFINITE_LEN) {
        MatchTag (buffer, Asn1Tag.EOC);
      }
    }
    
    /// <summary>
    /// Returns the number of bytes written, including the SEQUENCE header when explicitTagging is
    /// true.
    /// </summary>
    public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalLength = 0, encodedLength;
            
      // The extension is written first because it comes last on the wire. Passing false writes
      // only the stored component bytes, with no extra tag.
      if (extElem1 != null) {
        encodedLength = this.extElem1.Encode (buffer, false);
        totalLength += encodedLength;
      }

      // Written in reverse of the decode order so that bsFlags ends up first on the wire.
      encodedLength = this.u8slistOwnerNames.Encode (buffer, true);
      totalLength += encodedLength;
      encodedLength = this.stUTCStartDateTo.Encode (buffer, true);
      totalLength += encodedLength;
      encodedLength = this.stUTCStartDateFrom.Encode (buffer, true);
      totalLength += encodedLength;
      encodedLength = this.iMaxNumEntries.Encode (buffer, true);
      totalLength += encodedLength;
      encodedLength = this.bsFlags.Encode (buffer, true);
      totalLength += encodedLength;

      if (explicitTagging) {
        // The header length is added so that the total covers the whole value. For example, 20
        // content bytes get the 2-byte header 0x30 0x14, and the method returns 22.
        totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
      }

      return totalLength;
    }

    /// <summary>
    /// Each field is null-checked, so a partly filled or freshly constructed instance still prints.
    /// Children are indented one level deeper than the braces.
    /// </summary>
    public override void Print (TextWriter _out, string _varName, int _level)
    {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");
      if (bsFlags != null) this.bsFlags.Print (_out, "bsFlags", _level + 1);
      if (iMaxNumEntries != null) this.iMaxNumEntries.Print (_out, "iMaxNumEntries", _level + 1);
      if (stUTCStartDateFrom != null) this.stUTCStartDateFrom.Print (_out, "stUTCStartDateFrom", _level + 1);
      if (stUTCStartDateTo != null) this.stUTCStartDateTo.Print (_out, "stUTCStartDateTo", _level + 1);
      if (u8slistOwnerNames != null) this.u8slistOwnerNames.Print (_out, "u8slistOwnerNames", _level + 1);

      if (extElem1 != null) this.extElem1.Print (_out, "extElem1", _level + 1);

      Indent (_out, _level);
      _out.WriteLine ("}");
    }
  }

  /// <summary>
  /// Same layout as AsnNetDatabaseTaskFindOptions except that the flags are a plain INTEGER, so the
  /// first two components share universal tag 2.
  /// </summary>
  public class AsnNetDatabaseTaskFindOptionsEx : Asn1Type
  {
    public Asn1Integer eFlags;
    public Asn1Integer iMaxNumEntries;
    public AsnSystemTime stUTCStartDateFrom;
    public AsnSystemTime stUTCStartDateTo;
    public UTF8StringList u8slistOwnerNames;

    public Asn1OpenExt extElem1;

    public AsnNetDatabaseTaskFindOptionsEx() {
      this.SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
    }
    
    public AsnNetDatabaseTaskFindOptionsEx
    (
     Asn1Integer eFlags_,
     Asn1Integer iMaxNumEntries_,
     AsnSystemTime stUTCStartDateFrom_,
     AsnSystemTime stUTCStartDateTo_,
     UTF8StringList u8slistOwnerNames_
    )
    {
      this.eFlags = eFlags_;
      this.iMaxNumEntries = iMaxNumEntries_;
      this.stUTCStartDateFrom = stUTCStartDateFrom_;
      this.stUTCStartDateTo = stUTCStartDateTo_;
      this.u8slistOwnerNames = u8slistOwnerNames_;
      this.SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
    }

    public AsnNetDatabaseTaskFindOptionsEx
    (
     long eFlags_,
     long iMaxNumEntries_,
     double stUTCStartDateFrom_,
     double stUTCStartDateTo_,
     UTF8StringList u8slistOwnerNames_
    )
    {
      this.eFlags = new Asn1Integer(eFlags_);
      this.iMaxNumEntries = new Asn1Integer(iMaxNumEntries_);
      this.stUTCStartDateFrom = new AsnSystemTime(stUTCStartDateFrom_);
      this.stUTCStartDateTo = new AsnSystemTime(stUTCStartDateTo_);
      this.u8slistOwnerNames = u8slistOwnerNames_;
      this.SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
    }

    public void Init ()
    {
      eFlags = null;
      iMaxNumEntries = null;
      stUTCStartDateFrom = null;
      stUTCStartDateTo = null;
      u8slistOwnerNames = null;
      extElem1 = null;
    }

    public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int totalLength = !explicitTagging? implicitLength: MatchTag (buffer, Asn1Tag.SEQUENCE);
      Init ();
        
      Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, totalLength);
      IntHolder _lenHolder = new IntHolder();
        
      // The first INTEGER is always taken as eFlags and the second as iMaxNumEntries; only their
      // order distinguishes them.
      if (_context.MatchElemTag ((short)0, (short)0, 2, _lenHolder, false)) {
        this.eFlags = new Asn1Integer ();
        this.eFlags.Decode (buffer, true, _lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (_context.MatchElemTag ((short)0, (short)0, 2, _lenHolder, false)) {
        this.iMaxNumEntries = new Asn1Integer ();
        this.iMaxNumEntries.Decode (buffer, true, _lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (_context.MatchElemTag ((short)0, (short)0, 9, _lenHolder, false)) {
        this.stUTCStartDateFrom = new AsnSystemTime ();
        this.stUTCStartDateFrom.Decode (buffer, true, _lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (_context.MatchElemTag ((short)0, (short)0, 9, _lenHolder, false)) {
        this.stUTCStartDateTo = new AsnSystemTime ();
        this.stUTCStartDateTo.Decode (buffer, true, _lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (_context.MatchElemTag ((short)0, (short)32, 16, _lenHolder, false)) {
        this.u8slistOwnerNames = new UTF8StringList ();
        this.u8slistOwnerNames.Decode (buffer, true, _lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);

      if (!_context.Expired()) {
        Asn1Tag _tag = buffer.PeekTag ();
        // Tag 3 is absent from this check because this variant has no BIT STRING component, so a
        // trailing BIT STRING is kept as an extension here.
        if (!(!_tag.Equals ((short)0, (short)0, 2) &&
            !_tag.Equals ((short)0, (short)0, 9) &&
            !_tag.Equals ((short)0, (short)32, 16))) {
          throw new Asn1SeqOrderException();
        }
        this.extElem1 = new Asn1OpenExt ();
        while (!_context.Expired()) {
          this.extElem1.DecodeComponent (buffer);
        }
      }
      else extElem1 = null;

      if (explicitTagging && totalLength == Asn1Type.INDEFINITE_LEN) {
        MatchTag (buffer, Asn1Tag.EOC);
      }
    }
    
    public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalLength = 0, encodedLength;
            
      // As in the other options type, the extension goes in first so that it lands last on the
      // wire.
      if (extElem1 != null) {
        encodedLength = this.extElem1.Encode (buffer, false);
        totalLength += encodedLength;
      }

      encodedLength = this.u8slistOwnerNames.Encode (buffer, true);
      totalLength += encodedLength;
      encodedLength = this.stUTCStartDateTo.Encode (buffer, true);
      totalLength += encodedLength;
      encodedLength = this.stUTCStartDateFrom.Encode (buffer, true);
      totalLength += encodedLength;
      encodedLength = this.iMaxNumEntries.Encode (buffer, true);
      totalLength += encodedLength;
      // eFlags is written last, which places it at the front of the contents where Decode expects
      // it.
      encodedLength = this.eFlags.Encode (buffer, true);
      totalLength += encodedLength;

      if (explicitTagging) {
        totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
      }

      return totalLength;
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");
      if (eFlags != null) this.eFlags.Print (_out, "eFlags", _level + 1);
      if (iMaxNumEntries != null) this.iMaxNumEntries.Print (_out, "iMaxNumEntries", _level + 1);
      if (stUTCStartDateFrom != null) this.stUTCStartDateFrom.Print (_out, "stUTCStartDateFrom", _level + 1);
      if (stUTCStartDateTo != null) this.stUTCStartDateTo.Print (_out, "stUTCStartDateTo", _level + 1);
      if (u8slistOwnerNames != null) this.u8slistOwnerNames.Print (_out, "u8slistOwnerNames", _level + 1);

      if (extElem1 != null) this.extElem1.Print (_out, "extElem1", _level + 1);

      Indent (_out, _level);
      _out.WriteLine ("}");
    }
  }

  /// <summary>
  /// A SEQUENCE OF tasks with no count on the wire; the element count comes from how many tasks fit
  /// inside the enclosing length.
  /// </summary>
  public class AsnNetDatabaseTaskList : Asn1Type
  {
    /// <summary>
    /// Null after the parameterless constructor; Encode reads Length, so an array must be assigned
    /// before encoding.
    /// </summary>
    public AsnNetDatabaseTask[] elements;
    
    public AsnNetDatabaseTaskList() {
      elements = null;
      SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
    }
    
    /// <summary>
    /// Allocates numRecords slots that are all null; each must be filled before Encode, which calls
    /// Encode on every element.
    /// </summary>
    public AsnNetDatabaseTaskList(int numRecords) {
      elements = new AsnNetDatabaseTask[numRecords];
      SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
    }
    
    public AsnNetDatabaseTaskList(AsnNetDatabaseTask[] elements_) {
      elements = elements_;
      SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
    }
    
    public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int totalLength = !explicitTagging? implicitLength: MatchTag (buffer, Asn1Tag.SEQUENCE);
      ArrayList arrayList = new ArrayList ();
        
      Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, totalLength);
        
      AsnNetDatabaseTask _element;
      int _num = 0;
      // Tasks are decoded one after another until the sequence contents run out. Each element
      // reads its own SEQUENCE header because it is decoded with explicit tagging.
      while (!_context.Expired ()) {
        _element = new AsnNetDatabaseTask ();
        _element.Decode (buffer, true, _num);
        arrayList.Add ((Object)_element);
      }
        
      // The collected tasks are copied into a typed array. Empty contents give a zero-length
      // array, not null.
      elements = new AsnNetDatabaseTask[arrayList.Count];
      Asn1Util.ToArray (arrayList, elements);

      if (explicitTagging && totalLength == Asn1Type.INDEFINITE_LEN) {
        MatchTag (buffer, Asn1Tag.EOC);
      }
    }
    
    public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalLength = 0, encodedLength;
            
      // Elements go in from last to first so that elements[0] comes first on the wire. An empty
      // array writes only the header, 0x30 0x00, and returns 2.
      for (int i = elements.Length - 1; i >= 0; i--) {
        encodedLength = elements[i].Encode (buffer, true);
        totalLength += encodedLength;
      }

      if (explicitTagging) {
        totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
      }

      return totalLength;
    }
    
    /// <summary>
    /// Writes no braces of its own. Each task prints at the caller's level under a name such as
    /// "tasks[0]", and a null array prints nothing.
    /// </summary>
    public override void Print (TextWriter _out, string _varName, int _level)
    {
      if (elements != null) {
        for (int i = 0; i < elements.Length; i++){
          string eName = _varName + "[" + i.ToString () + "]";
          elements[i].Print (_out, eName, _level);
        }
      }
    }
  }

  /// <summary>
  /// Error codes 0 to 11 carried as an ENUMERATED value.
  /// </summary>
  public class AsnNetServicesAgentsErrors : Asn1Enumerated
  {
    public const int noerror = 0;
    public const int accessdenied = 1;
    public const int agentidmissing = 2;
    public const int groupidmissing = 3;
    public const int agentstatemissing = 4;
    public const int agentcapabilitiesmissing = 5;
    public const int serviceidmissing = 6;
    public const int wrongserviceid = 7;
    public const int servicealreadyconnected = 8;
    public const int serviceallocationfailed = 9;
    public const int noagentsregistered = 10;
    public const int noagentsgiven = 11;
    
    public AsnNetServicesAgentsErrors() {
      SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
    }

    public AsnNetServicesAgentsErrors(int value_) : base(value_) {
      SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
    }

    public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      // Tag handling and value reading are left entirely to Asn1Enumerated.
      base.Decode (buffer, explicitTagging, implicitLength);
    }

    public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      // The base call writes only the value bytes; the ENUMERATED tag is added below only for
      // explicit tagging, so a caller using implicit tagging can supply its own tag.
      int totalLength =  base.Encode (buffer, false);

      if (explicitTagging) {
        totalLength += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, totalLength);
      }

      return totalLength;
    }

    /// <summary>
    /// Maps the numeric value back to its constant name. Values outside 0 to 11, such as 12 or -1,
    /// give "UNDEFINED".
    /// </summary>
    public override string ToString () {
      switch (mValue) {
      case noerror : 
        return "noerror";
      case accessdenied : 
        return "accessdenied";
      case agentidmissing : 
        return "agentidmissing";
      case groupidmissing : 
        return "groupidmissing";
      case agentstatemissing : 
        return "agentstatemissing";
      case agentcapabilitiesmissing : 
        return "agentcapabilitiesmissing";
      case serviceidmissing : 
        return "serviceidmissing";
      case wrongserviceid : 
        return "wrongserviceid";
      case servicealreadyconnected : 
        return "servicealreadyconnected";
      case serviceallocationfailed : 
        return "serviceallocationfailed";
      case noagentsregistered : 
        return "noagentsregistered";
      case noagentsgiven : 
        return "noagentsgiven";
      default: 
        return "UNDEFINED";
      }
    }

    /// <summary>
    /// Prints on one line, for example "err = accessdenied" for the value 1.
    /// </summary>
    public override void Print (TextWriter _out, string _varName, int _level)
    {
      Indent (_out, _level);
      _out.WriteLine (_varName + " = " + ToString ());
    }
  }

  /// <summary>
  /// Notification argument carrying a contact ID, feature set, presence state, line number, a list
  /// of line forwards and optional parameters. Only optionalParams may be absent on decode.
  /// </summary>
  public class AsnNotifyLineForwardStateArgument : Asn1Type
  {
    public Asn1UTF8String    u8sContactID;
    public Asn1Integer       iContactFeatureSet;
    public Asn1Integer       iPresenceState;
    public Asn1UTF8String    u8sLinenumber;
    public AsnLineForwards   seqLineForwards;
    /// <summary>
    /// The only optional component; it stays null when the encoding lacks it.
    /// </summary>
    public AsnOptionalParameters optionalParams;

    public Asn1OpenExt extElem1;

    public AsnNotifyLineForwardStateArgument() {
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    
    public AsnNotifyLineForwardStateArgument
    (
     Asn1UTF8String u8sContactID_,
     Asn1Integer iContactFeatureSet_,
     Asn1Integer iPresenceState_,
     Asn1UTF8String u8sLinenumber_,
     AsnLineForwards seqLineForwards_,
     AsnOptionalParameters optionalParams_
    )
    {
      this.u8sContactID = u8sContactID_;
      this.iContactFeatureSet = iContactFeatureSet_;
      this.iPresenceState = iPresenceState_;
      this.u8sLinenumber = u8sLinenumber_;
      this.seqLineForwards = seqLineForwards_;
      this.optionalParams = optionalParams_;
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Leaves optionalParams null, so Encode omits it.
    /// </summary>
    public AsnNotifyLineForwardStateArgument
    (
     Asn1UTF8String u8sContactID_,
     Asn1Integer iContactFeatureSet_,
     Asn1Integer iPresenceState_,
     Asn1UTF8String u8sLinenumber_,
     AsnLineForwards seqLineForwards_
    )
    {
      this.u8sContactID = u8sContactID_;
      this.iContactFeatureSet = iContactFeatureSet_;
      this.iPresenceState = iPresenceState_;
      this.u8sLinenumber = u8sLinenumber_;
      this.seqLineForwards = seqLineForwards_;
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Wraps plain strings and numbers into their ASN.1 types; the forwards list and optional
    /// parameters are passed through as given.
    /// </summary>
    public AsnNotifyLineForwardStateArgument
    (
     string u8sContactID_,
     long iContactFeatureSet_,
     long iPresenceState_,
     string u8sLinenumber_,
     AsnLineForwards seqLineForwards_,
     AsnOptionalParameters optionalParams_
    )
    {
      this.u8sContactID = new Asn1UTF8String(u8sContactID_);
      this.iContactFeatureSet = new Asn1Integer(iContactFeatureSet_);
      this.iPresenceState = new Asn1Integer(iPresenceState_);
      this.u8sLinenumber = new Asn1UTF8String(u8sLinenumber_);
      this.seqLineForwards = seqLineForwards_;
      this.optionalParams = optionalParams_;
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnNotifyLineForwardStateArgument
    (
     string u8sContactID_,
     long iContactFeatureSet_,
     long iPresenceState_,
     string u8sLinenumber_,
     AsnLineForwards seqLineForwards_
    )
    {
      this.u8sContactID = new Asn1UTF8String(u8sContactID_);
      this.iContactFeatureSet = new Asn1Integer(iContactFeatureSet_);
      this.iPresenceState = new Asn1Integer(iPresenceState_);
      this.u8sLinenumber = new Asn1UTF8String(u8sLinenumber_);
      this.seqLineForwards = seqLineForwards_;
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public void Init ()
    {
      u8sContactID = null;
      iContactFeatureSet = null;
      iPresenceState = null;
      u8sLinenumber = null;
      seqLineForwards = null;
      optionalParams = null;
      extElem1 = null;
    }

    public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int totalLength = !explicitTagging? implicitLength: MatchTag (buffer, Asn1Tag.SEQUENCE);
      Init ();
        
      Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, totalLength);
      IntHolder _lenHolder = new IntHolder();
        
      // Universal tag 12 is UTF8String. The contact ID is the first of the two strings, and the
      // line number is the second.
      if (_context.MatchElemTag ((short)0, (short)0, 12, _lenHolder, false)) {
        this.u8sContactID = new Asn1UTF8String ();
        this.u8sContactID.Decode (buffer, true, _lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (_context.MatchElemTag ((short)0, (short)0, 2, _lenHolder, false)) {
        this.iContactFeatureSet = new Asn1Integer ();
        this.iContactFeatureSet.Decode (buffer, true, _lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      // The second INTEGER is the presence state; the feature set always precedes it.
      if (_context.MatchElemTag ((short)0, (short)0, 2, _lenHolder, false)) {
        this.iPresenceState = new Asn1Integer ();
        this.iPresenceState.Decode (buffer, true, _lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (_context.MatchElemTag ((short)0, (short)0, 12, _lenHolder, false)) {
        this.u8sLinenumber = new Asn1UTF8String ();
        this.u8sLinenumber.Decode (buffer, true, _lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      // The first constructed SEQUENCE is always taken as seqLineForwards.
      if (_context.MatchElemTag ((short)0, (short)32, 16, _lenHolder, false)) {
        this.seqLineForwards = new AsnLineForwards ();
        this.seqLineForwards.Decode (buffer, true, _lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      // A second SEQUENCE, if present, becomes optionalParams. When it is missing there is no
      // exception, and the field stays null from Init.
      if (_context.MatchElemTag ((short)0, (short)32, 16, _lenHolder, false)) {
        this.optionalParams = new AsnOptionalParameters ();
        this.optionalParams.Decode (buffer, true, _lenHolder.mValue);
      }

      if (!_context.Expired()) {
        Asn1Tag _tag = buffer.PeekTag ();
        // Because SEQUENCE is in this check, a further SEQUENCE after optionalParams throws
        // instead of being kept as an extension.
        if (!(!_tag.Equals ((short)0, (short)0, 12) &&
            !_tag.Equals ((short)0, (short)0, 2) &&
            !_tag.Equals ((short)0, (short)32, 16))) {
          throw new Asn1SeqOrderException();
        }
        this.extElem1 = new Asn1OpenExt ();
        while (!_context.Expired()) {
          this.extElem1.DecodeComponent (buffer);
        }
      }
      else extElem1 = null;

      if (explicitTagging && totalLength == Asn1Type.INDEFINITE_LEN) {
        MatchTag (buffer, Asn1Tag.EOC);
      }
    }
    
    public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalLength = 0, encodedLength;
            
      if (extElem1 != null) {
        encodedLength = this.extElem1.Encode (buffer, false);
        totalLength += encodedLength;
      }

      // Written only when set, so it sits between the forwards list and any extension on the wire,
      // matching the decode order.
      if (optionalParams != null) {
        encodedLength = this.optionalParams.Encode (buffer, true);
        totalLength += encodedLength;
      }
      // The remaining five components have no null checks and must all be set before encoding.
      encodedLength = this.seqLineForwards.Encode (buffer, true);
      totalLength += encodedLength;
      encodedLength = this.u8sLinenumber.Encode (buffer, true);
      totalLength += encodedLength;
      encodedLength = this.iPresenceState.Encode (buffer, true);
      totalLength += encodedLength;
      encodedLength = this.iContactFeatureSet.Encode (buffer, true);
      totalLength += encodedLength;
      // The contact ID is written last so that it ends up first in the contents, as Decode
      // expects.
      encodedLength = this.u8sContactID.Encode (buffer, true);
      totalLength += encodedLength;

      if (explicitTagging) {
        totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
      }

      return totalLength;
    }

    /// <summary>
    /// Skips null fields, so an instance built without optional parameters prints without that
    /// entry.
    /// </summary>
    public override void Print (TextWriter _out, string _varName, int _level)
    {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");
      if (u8sContactID != null) this.u8sContactID.Print (_out, "u8sContactID", _level + 1);
      if (iContactFeatureSet != null) this.iContactFeatureSet.Print (_out, "iContactFeatureSet", _level + 1);
      if (iPresenceState != null) this.iPresenceState.Print (_out, "iPresenceState", _level + 1);
      if (u8sLinenumber != null) this.u8sLinenumber.Print (_out, "u8sLinenumber", _level + 1);
      if (seqLineForwards != null) this.seqLineForwards.Print (_out, "seqLineForwards", _level + 1);
      if (optionalParams != null) this.optionalParams.Print (_out, "optionalParams", _level + 1);

      if (extElem1 != null) this.extElem1.Print (_out, "extElem1", _level + 1);

      Indent (_out, _level);
      _out.WriteLine ("}");
    }
  }
}
