/*
 * Defines five ASN.1 SEQUENCE types that read and write BER through the Com.Garlabex ASN.1
 * runtime. The first is a settings record with twelve required members: booleans, integers and one
 * UTF-8 string. Three event arguments each carry one required AsnMgmtTapiLineConfig4Admin, and one
 * event argument has no root members. Each type follows the same cycle: Decode clears the object
 * through Init, reads the root members in a fixed order, and then collects any trailing elements
 * into extElem1. Encode writes the same content back to front, and Print writes an indented text
 * view. Every constructor calls SetKey with the same runtime key.
 */
namespace BradaZa
{
  using System;
  using System.IO;
  using System.Runtime.InteropServices;
  using Com.Garlabex.Asn1.Runtime;
  /// <summary>
  /// The wire order is fixed at eight booleans, three integers and one string. Each integer comes
  /// straight after the boolean it pairs with (recurrent, short ringing, long ringing), and the
  /// string comes after the last boolean.
  /// </summary>
  [ComVisible(false)]
  public class AsnMgmtNotificationSettingsExclusions : Asn1Type
  {
    public Asn1Boolean bNotForInternalCalls
    
    ;
    public Asn1Boolean bNotForCallsWithoutNumber
    
    ;
    public Asn1Boolean bNotForCallsWithoutContactDetails
    
    ;
    public Asn1Boolean bNotForRecurrentCallsWhileOffline
    
    ;
    public Asn1Boolean bNotForRecurrentCallsForTimeSpan
    
    ;
    /// <summary>
    /// Decoded right after bNotForRecurrentCallsForTimeSpan. No range or sign check is made
    /// anywhere in this class, so whatever value the Asn1Integer holds is encoded unchanged.
    /// </summary>
    public Asn1Integer iNotForRecurrentCallsTimeSpan
    
    ;
    public Asn1Boolean bNotForShortRingingCall
    
    ;
    public Asn1Integer iNotForShortRingingCallTimeSpan
    
    ;
    public Asn1Boolean bNotForLongRingingCall
    
    ;
    public Asn1Integer iNotForLongRingingCallTimeSpan
    
    ;
    public Asn1Boolean bNotForCallsFromSpecificExtensions
    
    ;
    /// <summary>
    /// This is the last root member and the only one read with universal tag 12 (UTF8String). Its
    /// content is not checked here.
    /// </summary>
    public Asn1UTF8String u8sNotForCallsFromSpecificExtensions
    
