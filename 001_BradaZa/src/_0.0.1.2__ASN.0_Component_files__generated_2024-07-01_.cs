/*
 * Converts five message types between their object form and BER-encoded bytes, using the imported
 * ASN.1 runtime's buffer, tag and context helpers. Each SEQUENCE type follows one pattern: Decode
 * clears the fields with Init, reads the required components in declared order, then the optional
 * context-tagged ones, and gathers any remaining unknown components into extElem1. Encode writes
 * the same components from last to first and places each tag and length after its content, which
 * suits a buffer that is filled from the back. Print writes an indented, brace-delimited dump of
 * the fields that are set. The enumeration type relies on the runtime's ENUMERATED handling and
 * names only the value 2.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
  /// <summary>
  /// SEQUENCE of three required components (UTF8String, INTEGER, SEQUENCE), two optional
  /// context-tagged lists [1] and [2], and an extension area.
  /// </summary>
  public class AsnLogonResultSuccess : Asn1Type
  {
    public Asn1UTF8String u8sLoggedInUser;

    public Asn1Integer iValidContact;

    /// <summary>
    /// Required; decoded and encoded with the universal constructed SEQUENCE tag, not a context
    /// tag.
    /// </summary>
    public AsnContact ownContact;

    /// <summary>
    /// Optional; carried under constructed context tag [1] and left null when absent, which also
    /// keeps it out of Encode.
    /// </summary>
    public AsnConfigSTUNandTURNList listConfigSTUNandTURN;

    /// <summary>
    /// Optional; carried under constructed context tag [2], with the same null-means-absent rule as
    /// the [1] list.
    /// </summary>
    public UTF8StringList listDataCenterServers;

    /// <summary>
    /// Holds every component found after the known ones, in arrival order; stays null when the
    /// sequence ends with the last known component.
    /// </summary>
    public Asn1OpenExt extElem1;

    /// <summary>
    /// Leaves every field null, so the object is meant to be filled by Decode or by assignment
    /// before Encode is called.
    /// </summary>
    public AsnLogonResultSuccess ()
    {
      SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    public AsnLogonResultSuccess (Asn1UTF8String u8sLoggedInUser_, Asn1Integer iValidContact_, AsnContact ownContact_, AsnConfigSTUNandTURNList listConfigSTUNandTURN_, UTF8StringList listDataCenterServers_)
    {
      u8sLoggedInUser = u8sLoggedInUser_;
      iValidContact = iValidContact_;
      ownContact = ownContact_;
      listConfigSTUNandTURN = listConfigSTUNandTURN_;
      listDataCenterServers = listDataCenterServers_;
      SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    /// <summary>
    /// Sets only the required fields; both lists stay null and are omitted by Encode.
    /// </summary>
    public AsnLogonResultSuccess (Asn1UTF8String u8sLoggedInUser_, Asn1Integer iValidContact_, AsnContact ownContact_)
    {
      u8sLoggedInUser = u8sLoggedInUser_;
      iValidContact = iValidContact_;
      ownContact = ownContact_;
      SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    /// <summary>
    /// Wraps the plain string and long in runtime types, so the result encodes the same as one
    /// built with the wrapper constructor.
    /// </summary>
    public AsnLogonResultSuccess (String u8sLoggedInUser_, long iValidContact_, AsnContact ownContact_, AsnConfigSTUNandTURNList listConfigSTUNandTURN_, UTF8StringList listDataCenterServers_)
    {
      u8sLoggedInUser = new Asn1UTF8String(u8sLoggedInUser_);
      iValidContact = new Asn1Integer(iValidContact_);
      ownContact = ownContact_;
      listConfigSTUNandTURN = listConfigSTUNandTURN_;
      listDataCenterServers = listDataCenterServers_;
      SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    public AsnLogonResultSuccess (String u8sLoggedInUser_, long iValidContact_, AsnContact ownContact_)
    {
      u8sLoggedInUser = new Asn1UTF8String(u8sLoggedInUser_);
      iValidContact = new Asn1Integer(iValidContact_);
      ownContact = ownContact_;
      SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    /// <summary>
    /// Resets all six fields so that a reused object keeps nothing from an earlier decode when an
    /// optional part is missing this time.
    /// </summary>
    public  void  Init()
    {
      u8sLoggedInUser = null;
      iValidContact = null;
      ownContact = null;
      listConfigSTUNandTURN = null;
      listDataCenterServers = null;
      extElem1 = null;
    }

    public override  void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      // With explicit tagging the SEQUENCE tag is read here and its length becomes the bound;
      // otherwise the caller has already read the tag and passes the length in.
      int total = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      // The context tracks how much of the total length is left, which is what Expired and the
      // optional-element checks depend on.
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total);
      IntHolder elemLen = new IntHolder();
      // The first required component must be a universal UTF8String (tag 12); any other tag here
      // raises a missing-required error.
      if (context.MatchElemTag(0, 0, 12, elemLen, false))
      {
        u8sLoggedInUser = new Asn1UTF8String();
        u8sLoggedInUser.Decode(buffer, true, elemLen.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }
      if (context.MatchElemTag(0, 0, 2, elemLen, false))
      {
        iValidContact = new Asn1Integer();
        iValidContact.Decode(buffer, true, elemLen.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }
      // Universal class with the constructed bit (32) and tag 16 is a SEQUENCE, so ownContact
      // reads its own tag from the buffer.
      if (context.MatchElemTag(0, 32, 16, elemLen, false))
      {
        ownContact = new AsnContact();
        ownContact.Decode(buffer, true, elemLen.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }
      // Context class 128, constructed, tag [1]; Decode is passed false because this context tag
      // stands in for the list's own tag.
      if (context.MatchElemTag(128, 32, 1, elemLen, true))
      {
        listConfigSTUNandTURN = new AsnConfigSTUNandTURNList();
        listConfigSTUNandTURN.Decode(buffer, false, elemLen.mValue);
        // A length of -9999 marks an indefinite-length element, so its end-of-contents tag has to
        // be consumed before the next component is read.
        if (elemLen.mValue == -9999)
        {
          MatchTag(buffer, Asn1Tag.EOC);
        }
      }
      if (context.MatchElemTag(128, 32, 2, elemLen, true))
      {
        listDataCenterServers = new UTF8StringList();
        listDataCenterServers.Decode(buffer, false, elemLen.mValue);
        if (elemLen.mValue == -9999)
        {
          MatchTag(buffer, Asn1Tag.EOC);
        }
      }
      // Bytes left after the known components are either an ordering error or extension data.
      if (context.Expired() == false)
      {
        Asn1Tag tag = buffer.PeekTag();
        // A known tag appearing here means an element is out of order or repeated; for example, a
        // [2] list followed by a [1] list fails the [1] match and then raises this error.
        if (tag.Equals(0, 0, 12) || tag.Equals(0, 0, 2) || tag.Equals(0, 32, 16) || tag.Equals(128, 32, 1)
          || tag.Equals(128, 32, 2))
        {
          throw new Asn1SeqOrderException();
        }
        extElem1 = new Asn1OpenExt();
        while (context.Expired() == false)
        {
          extElem1.DecodeComponent(buffer);
        }
      }
      else
      {
        extElem1 = null;
      }
      // An indefinite-length outer SEQUENCE ends with its own end-of-contents tag, which is read
      // only after all components.
      if (explicitTagging && total == -9999)
      {
        MatchTag(buffer, Asn1Tag.EOC);
      }
    }

    /// <summary>
    /// Returns the number of bytes written, including the SEQUENCE tag and length when
    /// explicitTagging is true.
    /// </summary>
    public override  int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalLength = 0;
      int encodedLength;
      if (extElem1 != null)
      {
        // Extension bytes are written back without an extra tag, because each stored component
        // already carries its own.
        encodedLength = extElem1.Encode(buffer, false);
        totalLength += encodedLength;
      }
      if (listDataCenterServers != null)
      {
        encodedLength = listDataCenterServers.Encode(buffer, false);
        totalLength += encodedLength;
        // The [2] tag and length go after the list's content, and the length is the content size
        // measured just before.
        totalLength += buffer.EncodeTagAndLength(128, 32, 2, encodedLength);
      }
      if (listConfigSTUNandTURN != null)
      {
        encodedLength = listConfigSTUNandTURN.Encode(buffer, false);
        totalLength += encodedLength;
        totalLength += buffer.EncodeTagAndLength(128, 32, 1, encodedLength);
      }
      // The three required fields are called without a null check, so each must be set before
      // Encode.
      encodedLength = ownContact.Encode(buffer, true);
      totalLength += encodedLength;
      encodedLength = iValidContact.Encode(buffer, true);
      totalLength += encodedLength;
      encodedLength = u8sLoggedInUser.Encode(buffer, true);
      totalLength += encodedLength;
      if (explicitTagging)
      {
        // The outer length covers every component written above, so this step has to come last.
        totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
      }
      return totalLength;
    }

    /// <summary>
    /// Fields are printed in declared order at one deeper indent; null fields are skipped.
    /// </summary>
    public override  void  Print(System.IO.TextWriter _out, String _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (u8sLoggedInUser != null)
        u8sLoggedInUser.Print(_out, "u8sLoggedInUser", _level+1);
      if (iValidContact != null)
        iValidContact.Print(_out, "iValidContact", _level+1);
      if (ownContact != null)
        ownContact.Print(_out, "ownContact", _level+1);
      if (listConfigSTUNandTURN != null)
        listConfigSTUNandTURN.Print(_out, "listConfigSTUNandTURN", _level+1);
      if (listDataCenterServers != null)
        listDataCenterServers.Print(_out, "listDataCenterServers", _level+1);
      if (extElem1 != null)
        extElem1.Print(_out, "extElem1", _level+1);
      Indent(_out, _level);
      _out.WriteLine("}");
    }
}

  /// <summary>
  /// ENUMERATED type whose only named value is current (2).
  /// </summary>
  public class AsnManagementProtocolVersion : Asn1Enumerated
  {
    public const int current = 2;

    public AsnManagementProtocolVersion ():
      base()
    {
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnManagementProtocolVersion (int value_):
      base(value_)
    {
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public override  void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      base.Decode (buffer, explicitTagging, implicitLength);
    }

    public override  int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      // The content is encoded untagged first, and the ENUMERATED tag is added only when explicit
      // tagging is asked for, so implicit users can supply their own tag.
      int totalLength = base.Encode (buffer, false);
      if (explicitTagging) {
        totalLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalLength);
      }
      return totalLength;
    }

    public override String ToString ()
    {
      int switchVar;
      long localVar_switchExp = this.mValue;
      // The stored long is narrowed to int before the comparison.
      switchVar = (int)localVar_switchExp;
      // Only 2 yields the name "current"; any other value prints as "UNDEFINED".
      if (switchVar != 2) {}
      else return "current";
      return "UNDEFINED";
    }

    public override  void  Print(System.IO.TextWriter _out, String _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " = " + ToString());
    }
}

  /// <summary>
  /// SEQUENCE with no root components, so any content it holds is kept as extension data.
  /// </summary>
  public class AsnMarkAllJournalEntriesAsReadArgument : Asn1Type
  {
    public Asn1OpenExt extElem1;

    public AsnMarkAllJournalEntriesAsReadArgument ()
    {
      SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
    }

    public  void  Init()
    {
      extElem1 = null;
    }

    public override  void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int total = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total);
      IntHolder elemLen = new IntHolder();
      // With no known components, any bytes inside the bound go straight into extElem1; an empty
      // sequence leaves it null.
      if (context.Expired() == false)
      {
        extElem1 = new Asn1OpenExt();
        while (context.Expired() == false)
        {
          extElem1.DecodeComponent(buffer);
        }
      }
      else
      {
        extElem1 = null;
      }
      if (explicitTagging && total == -9999)
      {
        MatchTag(buffer, Asn1Tag.EOC);
      }
    }

    /// <summary>
    /// With extElem1 null and explicitTagging true, the result is just the SEQUENCE tag with a zero
    /// length.
    /// </summary>
    public override  int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalLength = 0;
      if (extElem1 != null)
      {
        int encodedLength = extElem1.Encode(buffer, false);
        totalLength += encodedLength;
      }
      if (explicitTagging)
      {
        totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
      }
      return totalLength;
    }

    public override  void  Print(System.IO.TextWriter _out, String _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (extElem1 != null)
        extElem1.Print(_out, "extElem1", _level+1);
      Indent(_out, _level);
      _out.WriteLine("}");
    }
}

  /// <summary>
  /// SEQUENCE of one required INTEGER followed by an extension area.
  /// </summary>
  public class AsnMarkAllJournalEntriesAsReadResult : Asn1Type
  {
    public Asn1Integer iResult;

    public Asn1OpenExt extElem1;

    public AsnMarkAllJournalEntriesAsReadResult ()
    {
      SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
    }

    public AsnMarkAllJournalEntriesAsReadResult (Asn1Integer iResult_)
    {
      iResult = iResult_;
      SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
    }

    public AsnMarkAllJournalEntriesAsReadResult (long iResult_)
    {
      iResult = new Asn1Integer(iResult_);
      SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
    }

    public  void  Init()
    {
      iResult = null;
      extElem1 = null;
    }

    public override  void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int total = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total);
      IntHolder elemLen = new IntHolder();
      // A missing INTEGER, or a different tag in first place, raises a missing-required error.
      if (context.MatchElemTag(0, 0, 2, elemLen, false))
      {
        iResult = new Asn1Integer();
        iResult.Decode(buffer, true, elemLen.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }
      if (context.Expired() == false)
      {
        Asn1Tag tag = buffer.PeekTag();
        // A second INTEGER after the first counts as an ordering error rather than extension data.
        if (tag.Equals(0, 0, 2))
        {
          throw new Asn1SeqOrderException();
        }
        extElem1 = new Asn1OpenExt();
        while (context.Expired() == false)
        {
          extElem1.DecodeComponent(buffer);
        }
      }
      else
      {
        extElem1 = null;
      }
      if (explicitTagging && total == -9999)
      {
        MatchTag(buffer, Asn1Tag.EOC);
      }
    }

    public override  int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalLength = 0;
      int encodedLength;
      if (extElem1 != null)
      {
        encodedLength = extElem1.Encode(buffer, false);
        totalLength += encodedLength;
      }
      // iResult must be non-null here; it is written after the extension bytes so that it ends up
      // first in the output.
      encodedLength = iResult.Encode(buffer, true);
      totalLength += encodedLength;
      if (explicitTagging)
      {
        totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
      }
      return totalLength;
    }

    public override  void  Print(System.IO.TextWriter _out, String _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (iResult != null)
        iResult.Print(_out, "iResult", _level+1);
      if (extElem1 != null)
        extElem1.Print(_out, "extElem1", _level+1);
      Indent(_out, _level);
      _out.WriteLine("}");
    }
}

  /// <summary>
  /// SEQUENCE of two required UTF8Strings, five optional context-tagged components [1]–[5], and an
  /// extension area.
  /// </summary>
  public class AsnMCUCreateMediaElementArgument : Asn1Type
  {
    public Asn1UTF8String pipelineID;

    public Asn1UTF8String elementtype;

    public Asn1UTF8String sdpOffer;

    public AsnIceServerList iceServers;

    public AsnConfigCodecList codecs;

    public AsnConfigPorts ports;

    public Asn1Integer cryptoSuite;

    public Asn1OpenExt extElem1;

    public AsnMCUCreateMediaElementArgument ()
    {
      SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
    }

    public AsnMCUCreateMediaElementArgument (Asn1UTF8String pipelineID_, Asn1UTF8String elementtype_, Asn1UTF8String sdpOffer_, AsnIceServerList iceServers_, AsnConfigCodecList codecs_, AsnConfigPorts ports_, Asn1Integer cryptoSuite_)
    {
      pipelineID = pipelineID_;
      elementtype = elementtype_;
      sdpOffer = sdpOffer_;
      iceServers = iceServers_;
      codecs = codecs_;
      ports = ports_;
      cryptoSuite = cryptoSuite_;
      SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
    }

    /// <summary>
    /// Sets only the two required strings; the five optional components stay null and are omitted
    /// by Encode.
    /// </summary>
    public AsnMCUCreateMediaElementArgument (Asn1UTF8String pipelineID_, Asn1UTF8String elementtype_)
    {
      pipelineID = pipelineID_;
      elementtype = elementtype_;
      SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
    }

    public AsnMCUCreateMediaElementArgument (String pipelineID_, String elementtype_, String sdpOffer_, AsnIceServerList iceServers_, AsnConfigCodecList codecs_, AsnConfigPorts ports_, long cryptoSuite_)
    {
      pipelineID = new Asn1UTF8String(pipelineID_);
      elementtype = new Asn1UTF8String(elementtype_);
      sdpOffer = new Asn1UTF8String(sdpOffer_);
      iceServers = iceServers_;
      codecs = codecs_;
      ports = ports_;
      cryptoSuite = new Asn1Integer(cryptoSuite_);
      SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
    }

    public AsnMCUCreateMediaElementArgument (String pipelineID_, String elementtype_)
    {
      pipelineID = new Asn1UTF8String(pipelineID_);
      elementtype = new Asn1UTF8String(elementtype_);
      SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
    }

    public  void  Init()
    {
      pipelineID = null;
      elementtype = null;
      sdpOffer = null;
      iceServers = null;
      codecs = null;
      ports = null;
      cryptoSuite = null;
      extElem1 = null;
    }

    public override  void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int total = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total);
      IntHolder elemLen = new IntHolder();
      // Both required strings share universal tag 12, so only their order tells them apart: the
      // first is pipelineID, the second elementtype.
      if (context.MatchElemTag(0, 0, 12, elemLen, false))
      {
        pipelineID = new Asn1UTF8String();
        pipelineID.Decode(buffer, true, elemLen.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }
      // If the input holds just one UTF8String, this second match fails and a missing-required
      // error is raised.
      if (context.MatchElemTag(0, 0, 12, elemLen, false))
      {
        elementtype = new Asn1UTF8String();
        elementtype.Decode(buffer, true, elemLen.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException(buffer);
      }
      // Context [1] with form 0 is primitive, so the string is decoded implicitly and no
      // end-of-contents check follows.
      if (context.MatchElemTag(128, 0, 1, elemLen, true))
      {
        sdpOffer = new Asn1UTF8String();
        sdpOffer.Decode(buffer, false, elemLen.mValue);
      }
      // Constructed [2], [3] and [4] may use indefinite length, so each one checks for -9999 and
      // consumes an end-of-contents tag.
      if (context.MatchElemTag(128, 32, 2, elemLen, true))
      {
        iceServers = new AsnIceServerList();
        iceServers.Decode(buffer, false, elemLen.mValue);
        if (elemLen.mValue == -9999)
        {
          MatchTag(buffer, Asn1Tag.EOC);
        }
      }
      if (context.MatchElemTag(128, 32, 3, elemLen, true))
      {
        codecs = new AsnConfigCodecList();
        codecs.Decode(buffer, false, elemLen.mValue);
        if (elemLen.mValue == -9999)
        {
          MatchTag(buffer, Asn1Tag.EOC);
        }
      }
      if (context.MatchElemTag(128, 32, 4, elemLen, true))
      {
        ports = new AsnConfigPorts();
        ports.Decode(buffer, false, elemLen.mValue);
        if (elemLen.mValue == -9999)
        {
          MatchTag(buffer, Asn1Tag.EOC);
        }
      }
      // Primitive context [5] holds the INTEGER content directly under the context tag.
      if (context.MatchElemTag(128, 0, 5, elemLen, true))
      {
        cryptoSuite = new Asn1Integer();
        cryptoSuite.Decode(buffer, false, elemLen.mValue);
      }
      if (context.Expired() == false)
      {
        Asn1Tag tag = buffer.PeekTag();
        // Any known tag found after the known components, including a third UTF8String, is treated
        // as out of order.
        if (tag.Equals(0, 0, 12) || tag.Equals(128, 0, 1) || tag.Equals(128, 32, 2) || tag.Equals(128, 32, 3)
          || tag.Equals(128, 32, 4) || tag.Equals(128, 0, 5))
        {
          throw new Asn1SeqOrderException();
        }
        extElem1 = new Asn1OpenExt();
        while (context.Expired() == false)
        {
          extElem1.DecodeComponent(buffer);
        }
      }
      else
      {
        extElem1 = null;
      }
      if (explicitTagging && total == -9999)
      {
        MatchTag(buffer, Asn1Tag.EOC);
      }
    }

    public override  int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalLength = 0;
      int encodedLength;
      if (extElem1 != null)
      {
        encodedLength = extElem1.Encode(buffer, false);
        totalLength += encodedLength;
      }
      // Optional components are written in reverse tag order, [5] down to [1], so that after the
      // buffer is filled they appear in ascending order.
      if (cryptoSuite != null)
      {
        encodedLength = cryptoSuite.Encode(buffer, false);
        totalLength += encodedLength;
        // Primitive context tag: form 0, matching what Decode expects for [5].
        totalLength += buffer.EncodeTagAndLength(128, 0, 5, encodedLength);
      }
      if (ports != null)
      {
        encodedLength = ports.Encode(buffer, false);
        totalLength += encodedLength;
        totalLength += buffer.EncodeTagAndLength(128, 32, 4, encodedLength);
      }
      if (codecs != null)
      {
        encodedLength = codecs.Encode(buffer, false);
        totalLength += encodedLength;
        totalLength += buffer.EncodeTagAndLength(128, 32, 3, encodedLength);
      }
      if (iceServers != null)
      {
        encodedLength = iceServers.Encode(buffer, false);
        totalLength += encodedLength;
        totalLength += buffer.EncodeTagAndLength(128, 32, 2, encodedLength);
      }
      if (sdpOffer != null)
      {
        encodedLength = sdpOffer.Encode(buffer, false);
        totalLength += encodedLength;
        totalLength += buffer.EncodeTagAndLength(128, 0, 1, encodedLength);
      }
      // elementtype is written before pipelineID so that pipelineID comes first in the output;
      // swapping these lines would swap the two values on decode.
      encodedLength = elementtype.Encode(buffer, true);
      totalLength += encodedLength;
      encodedLength = pipelineID.Encode(buffer, true);
      totalLength += encodedLength;
      if (explicitTagging)
      {
        totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
      }
      return totalLength;
    }

    /// <summary>
    /// Prints set fields in declared order, with extension data last, matching the component order.
    /// </summary>
    public override  void  Print(System.IO.TextWriter _out, String _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (pipelineID != null)
        pipelineID.Print(_out, "pipelineID", _level+1);
      if (elementtype != null)
        elementtype.Print(_out, "elementtype", _level+1);
      if (sdpOffer != null)
        sdpOffer.Print(_out, "sdpOffer", _level+1);
      if (iceServers != null)
        iceServers.Print(_out, "iceServers", _level+1);
      if (codecs != null)
        codecs.Print(_out, "codecs", _level+1);
      if (ports != null)
        ports.Print(_out, "ports", _level+1);
      if (cryptoSuite != null)
        cryptoSuite.Print(_out, "cryptoSuite", _level+1);
      if (extElem1 != null)
        extElem1.Print(_out, "extElem1", _level+1);
      Indent(_out, _level);
      _out.WriteLine("}");
    }
}
}
