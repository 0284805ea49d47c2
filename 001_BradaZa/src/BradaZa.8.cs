/*
 * Six SEQUENCE types and one ENUMERATED type are converted to and from BER through the Asn1Type
 * overrides Decode, Encode and Print. Each sequence has at most one required component, followed
 * by an Asn1OpenExt that collects any further components, so messages with extra fields still
 * decode and re-encode those fields as raw elements. Decode reads components front to back inside
 * a context bounded by the sequence length. Encode writes them back to front and adds the SEQUENCE
 * header last, once the content length is known. Print walks the same fields and writes an
 * indented text dump.
 */
namespace BradaZa {
/// <summary>
/// Sequence holding one required INTEGER, followed by optional extension components.
/// </summary>
public class AsnGetTaskEntryCountResult  : Com.Garlabex.Asn1.Runtime.Asn1Type
{
  /// <summary>
  /// Required: Encode calls it without a null check, so it must be set before encoding.
  /// </summary>
  public Com.Garlabex.Asn1.Runtime.Asn1Integer iCount;
  /// <summary>
  /// Holds every component that follows iCount, as undecoded elements; it is null when the sequence
  /// ends right after iCount.
  /// </summary>
  public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

  public AsnGetTaskEntryCountResult ()
  {
    SetKey (_UC_Server_Access_Protocol_TasksValues._rtkey);
  }

  public AsnGetTaskEntryCountResult (Com.Garlabex.Asn1.Runtime.Asn1Integer iCount_) : base ()
  {
    this.iCount = iCount_;
    SetKey (_UC_Server_Access_Protocol_TasksValues._rtkey);
  }

  /// <summary>
  /// Wraps the number in a new Asn1Integer; for example, 5 becomes an INTEGER whose BER content is
  /// the single byte 05.
  /// </summary>
  public AsnGetTaskEntryCountResult (long iCount_)
  {
    this.iCount = new Com.Garlabex.Asn1.Runtime.Asn1Integer (iCount_);
    SetKey (_UC_Server_Access_Protocol_TasksValues._rtkey);
  }

  /// <summary>
  /// Clears both fields so a reused instance keeps nothing from an earlier Decode.
  /// </summary>
  public void Init ()
        {
    this.iCount = null;
    this.extElem1 = null;
        }

  public override void Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging,
                               int implicitLength)
  {
    // With explicit tagging, the SEQUENCE tag and length are read here; otherwise the caller has
    // already consumed the tag and passes the content length.
    int sequenceLength = explicitTagging ? MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE)
                         : implicitLength;
    Init ();
    // The context stops at the end of this sequence's content, so Expired shows when the remaining
    // bytes belong to the caller.
    Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext _context =
      new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, sequenceLength);
    Com.Garlabex.Asn1.Runtime.IntHolder componentLength = new Com.Garlabex.Asn1.Runtime.IntHolder ();

    // Class 0, form 0, number 2 is the universal INTEGER tag; any other first element means the
    // required component is absent, and decoding stops with an exception.
    if (_context.MatchElemTag ((short) 0, (short) 0, 2, componentLength, false)) {
      this.iCount = new Com.Garlabex.Asn1.Runtime.Asn1Integer ();
      // Passing true makes the integer match its own INTEGER tag and length before reading the
      // value.
      iCount.Decode (buffer, true, componentLength.mValue);
          }
    else
      throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);

    // Anything still left inside the sequence is treated as extension data.
    if (!_context.Expired ()) {
      Com.Garlabex.Asn1.Runtime.Asn1Tag t = buffer.PeekTag ();
      // A second INTEGER right after the first would repeat the root component, so it is rejected
      // as an order error rather than collected as an extension.
      if (t.Equals ((short) 0, (short) 0, 2)) {
        throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException ();
      }
      this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt ();
      // Every remaining element, whatever its tag, is appended until the sequence content is used
      // up.
      while (!_context.Expired ())
        extElem1.DecodeComponent (buffer);
    }
    else
      this.extElem1 = null;

    // When MatchTag returned -9999, the contents are closed by an EOC tag; matching it here leaves
    // the buffer just past this sequence.
    if (explicitTagging && sequenceLength == -9999) {
      MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
    }
  }

  /// <summary>
  /// Returns the number of bytes written. Example: iCount 5 with no extension gives INTEGER 02 01
  /// 05 (3 bytes). With explicit tagging, a header 30 03 (2 bytes) is added, so 5 is returned.
  /// </summary>
  public override int Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int sequenceLength = 0;
    int codeLength = 0;

    // Components are written last to first, so the extension elements, which follow iCount in the
    // message, are encoded before it.
    if (this.extElem1 != null) {
      // False is passed because the open extension holds complete elements that carry their own
      // tags, so no extra tag wraps them.
      codeLength = this.extElem1.Encode (buffer, false);
      sequenceLength += codeLength;
    }

    codeLength = iCount.Encode (buffer, true);
    sequenceLength += codeLength;

    // Without explicit tagging, the caller writes its own tag around this content and uses the
    // returned count as its length.
    if (explicitTagging) {
      sequenceLength +=
        buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, sequenceLength);
    }

    return sequenceLength;
  }

  /// <summary>
  /// Writes the name and an opening brace at the given indent, then each non-null field one level
  /// deeper, then a closing brace. Fields that are not set are left out instead of printed as null.
  /// </summary>
  public override void Print (System.IO.TextWriter _out, string _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    if (null != this.iCount)
      iCount.Print (_out, "iCount", _level + 1);
    if (null != this.extElem1)
      extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}