    ;
    /// <summary>
    /// Holds every element found after the twelve root members, so a message with newer trailing
    /// elements still decodes. It stays null when there are none, and Encode only writes it when it
    /// is non-null.
    /// </summary>
    public Asn1OpenExt extElem1;
    /// <summary>
    /// All members stay null after this constructor. They must be set, or filled by Decode, before
    /// Encode is called, because Encode dereferences each one.
    /// </summary>
    public AsnMgmtNotificationSettingsExclusions() { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }
    /// <summary>
    /// The caller's wrapper objects are stored as references, so later changes to them show up in
    /// this record and in what it encodes.
    /// </summary>
    public AsnMgmtNotificationSettingsExclusions(Asn1Boolean bNotForInternalCalls_, Asn1Boolean bNotForCallsWithoutNumber_, Asn1Boolean bNotForCallsWithoutContactDetails_, Asn1Boolean bNotForRecurrentCallsWhileOffline_, Asn1Boolean bNotForRecurrentCallsForTimeSpan_, Asn1Integer iNotForRecurrentCallsTimeSpan_, Asn1Boolean bNotForShortRingingCall_, Asn1Integer iNotForShortRingingCallTimeSpan_, Asn1Boolean bNotForLongRingingCall_, Asn1Integer iNotForLongRingingCallTimeSpan_, Asn1Boolean bNotForCallsFromSpecificExtensions_, Asn1UTF8String u8sNotForCallsFromSpecificExtensions_)
    {
      this.bNotForInternalCalls = bNotForInternalCalls_;
      this.bNotForCallsWithoutNumber = bNotForCallsWithoutNumber_;
      this.bNotForCallsWithoutContactDetails = bNotForCallsWithoutContactDetails_;
      this.bNotForRecurrentCallsWhileOffline = bNotForRecurrentCallsWhileOffline_;
      this.bNotForRecurrentCallsForTimeSpan = bNotForRecurrentCallsForTimeSpan_;
      this.iNotForRecurrentCallsTimeSpan = iNotForRecurrentCallsTimeSpan_;
      this.bNotForShortRingingCall = bNotForShortRingingCall_;
      this.iNotForShortRingingCallTimeSpan = iNotForShortRingingCallTimeSpan_;
      this.bNotForLongRingingCall = bNotForLongRingingCall_;
      this.iNotForLongRingingCallTimeSpan = iNotForLongRingingCallTimeSpan_;
      this.bNotForCallsFromSpecificExtensions = bNotForCallsFromSpecificExtensions_;
      this.u8sNotForCallsFromSpecificExtensions = u8sNotForCallsFromSpecificExtensions_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    /// <summary>
    /// Wraps plain values in runtime types: bool becomes Asn1Boolean, long becomes Asn1Integer and
    /// string becomes Asn1UTF8String. This lets callers build a record without touching the runtime
    /// classes.
    /// </summary>
    public AsnMgmtNotificationSettingsExclusions(bool bNotForInternalCalls_, bool bNotForCallsWithoutNumber_, bool bNotForCallsWithoutContactDetails_, bool bNotForRecurrentCallsWhileOffline_, bool bNotForRecurrentCallsForTimeSpan_, long iNotForRecurrentCallsTimeSpan_, bool bNotForShortRingingCall_, long iNotForShortRingingCallTimeSpan_, bool bNotForLongRingingCall_, long iNotForLongRingingCallTimeSpan_, bool bNotForCallsFromSpecificExtensions_, string u8sNotForCallsFromSpecificExtensions_)
    {
      {      this.bNotForInternalCalls = new Asn1Boolean(bNotForInternalCalls_);
      }      {      this.bNotForCallsWithoutNumber = new Asn1Boolean(bNotForCallsWithoutNumber_);
      }      {      this.bNotForCallsWithoutContactDetails = new Asn1Boolean(bNotForCallsWithoutContactDetails_);
      }      {      this.bNotForRecurrentCallsWhileOffline = new Asn1Boolean(bNotForRecurrentCallsWhileOffline_);
      }      {      this.bNotForRecurrentCallsForTimeSpan = new Asn1Boolean(bNotForRecurrentCallsForTimeSpan_);
      }      {      this.iNotForRecurrentCallsTimeSpan = new Asn1Integer(iNotForRecurrentCallsTimeSpan_);
      }      {      this.bNotForShortRingingCall = new Asn1Boolean(bNotForShortRingingCall_);
      }      {      this.iNotForShortRingingCallTimeSpan = new Asn1Integer(iNotForShortRingingCallTimeSpan_);
      }      {      this.bNotForLongRingingCall = new Asn1Boolean(bNotForLongRingingCall_);
      }      {      this.iNotForLongRingingCallTimeSpan = new Asn1Integer(iNotForLongRingingCallTimeSpan_);
      }      {      this.bNotForCallsFromSpecificExtensions = new Asn1Boolean(bNotForCallsFromSpecificExtensions_);
      }      {      this.u8sNotForCallsFromSpecificExtensions = new Asn1UTF8String(u8sNotForCallsFromSpecificExtensions_);
      }
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    
    /// <summary>
    /// Nulls every member, extElem1 included, so Decode on a reused instance keeps nothing from an
    /// earlier message. An element that fails to decode leaves the rest null.
    /// </summary>
    public void Init()
    {
      this.bNotForInternalCalls = null;
      this.bNotForCallsWithoutNumber = null;
      this.bNotForCallsWithoutContactDetails = null;
      this.bNotForRecurrentCallsWhileOffline = null;
      this.bNotForRecurrentCallsForTimeSpan = null;
      this.iNotForRecurrentCallsTimeSpan = null;
      this.bNotForShortRingingCall = null;
      this.iNotForShortRingingCallTimeSpan = null;
      this.bNotForLongRingingCall = null;
      this.iNotForLongRingingCallTimeSpan = null;
      this.bNotForCallsFromSpecificExtensions = null;
      this.u8sNotForCallsFromSpecificExtensions = null;
      this.extElem1 = null;
    }
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int _seqLen;
      // With explicit tagging, the SEQUENCE tag is read here and its length is used. Otherwise an
      // outer type has already read the tag and passes the content length in.
      if (explicitTagging) _seqLen = MatchTag(buffer, Asn1Tag.SEQUENCE); else _seqLen = implicitLength;
      Init();
      // The context limits member reads to _seqLen bytes. Its Expired check is what separates root
      // members from trailing extension content.
      Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, _seqLen);
      IntHolder _lenHolder = new IntHolder();
      bool _match;
      // Universal class, primitive form, tag 1 is BOOLEAN. The twelve checks run strictly in
      // declaration order, so a member that is missing or out of place throws
      // Asn1MissingRequiredException at its slot, even if it appears later.
      _match = _context.MatchElemTag((short)0, (short)0, 1, _lenHolder, false);
      if (_match)
        {
          bNotForInternalCalls = new Asn1Boolean();
          bNotForInternalCalls.Decode(buffer, true, _lenHolder.mValue);
        }
      else
        {
          throw new Asn1MissingRequiredException(buffer);
        }
      _match = _context.MatchElemTag((short)0, (short)0, 1, _lenHolder, false);
      if (_match)
        {
          bNotForCallsWithoutNumber = new Asn1Boolean();
          bNotForCallsWithoutNumber.Decode(buffer, true, _lenHolder.mValue);
        }
      else
        {
          throw new Asn1MissingRequiredException(buffer);
        }
      _match = _context.MatchElemTag((short)0, (short)0, 1, _lenHolder, false);
      if (_match)
        {
          bNotForCallsWithoutContactDetails = new Asn1Boolean();
          bNotForCallsWithoutContactDetails.Decode(buffer, true, _lenHolder.mValue);
        }
      else
        {
          throw new Asn1MissingRequiredException(buffer);
        }
      _match = _context.MatchElemTag((short)0, (short)0, 1, _lenHolder, false);
      if (_match)
        {
          bNotForRecurrentCallsWhileOffline = new Asn1Boolean();
          bNotForRecurrentCallsWhileOffline.Decode(buffer, true, _lenHolder.mValue);
        }
      else
        {
          throw new Asn1MissingRequiredException(buffer);
        }
      _match = _context.MatchElemTag((short)0, (short)0, 1, _lenHolder, false);
      if (_match)
        {
          bNotForRecurrentCallsForTimeSpan = new Asn1Boolean();
          bNotForRecurrentCallsForTimeSpan.Decode(buffer, true, _lenHolder.mValue);
        }
      else
        {
          throw new Asn1MissingRequiredException(buffer);
        }
      // Tag 2 is INTEGER. The sixth slot must hold an integer, so a sender that leaves out the
      // time span right after the recurrent-calls boolean fails here.
      _match = _context.MatchElemTag((short)0, (short)0, 2, _lenHolder, false);
      if (_match)
        {
          iNotForRecurrentCallsTimeSpan = new Asn1Integer();
          iNotForRecurrentCallsTimeSpan.Decode(buffer, true, _lenHolder.mValue);
        }
      else
        {
          throw new Asn1MissingRequiredException(buffer);
        }
      _match = _context.MatchElemTag((short)0, (short)0, 1, _lenHolder, false);
      if (_match)
        {
          bNotForShortRingingCall = new Asn1Boolean();
          bNotForShortRingingCall.Decode(buffer, true, _lenHolder.mValue);
        }
      else
        {
          throw new Asn1MissingRequiredException(buffer);
        }
      _match = _context.MatchElemTag((short)0, (short)0, 2, _lenHolder, false);
      if (_match)
        {
          iNotForShortRingingCallTimeSpan = new Asn1Integer();
          iNotForShortRingingCallTimeSpan.Decode(buffer, true, _lenHolder.mValue);
        }
      else
        {
          throw new Asn1MissingRequiredException(buffer);
        }
      _match = _context.MatchElemTag((short)0, (short)0, 1, _lenHolder, false);
      if (_match)
        {
          bNotForLongRingingCall = new Asn1Boolean();
          bNotForLongRingingCall.Decode(buffer, true, _lenHolder.mValue);
        }
      else
        {
          throw new Asn1MissingRequiredException(buffer);
        }
      _match = _context.MatchElemTag((short)0, (short)0, 2, _lenHolder, false);
      if (_match)
        {
          iNotForLongRingingCallTimeSpan = new Asn1Integer();
          iNotForLongRingingCallTimeSpan.Decode(buffer, true, _lenHolder.mValue);
        }
      else
        {
          throw new Asn1MissingRequiredException(buffer);
        }
      _match = _context.MatchElemTag((short)0, (short)0, 1, _lenHolder, false);
      if (_match)
        {
          bNotForCallsFromSpecificExtensions = new Asn1Boolean();
          bNotForCallsFromSpecificExtensions.Decode(buffer, true, _lenHolder.mValue);
        }
      else
        {
          throw new Asn1MissingRequiredException(buffer);
        }
      // Tag 12 is UTF8String. A matching element here completes the root members.
      _match = _context.MatchElemTag((short)0, (short)0, 12, _lenHolder, false);
      if (_match)
        {
          u8sNotForCallsFromSpecificExtensions = new Asn1UTF8String();
          u8sNotForCallsFromSpecificExtensions.Decode(buffer, true, _lenHolder.mValue);
        }
      else
        {
          throw new Asn1MissingRequiredException(buffer);
        }
      // Any content left inside the sequence length after the twelfth member is extension data.
      if (!_context.Expired())
        {
          Asn1Tag _ttag = buffer.PeekTag();
          // If the first leftover element carries a BOOLEAN, INTEGER or UTF8String tag, it is
          // treated as a misplaced root member rather than an extension. For example, a thirteenth
          // boolean appended after the string raises Asn1SeqOrderException.
          bool _mtf = _ttag.Equals((short)0, (short)0, 1) || _ttag.Equals((short)0, (short)0, 2) || _ttag.Equals((short)0, (short)0, 12);
          if (_mtf)
            throw new Asn1SeqOrderException();
          extElem1 = new Asn1OpenExt();
          // Each DecodeComponent call takes one whole element into extElem1. The loop ends once
          // the context reports that the sequence content is used up.
          for (; ; )
            {
              {            extElem1.DecodeComponent(buffer);
              }
              if (_context.Expired())
                 break;
            }
        }
      else
        {
          extElem1 = null;
        }
      // When the sequence length came back as -9999, the content ends with an end-of-contents
      // marker. That marker is consumed here so the outer decoder resumes after it.
      if (explicitTagging && _seqLen == -9999)
        {
          MatchTag(buffer, Asn1Tag.EOC);
        }
    }
    
    /// <summary>
    /// The tag and length are written after the content they must precede, so the buffer fills from
    /// its end toward its front. That is why members are encoded from last to first. The return
    /// value is the number of bytes added, including the SEQUENCE header when explicitTagging is
    /// true.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int _bytes = 0;
      // The extension is written first, so it ends up last on the wire, after all root members, as
      // Decode expects.
      if (extElem1 != null)
        {
          int _bytecnt1 = extElem1.Encode(buffer, false);
          _bytes += _bytecnt1;
        }
      int _bytecnt0;
      // No null checks are made on the twelve members. Any one left null, for example after Init
      // or the default constructor, throws NullReferenceException here or below.
      _bytecnt0 = u8sNotForCallsFromSpecificExtensions.Encode(buffer, true);
      _bytes += _bytecnt0;
      _bytecnt0 = bNotForCallsFromSpecificExtensions.Encode(buffer, true);
      _bytes += _bytecnt0;
      _bytecnt0 = iNotForLongRingingCallTimeSpan.Encode(buffer, true);
      _bytes += _bytecnt0;
      _bytecnt0 = bNotForLongRingingCall.Encode(buffer, true);
      _bytes += _bytecnt0;
      _bytecnt0 = iNotForShortRingingCallTimeSpan.Encode(buffer, true);
      _bytes += _bytecnt0;
      _bytecnt0 = bNotForShortRingingCall.Encode(buffer, true);
      _bytes += _bytecnt0;
      _bytecnt0 = iNotForRecurrentCallsTimeSpan.Encode(buffer, true);
      _bytes += _bytecnt0;
      _bytecnt0 = bNotForRecurrentCallsForTimeSpan.Encode(buffer, true);
      _bytes += _bytecnt0;
      _bytecnt0 = bNotForRecurrentCallsWhileOffline.Encode(buffer, true);
      _bytes += _bytecnt0;
      _bytecnt0 = bNotForCallsWithoutContactDetails.Encode(buffer, true);
      _bytes += _bytecnt0;
      _bytecnt0 = bNotForCallsWithoutNumber.Encode(buffer, true);
      _bytes += _bytecnt0;
      // The first declared member is written last, so it lands first in the buffer. This matches
      // the order Decode reads in.
      _bytecnt0 = bNotForInternalCalls.Encode(buffer, true);
      _bytes += _bytecnt0;
      if (explicitTagging)
        {
          // Adds the SEQUENCE tag and a length covering all content written so far. With 40
          // content bytes, one tag byte and one short-form length byte make the total 42.
          _bytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _bytes);
        }
      return _bytes;
    }
    
    /// <summary>
    /// Writes the variable name and an opening brace at _level, each set member one level deeper,
    /// and a closing brace back at _level. For example, Print(w, "x", 0) gives "x {", the indented
    /// members, then "}".
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      // Unlike Encode, Print skips null members, so a partly filled or failed object can still be
      // dumped.
      if (bNotForInternalCalls != null)
        {
          bNotForInternalCalls.Print(_out, "bNotForInternalCalls", _level + 1);
        }
      if (bNotForCallsWithoutNumber != null)
        {
          bNotForCallsWithoutNumber.Print(_out, "bNotForCallsWithoutNumber", _level + 1);
        }
      if (bNotForCallsWithoutContactDetails != null)
        {
          bNotForCallsWithoutContactDetails.Print(_out, "bNotForCallsWithoutContactDetails", _level + 1);
        }
      if (bNotForRecurrentCallsWhileOffline != null)
        {
          bNotForRecurrentCallsWhileOffline.Print(_out, "bNotForRecurrentCallsWhileOffline", _level + 1);
        }
      if (bNotForRecurrentCallsForTimeSpan != null)
        {
          bNotForRecurrentCallsForTimeSpan.Print(_out, "bNotForRecurrentCallsForTimeSpan", _level + 1);
        }
      if (iNotForRecurrentCallsTimeSpan != null)
        {
          iNotForRecurrentCallsTimeSpan.Print(_out, "iNotForRecurrentCallsTimeSpan", _level + 1);
        }
      if (bNotForShortRingingCall != null)
        {
          bNotForShortRingingCall.Print(_out, "bNotForShortRingingCall", _level + 1);
        }
      if (iNotForShortRingingCallTimeSpan != null)
        {
          iNotForShortRingingCallTimeSpan.Print(_out, "iNotForShortRingingCallTimeSpan", _level + 1);
        }
      if (bNotForLongRingingCall != null)
        {
          bNotForLongRingingCall.Print(_out, "bNotForLongRingingCall", _level + 1);
        }
      if (iNotForLongRingingCallTimeSpan != null)
        {
          iNotForLongRingingCallTimeSpan.Print(_out, "iNotForLongRingingCallTimeSpan", _level + 1);
        }
      if (bNotForCallsFromSpecificExtensions != null)
        {
          bNotForCallsFromSpecificExtensions.Print(_out, "bNotForCallsFromSpecificExtensions", _level + 1);
        }
      if (u8sNotForCallsFromSpecificExtensions != null)
        {
          u8sNotForCallsFromSpecificExtensions.Print(_out, "u8sNotForCallsFromSpecificExtensions", _level + 1);
        }
      if (extElem1 != null)
        {
          extElem1.Print(_out, "extElem1", _level + 1);
        }
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
namespace BradaZa
{
  using System;
  using System.IO;
  using System.Runtime.InteropServices;
  using Com.Garlabex.Asn1.Runtime;
  /// <summary>
  /// Its content is one required nested sequence decoded as AsnMgmtTapiLineConfig4Admin, plus
  /// optional trailing elements. The layout matches AsnMgmtOnLineAddedEventArgument and
  /// AsnMgmtOnLineCapsChangedEventArgument.
  /// </summary>
  [ComVisible(false)]
  public class AsnMgmtOnCtiLineFoundEventArgument : Asn1Type
  {
    /// <summary>
    /// This member is required. Decode throws if it is absent, and Encode dereferences it without a
    /// check.
    /// </summary>
    public AsnMgmtTapiLineConfig4Admin tapiLineConfig4Admin;
    public Asn1OpenExt extElem1;
    public AsnMgmtOnCtiLineFoundEventArgument() { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }
    public AsnMgmtOnCtiLineFoundEventArgument(AsnMgmtTapiLineConfig4Admin tapiLineConfig4Admin_)
    {
      this.tapiLineConfig4Admin = tapiLineConfig4Admin_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    
    public void Init()
    {
      this.tapiLineConfig4Admin = null;
      this.extElem1 = null;
    }
    /// <summary>
    /// Same flow as the settings record's Decode, but with a single root member.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int _seqLen;
      if (explicitTagging) _seqLen = MatchTag(buffer, Asn1Tag.SEQUENCE); else _seqLen = implicitLength;
      Init();
      Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, _seqLen);
      IntHolder _lenHolder = new IntHolder();
      bool _match;
      // Universal class, constructed form (32), tag 16 is SEQUENCE. The first element must be a
      // nested sequence or Asn1MissingRequiredException is thrown.
      _match = _context.MatchElemTag((short)0, (short)32, 16, _lenHolder, false);
      if (_match)
        {
          tapiLineConfig4Admin = new AsnMgmtTapiLineConfig4Admin();
          tapiLineConfig4Admin.Decode(buffer, true, _lenHolder.mValue);
        }
      else
        {
          throw new Asn1MissingRequiredException(buffer);
        }
      if (!_context.Expired())
        {
          Asn1Tag _ttag = buffer.PeekTag();
          // A second SEQUENCE-tagged element after the first one is reported as an order error
          // rather than taken as an extension.
          bool _mtf = _ttag.Equals((short)0, (short)32, 16);
          if (_mtf)
            throw new Asn1SeqOrderException();
          extElem1 = new Asn1OpenExt();
          for (; ; )
            {
              {            extElem1.DecodeComponent(buffer);
              }
              if (_context.Expired())
                 break;
            }
        }
      else
        {
          extElem1 = null;
        }
      // Consumes the end-of-contents marker for the -9999 length case, as in the other types.
      if (explicitTagging && _seqLen == -9999)
        {
          MatchTag(buffer, Asn1Tag.EOC);
        }
    }
    