/// <summary>
/// Sequence with no root components; whatever content it has goes into the extension collector.
/// </summary>
public class AsnGetTimeArgument  : Com.Garlabex.Asn1.Runtime.Asn1Type
{
  public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

  public AsnGetTimeArgument ()
  {
    SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
  }

  public void Init ()
        {
    this.extElem1 = null;
        }

  public override void Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging,
                               int implicitLength)
  {
    int sequenceLength = explicitTagging ? MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE)
                         : implicitLength;
    Init ();
    Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext _context =
      new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, sequenceLength);
    Com.Garlabex.Asn1.Runtime.IntHolder componentLength = new Com.Garlabex.Asn1.Runtime.IntHolder ();

    // An empty sequence leaves extElem1 null, so re-encoding writes no content.
    if (!_context.Expired ()) {
      this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt ();
      while (!_context.Expired ())
        extElem1.DecodeComponent (buffer);
    }
    else
      this.extElem1 = null;

    if (explicitTagging && sequenceLength == -9999) {
      MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
    }
  }

  /// <summary>
  /// With no extension and explicit tagging, only the header 30 00 is written, so 2 is returned;
  /// without explicit tagging, 0 is returned.
  /// </summary>
  public override int Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int sequenceLength = 0;

    if (this.extElem1 != null) {
      int codeLength = this.extElem1.Encode (buffer, false);
      sequenceLength += codeLength;
    }

    if (explicitTagging) {
      sequenceLength +=
        buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, sequenceLength);
    }

    return sequenceLength;
  }

  public override void Print (System.IO.TextWriter _out, string _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    if (null != this.extElem1)
      extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}
/// <summary>
/// Sequence whose required component is an AsnSystemTime, followed by optional extension
/// components.
/// </summary>
public class AsnGetTimeResult  : Com.Garlabex.Asn1.Runtime.Asn1Type
{
  public AsnSystemTime stSystemtime;
  public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

  public AsnGetTimeResult ()
  {
    SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
  }

  public AsnGetTimeResult (AsnSystemTime stSystemtime_) : base ()
  {
    this.stSystemtime = stSystemtime_;
    SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
  }

  /// <summary>
  /// Builds the AsnSystemTime from a double through that type's own constructor.
  /// </summary>
  public AsnGetTimeResult (double stSystemtime_)
  {
    this.stSystemtime = new AsnSystemTime (stSystemtime_);
    SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
  }

  public void Init ()
        {
    this.stSystemtime = null;
    this.extElem1 = null;
        }