    /// <summary>
    /// Writes the extension first and then the line configuration, because the buffer fills
    /// backwards. The SEQUENCE header is added only when explicitTagging is true.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int _bytes = 0;
      if (extElem1 != null)
        {
          int _bytecnt1 = extElem1.Encode(buffer, false);
          _bytes += _bytecnt1;
        }
      int _bytecnt0;
      // Throws NullReferenceException if tapiLineConfig4Admin was never set.
      _bytecnt0 = tapiLineConfig4Admin.Encode(buffer, true);
      _bytes += _bytecnt0;
      if (explicitTagging)
        {
          _bytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _bytes);
        }
      return _bytes;
    }
    
    /// <summary>
    /// Null members are skipped, so this works on an instance that failed during Decode.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (tapiLineConfig4Admin != null)
        {
          tapiLineConfig4Admin.Print(_out, "tapiLineConfig4Admin", _level + 1);
        }
      if (extElem1 != null)
        {
          extElem1.Print(_out, "extElem1", _level + 1);
        }
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
namespace BradaZa
{
  using System;
  using System.IO;
  using System.Runtime.InteropServices;
  using Com.Garlabex.Asn1.Runtime;
  /// <summary>
  /// Has no root members, so everything inside the sequence is treated as extension data. An empty
  /// sequence is valid input.
  /// </summary>
  [ComVisible(false)]
  public class AsnMgmtOnLicensesHaveChangedEventArgument : Asn1Type
  {
    public Asn1OpenExt extElem1;
    public AsnMgmtOnLicensesHaveChangedEventArgument() { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }
    
    public void Init()
    {
      this.extElem1 = null;
    }
    /// <summary>
    /// With no root members, there is no tag check before the extension loop, so an element with
    /// any tag is accepted into extElem1.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int _seqLen;
      if (explicitTagging) _seqLen = MatchTag(buffer, Asn1Tag.SEQUENCE); else _seqLen = implicitLength;
      Init();
      Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, _seqLen);
      IntHolder _lenHolder = new IntHolder();
      // Empty content leaves extElem1 null. Encode on such an instance with explicitTagging true
      // then writes only the SEQUENCE tag and a zero length, which is 2 bytes.
      if (!_context.Expired())
        {
          extElem1 = new Asn1OpenExt();
          for (; ; )
            {
              {            extElem1.DecodeComponent(buffer);
              }
              if (_context.Expired())
                 break;
            }
        }
      else
        {
          extElem1 = null;
        }
      // Consumes the end-of-contents marker for the -9999 length case.
      if (explicitTagging && _seqLen == -9999)
        {
          MatchTag(buffer, Asn1Tag.EOC);
        }
    }
    
    /// <summary>
    /// The result is 0 when extElem1 is null and explicitTagging is false, because no bytes are
    /// written at all.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int _bytes = 0;
      if (extElem1 != null)
        {
          int _bytecnt1 = extElem1.Encode(buffer, false);
          _bytes += _bytecnt1;
        }
      if (explicitTagging)
        {
          _bytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _bytes);
        }
      return _bytes;
    }
    
    /// <summary>
    /// Prints only the braces when extElem1 is null.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (extElem1 != null)
        {
          extElem1.Print(_out, "extElem1", _level + 1);
        }
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
namespace BradaZa
{
  using System;
  using System.IO;
  using System.Runtime.InteropServices;
  using Com.Garlabex.Asn1.Runtime;
  /// <summary>
  /// Same layout and rules as AsnMgmtOnCtiLineFoundEventArgument: one required nested sequence,
  /// then optional extension elements.
  /// </summary>
  [ComVisible(false)]
  public class AsnMgmtOnLineAddedEventArgument : Asn1Type
  {
    public AsnMgmtTapiLineConfig4Admin tapiLineConfig4Admin;
    public Asn1OpenExt extElem1;
    public AsnMgmtOnLineAddedEventArgument() { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }
    public AsnMgmtOnLineAddedEventArgument(AsnMgmtTapiLineConfig4Admin tapiLineConfig4Admin_)
    {
      this.tapiLineConfig4Admin = tapiLineConfig4Admin_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    
    public void Init()
    {
      this.tapiLineConfig4Admin = null;
      this.extElem1 = null;
    }
    /// <summary>
    /// Reads the required sequence first, then collects trailing elements, rejecting a second
    /// SEQUENCE-tagged element with Asn1SeqOrderException.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int _seqLen;
      if (explicitTagging) _seqLen = MatchTag(buffer, Asn1Tag.SEQUENCE); else _seqLen = implicitLength;
      Init();
      Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, _seqLen);
      IntHolder _lenHolder = new IntHolder();
      bool _match;
      _match = _context.MatchElemTag((short)0, (short)32, 16, _lenHolder, false);
      if (_match)
        {
          tapiLineConfig4Admin = new AsnMgmtTapiLineConfig4Admin();
          tapiLineConfig4Admin.Decode(buffer, true, _lenHolder.mValue);
        }
      else
        {
          throw new Asn1MissingRequiredException(buffer);
        }
      if (!_context.Expired())
        {
          Asn1Tag _ttag = buffer.PeekTag();
          bool _mtf = _ttag.Equals((short)0, (short)32, 16);
          if (_mtf)
            throw new Asn1SeqOrderException();
          extElem1 = new Asn1OpenExt();
          for (; ; )
            {
              {            extElem1.DecodeComponent(buffer);
              }
              if (_context.Expired())
                 break;
            }
        }
      else
        {
          extElem1 = null;
        }
      // Consumes the end-of-contents marker for the -9999 length case.
      if (explicitTagging && _seqLen == -9999)
        {
          MatchTag(buffer, Asn1Tag.EOC);
        }
    }
    