  public override void Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging,
                               int implicitLength)
  {
    int sequenceLength = explicitTagging ? MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE)
                         : implicitLength;
    Init ();
    Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext _context =
      new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, sequenceLength);
    Com.Garlabex.Asn1.Runtime.IntHolder componentLength = new Com.Garlabex.Asn1.Runtime.IntHolder ();

    // The first element must carry the universal REAL tag (class 0, form 0, number 9); otherwise
    // the required time is missing and an exception is thrown.
    if (_context.MatchElemTag ((short) 0, (short) 0, 9, componentLength, false)) {
      this.stSystemtime = new AsnSystemTime ();
      stSystemtime.Decode (buffer, true, componentLength.mValue);
          }
    else
      throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);

    if (!_context.Expired ()) {
      Com.Garlabex.Asn1.Runtime.Asn1Tag t = buffer.PeekTag ();
      // A second REAL directly after the first is rejected, by the same order rule the other
      // results use.
      if (t.Equals ((short) 0, (short) 0, 9)) {
        throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException ();
      }
      this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt ();
      while (!_context.Expired ())
        extElem1.DecodeComponent (buffer);
    }
    else
      this.extElem1 = null;

    if (explicitTagging && sequenceLength == -9999) {
      MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
    }
  }

  public override int Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int sequenceLength = 0;
    int codeLength = 0;

    if (this.extElem1 != null) {
      codeLength = this.extElem1.Encode (buffer, false);
      sequenceLength += codeLength;
    }

    // stSystemtime must be non-null here; it goes after the extension for the same back-to-front
    // reason as in the other Encode methods.
    codeLength = stSystemtime.Encode (buffer, true);
    sequenceLength += codeLength;

    if (explicitTagging) {
      sequenceLength +=
        buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, sequenceLength);
    }

    return sequenceLength;
  }

  public override void Print (System.IO.TextWriter _out, string _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    if (null != this.stSystemtime)
      stSystemtime.Print (_out, "stSystemtime", _level + 1);
    if (null != this.extElem1)
      extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}
/// <summary>
/// Argument sequence with no root components: it has the same layout as AsnGetTimeArgument but
/// passes a different key to SetKey.
/// </summary>
public class AsnGetUserdefinedCustomFieldsArgument  : Com.Garlabex.Asn1.Runtime.Asn1Type
{
  public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

  public AsnGetUserdefinedCustomFieldsArgument ()
  {
    SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
  }

  public void Init ()
        {
    this.extElem1 = null;
        }

  public override void Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging,
                               int implicitLength)
  {
    int sequenceLength = explicitTagging ? MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE)
                         : implicitLength;
    Init ();
    Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext _context =
      new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, sequenceLength);
    Com.Garlabex.Asn1.Runtime.IntHolder componentLength = new Com.Garlabex.Asn1.Runtime.IntHolder ();

    if (!_context.Expired ()) {
      this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt ();
      while (!_context.Expired ())
        extElem1.DecodeComponent (buffer);
    }
    else
      this.extElem1 = null;

    if (explicitTagging && sequenceLength == -9999) {
      MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
    }
  }

  public override int Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int sequenceLength = 0;

    if (this.extElem1 != null) {
      int codeLength = this.extElem1.Encode (buffer, false);
      sequenceLength += codeLength;
    }

    if (explicitTagging) {
      sequenceLength +=
        buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, sequenceLength);
    }

    return sequenceLength;
  }

  public override void Print (System.IO.TextWriter _out, string _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    if (null != this.extElem1)
      extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}
/// <summary>
/// Sequence whose required component is a nested AsnUserDefinedCustomFields, followed by optional
/// extension components.
/// </summary>
public class AsnGetUserdefinedCustomFieldsResult  : Com.Garlabex.Asn1.Runtime.Asn1Type
{
  public AsnUserDefinedCustomFields customfields;
  public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

  public AsnGetUserdefinedCustomFieldsResult ()
  {
    SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
  }

  public AsnGetUserdefinedCustomFieldsResult (AsnUserDefinedCustomFields customfields_) : base ()
  {
    this.customfields = customfields_;
    SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
  }

  public void Init ()
        {
    this.customfields = null;
    this.extElem1 = null;
        }

  public override void Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging,
                               int implicitLength)
  {
    int sequenceLength = explicitTagging ? MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE)
                         : implicitLength;
    Init ();
    Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext _context =
      new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, sequenceLength);
    Com.Garlabex.Asn1.Runtime.IntHolder componentLength = new Com.Garlabex.Asn1.Runtime.IntHolder ();

    // Form 32 marks a constructed encoding, and number 16 is the universal SEQUENCE tag, so the
    // custom fields must arrive as a nested SEQUENCE.
    if (_context.MatchElemTag ((short) 0, (short) 32, 16, componentLength, false)) {
      this.customfields = new AsnUserDefinedCustomFields ();
      customfields.Decode (buffer, true, componentLength.mValue);
          }
    else
      throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);

    if (!_context.Expired ()) {
      Com.Garlabex.Asn1.Runtime.Asn1Tag t = buffer.PeekTag ();
      // A second nested SEQUENCE straight after the first is an order error, so extension data
      // here can never begin with that tag.
      if (t.Equals ((short) 0, (short) 32, 16)) {
        throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException ();
      }
      this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt ();
      while (!_context.Expired ())
        extElem1.DecodeComponent (buffer);
    }
    else
      this.extElem1 = null;

    if (explicitTagging && sequenceLength == -9999) {
      MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
    }
  }

  public override int Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int sequenceLength = 0;
    int codeLength = 0;

    if (this.extElem1 != null) {
      codeLength = this.extElem1.Encode (buffer, false);
      sequenceLength += codeLength;
    }

    // customfields must be set; passing true makes the nested sequence write its own SEQUENCE
    // header.
    codeLength = customfields.Encode (buffer, true);
    sequenceLength += codeLength;

    if (explicitTagging) {
      sequenceLength +=
        buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, sequenceLength);
    }

    return sequenceLength;
  }

  public override void Print (System.IO.TextWriter _out, string _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    if (null != this.customfields)
      customfields.Print (_out, "customfields", _level + 1);
    if (null != this.extElem1)
      extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}
/// <summary>
/// Argument sequence with no root components; decoding and encoding follow AsnGetTimeArgument step
/// for step.
/// </summary>
public class AsnGetUserManagerSettingsArgument  : Com.Garlabex.Asn1.Runtime.Asn1Type
{
  public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

  public AsnGetUserManagerSettingsArgument ()
  {
    SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
  }

  public void Init ()
        {
    this.extElem1 = null;
        }

  public override void Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging,
                               int implicitLength)
  {
    int sequenceLength = explicitTagging ? MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE)
                         : implicitLength;
    Init ();
    Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext _context =
      new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, sequenceLength);
    Com.Garlabex.Asn1.Runtime.IntHolder componentLength = new Com.Garlabex.Asn1.Runtime.IntHolder ();

    if (!_context.Expired ()) {
      this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt ();
      while (!_context.Expired ())
        extElem1.DecodeComponent (buffer);
    }
    else
      this.extElem1 = null;

    if (explicitTagging && sequenceLength == -9999) {
      MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
    }
  }

  public override int Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int sequenceLength = 0;

    if (this.extElem1 != null) {
      int codeLength = this.extElem1.Encode (buffer, false);
      sequenceLength += codeLength;
    }

    if (explicitTagging) {
      sequenceLength +=
        buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, sequenceLength);
    }

    return sequenceLength;
  }

  public override void Print (System.IO.TextWriter _out, string _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    if (null != this.extElem1)
      extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}
/// <summary>
/// ENUMERATED value with two named codes; any other number shows as UNDEFINED in ToString and
/// Print.
/// </summary>
public class AsnGetUserManagerSettingsErrorEnum  : Com.Garlabex.Asn1.Runtime.Asn1Enumerated
{
  public const int success = 0;
  public const int accessdenied = 1;

  public AsnGetUserManagerSettingsErrorEnum ()
  {
    SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
  }

  public AsnGetUserManagerSettingsErrorEnum (int value_) : base (value_)
  {
    SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
  }

  /// <summary>
  /// All tag and value handling is left to Asn1Enumerated.
  /// </summary>
  public override void Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging,
                               int implicitLength)
  {
    base.Decode (buffer, explicitTagging, implicitLength);
  }

  /// <summary>
  /// The base writes only the value content because false is passed; the ENUMERATED tag and length
  /// are added here when explicit tagging is requested. For example, accessdenied becomes 0A 01 01,
  /// and 3 is returned.
  /// </summary>
  public override int Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int codeLength = base.Encode (buffer, false);

    if (explicitTagging) {
      codeLength += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Enumerated._TAG, codeLength);
    }

    return codeLength;
  }

  /// <summary>
  /// Maps the two defined codes to their names; any other value, such as 2 or -1, gives
  /// "UNDEFINED".
  /// </summary>
  public override string ToString ()
  {
    switch (mValue) {
    case success:
      return "success";
    case accessdenied:
      return "accessdenied";
        }
    return "UNDEFINED";
  }

  /// <summary>
  /// Prints one line of the form "name = label" from ToString, so unknown values appear as
  /// UNDEFINED.
  /// </summary>
  public override void Print (System.IO.TextWriter _out, string _varName, int _level)
  {
    this.Indent (_out, _level);
    _out.WriteLine (_varName + " = " + ToString ());
  }
}
}