    /// <summary>
    /// The extension is written before tapiLineConfig4Admin because the buffer fills back to front.
    /// A null tapiLineConfig4Admin throws here.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int _bytes = 0;
      if (extElem1 != null)
        {
          int _bytecnt1 = extElem1.Encode(buffer, false);
          _bytes += _bytecnt1;
        }
      int _bytecnt0;
      _bytecnt0 = tapiLineConfig4Admin.Encode(buffer, true);
      _bytes += _bytecnt0;
      if (explicitTagging)
        {
          _bytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _bytes);
        }
      return _bytes;
    }
    
    /// <summary>
    /// Null members are skipped, so a half-decoded instance can still be printed.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (tapiLineConfig4Admin != null)
        {
          tapiLineConfig4Admin.Print(_out, "tapiLineConfig4Admin", _level + 1);
        }
      if (extElem1 != null)
        {
          extElem1.Print(_out, "extElem1", _level + 1);
        }
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
namespace BradaZa
{
  using System;
  using System.IO;
  using System.Runtime.InteropServices;
  using Com.Garlabex.Asn1.Runtime;
  /// <summary>
  /// Same layout and rules as the other two line-configuration event arguments. Only the type name
  /// differs.
  /// </summary>
  [ComVisible(false)]
  public class AsnMgmtOnLineCapsChangedEventArgument : Asn1Type
  {
    public AsnMgmtTapiLineConfig4Admin tapiLineConfig4Admin;
    public Asn1OpenExt extElem1;
    public AsnMgmtOnLineCapsChangedEventArgument() { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }
    public AsnMgmtOnLineCapsChangedEventArgument(AsnMgmtTapiLineConfig4Admin tapiLineConfig4Admin_)
    {
      this.tapiLineConfig4Admin = tapiLineConfig4Admin_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    
    public void Init()
    {
      this.tapiLineConfig4Admin = null;
      this.extElem1 = null;
    }
    /// <summary>
    /// The first element must be a constructed SEQUENCE. Any leftover element with that same tag
    /// raises Asn1SeqOrderException rather than being stored as an extension.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int _seqLen;
      if (explicitTagging) _seqLen = MatchTag(buffer, Asn1Tag.SEQUENCE); else _seqLen = implicitLength;
      Init();
      Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, _seqLen);
      IntHolder _lenHolder = new IntHolder();
      bool _match;
      _match = _context.MatchElemTag((short)0, (short)32, 16, _lenHolder, false);
      if (_match)
        {
          tapiLineConfig4Admin = new AsnMgmtTapiLineConfig4Admin();
          tapiLineConfig4Admin.Decode(buffer, true, _lenHolder.mValue);
        }
      else
        {
          throw new Asn1MissingRequiredException(buffer);
        }
      if (!_context.Expired())
        {
          Asn1Tag _ttag = buffer.PeekTag();
          bool _mtf = _ttag.Equals((short)0, (short)32, 16);
          if (_mtf)
            throw new Asn1SeqOrderException();
          extElem1 = new Asn1OpenExt();
          for (; ; )
            {
              {            extElem1.DecodeComponent(buffer);
              }
              if (_context.Expired())
                 break;
            }
        }
      else
        {
          extElem1 = null;
        }
      // Consumes the end-of-contents marker for the -9999 length case.
      if (explicitTagging && _seqLen == -9999)
        {
          MatchTag(buffer, Asn1Tag.EOC);
        }
    }
    
    /// <summary>
    /// Written back to front like the other types. tapiLineConfig4Admin must be non-null before
    /// this is called.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int _bytes = 0;
      if (extElem1 != null)
        {
          int _bytecnt1 = extElem1.Encode(buffer, false);
          _bytes += _bytecnt1;
        }
      int _bytecnt0;
      _bytecnt0 = tapiLineConfig4Admin.Encode(buffer, true);
      _bytes += _bytecnt0;
      if (explicitTagging)
        {
          _bytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _bytes);
        }
      return _bytes;
    }
    
    /// <summary>
    /// Null members are skipped, unlike in Encode.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (tapiLineConfig4Admin != null)
        {
          tapiLineConfig4Admin.Print(_out, "tapiLineConfig4Admin", _level + 1);
        }
      if (extElem1 != null)
        {
          extElem1.Print(_out, "extElem1", _level + 1);
        }
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
