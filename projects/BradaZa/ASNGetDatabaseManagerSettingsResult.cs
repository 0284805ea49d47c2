/*
 * Holds twelve required UTF-8 strings plus any unknown trailing elements, and converts them to and
 * from a BER SEQUENCE. Callers fill it through a constructor or through Decode. Decode resets
 * every field with Init, then reads the strings strictly in declared order and gathers whatever
 * follows into extElem1. Encode writes the same fields in reverse order, extension first, and adds
 * the SEQUENCE header only for explicit tagging. Print dumps an indented tree with the password
 * masked. The field order in Decode and Encode must stay in step.
 */
using System.Runtime.InteropServices;
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
  [ComVisible(false)]
  public class AsnGetDatabaseManagerSettingsResult : Asn1Type
  {
    /// <summary>
    /// Each of the twelve string fields is required: Decode throws if one is absent, and Encode
    /// dereferences each without a null check, so all must be set before encoding.
    /// </summary>
    public Asn1UTF8String u8sEngine;
    public Asn1UTF8String u8sServer;
    public Asn1UTF8String u8sFilePath;
    public Asn1UTF8String u8sLoginName;
    public Asn1UTF8String u8sPassword;
    public Asn1UTF8String u8sDatabaseName;
    public Asn1UTF8String u8sOfflineTable;
    public Asn1UTF8String u8sJournalTable;
    public Asn1UTF8String u8sTrackerTable;
    public Asn1UTF8String u8sConversationTable;
    public Asn1UTF8String u8sAppointmentTable;
    public Asn1UTF8String u8sTaskTable;
    /// <summary>
    /// Collects every element that follows the twelve strings in a decoded value; it is null when
    /// nothing follows, and Encode writes it back only when it is non-null.
    /// </summary>
    public Asn1OpenExt extElem1;
    
    /// <summary>
    /// Leaves all fields null, which is the state Decode starts from; every constructor calls
    /// SetKey with the same key.
    /// </summary>
    public AsnGetDatabaseManagerSettingsResult ()
    {
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /// <summary>
    /// Stores the given Asn1UTF8String references as they are; extElem1 stays null, so encoding
    /// this object writes no extension elements.
    /// </summary>
    public AsnGetDatabaseManagerSettingsResult (
      Asn1UTF8String u8sEngine_,
      Asn1UTF8String u8sServer_,
      Asn1UTF8String u8sFilePath_,
      Asn1UTF8String u8sLoginName_,
      Asn1UTF8String u8sPassword_,
      Asn1UTF8String u8sDatabaseName_,
      Asn1UTF8String u8sOfflineTable_,
      Asn1UTF8String u8sJournalTable_,
      Asn1UTF8String u8sTrackerTable_,
      Asn1UTF8String u8sConversationTable_,
      Asn1UTF8String u8sAppointmentTable_,
      Asn1UTF8String u8sTaskTable_)
    {
      u8sEngine = u8sEngine_;
      u8sServer = u8sServer_;
      u8sFilePath = u8sFilePath_;
      u8sLoginName = u8sLoginName_;
      u8sPassword = u8sPassword_;
      u8sDatabaseName = u8sDatabaseName_;
      u8sOfflineTable = u8sOfflineTable_;
      u8sJournalTable = u8sJournalTable_;
      u8sTrackerTable = u8sTrackerTable_;
      u8sConversationTable = u8sConversationTable_;
      u8sAppointmentTable = u8sAppointmentTable_;
      u8sTaskTable = u8sTaskTable_;
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /// <summary>
    /// Wraps each plain string in a new Asn1UTF8String, in the same parameter order as the other
    /// constructor.
    /// </summary>
    public AsnGetDatabaseManagerSettingsResult (
      System.String u8sEngine_,
      System.String u8sServer_,
      System.String u8sFilePath_,
      System.String u8sLoginName_,
      System.String u8sPassword_,
      System.String u8sDatabaseName_,
      System.String u8sOfflineTable_,
      System.String u8sJournalTable_,
      System.String u8sTrackerTable_,
      System.String u8sConversationTable_,
      System.String u8sAppointmentTable_,
      System.String u8sTaskTable_)
    {
      u8sEngine = new Asn1UTF8String(u8sEngine_);
      u8sServer = new Asn1UTF8String(u8sServer_);
      u8sFilePath = new Asn1UTF8String(u8sFilePath_);
      u8sLoginName = new Asn1UTF8String(u8sLoginName_);
      u8sPassword = new Asn1UTF8String(u8sPassword_);
      u8sDatabaseName = new Asn1UTF8String(u8sDatabaseName_);
      u8sOfflineTable = new Asn1UTF8String(u8sOfflineTable_);
      u8sJournalTable = new Asn1UTF8String(u8sJournalTable_);
      u8sTrackerTable = new Asn1UTF8String(u8sTrackerTable_);
      u8sConversationTable = new Asn1UTF8String(u8sConversationTable_);
      u8sAppointmentTable = new Asn1UTF8String(u8sAppointmentTable_);
      u8sTaskTable = new Asn1UTF8String(u8sTaskTable_);
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /// <summary>
    /// Clears every field, including extElem1, so a reused object carries nothing over from a
    /// previous decode.
    /// </summary>
    public void Init ()
    {
      u8sEngine = null;
      u8sServer = null;
      u8sFilePath = null;
      u8sLoginName = null;
      u8sPassword = null;
      u8sDatabaseName = null;
      u8sOfflineTable = null;
      u8sJournalTable = null;
      u8sTrackerTable = null;
      u8sConversationTable = null;
      u8sAppointmentTable = null;
      u8sTaskTable = null;
      extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      // With explicit tagging the SEQUENCE tag is read here and its length returned; otherwise the
      // caller has already read the tag and passes the content length in implicitLength.
      int totLen = explicitTagging ? 
        MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

      // Must run before reading: a decode that fails halfway then leaves the fields read so far
      // and nulls for the rest, never values from an earlier message.
      Init ();

      // The context is built over totLen bytes; the MatchElemTag and Expired calls below test
      // against that span.
      Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, totLen);

      // One holder is reused for every component; each successful MatchElemTag puts the matched
      // element's length in it, and the following Decode call uses that length.
      IntHolder lenHolder = new IntHolder();

      // Universal primitive tag 12 is the ASN.1 UTF8String tag; the next element must carry it, or
      // the first required field is reported missing.
      if (_context.MatchElemTag(
        Asn1Tag.UNIV,
        Asn1Tag.PRIM,
        12,
        lenHolder,
        false))
      {
        u8sEngine = new Asn1UTF8String();
        u8sEngine.Decode (buffer, true, lenHolder.mValue);
      }
      else
      {
        // A wrong or absent tag aborts the whole decode, because there are no optional fields to
        // skip to.
        throw new Asn1MissingRequiredException (buffer);
      }

      if (_context.MatchElemTag(
        Asn1Tag.UNIV,
        Asn1Tag.PRIM,
        12,
        lenHolder,
        false))
      {
        u8sServer = new Asn1UTF8String();
        u8sServer.Decode (buffer, true, lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException (buffer);
      }

      if (_context.MatchElemTag(
        Asn1Tag.UNIV,
        Asn1Tag.PRIM,
        12,
        lenHolder,
        false))
      {
        u8sFilePath = new Asn1UTF8String();
        u8sFilePath.Decode (buffer, true, lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException (buffer);
      }

      if (_context.MatchElemTag(
        Asn1Tag.UNIV,
        Asn1Tag.PRIM,
        12,
        lenHolder,
        false))
      {
        u8sLoginName = new Asn1UTF8String();
        u8sLoginName.Decode (buffer, true, lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException (buffer);
      }

      if (_context.MatchElemTag(
        Asn1Tag.UNIV,
        Asn1Tag.PRIM,
        12,
        lenHolder,
        false))
      {
        // The password is decoded as ordinary UTF-8 text like the other fields; only Print treats
        // it differently.
        u8sPassword = new Asn1UTF8String();
        u8sPassword.Decode (buffer, true, lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException (buffer);
      }

      if (_context.MatchElemTag(
        Asn1Tag.UNIV,
        Asn1Tag.PRIM,
        12,
        lenHolder,
        false))
      {
        u8sDatabaseName = new Asn1UTF8String();
        u8sDatabaseName.Decode (buffer, true, lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException (buffer);
      }

      if (_context.MatchElemTag(
        Asn1Tag.UNIV,
        Asn1Tag.PRIM,
        12,
        lenHolder,
        false))
      {
        u8sOfflineTable = new Asn1UTF8String();
        u8sOfflineTable.Decode (buffer, true, lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException (buffer);
      }

      if (_context.MatchElemTag(
        Asn1Tag.UNIV,
        Asn1Tag.PRIM,
        12,
        lenHolder,
        false))
      {
        u8sJournalTable = new Asn1UTF8String();
        u8sJournalTable.Decode (buffer, true, lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException (buffer);
      }

      if (_context.MatchElemTag(
        Asn1Tag.UNIV,
        Asn1Tag.PRIM,
        12,
        lenHolder,
        false))
      {
        u8sTrackerTable = new Asn1UTF8String();
        u8sTrackerTable.Decode (buffer, true, lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException (buffer);
      }

      if (_context.MatchElemTag(
        Asn1Tag.UNIV,
        Asn1Tag.PRIM,
        12,
        lenHolder,
        false))
      {
        u8sConversationTable = new Asn1UTF8String();
        u8sConversationTable.Decode (buffer, true, lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException (buffer);
      }

      if (_context.MatchElemTag(
        Asn1Tag.UNIV,
        Asn1Tag.PRIM,
        12,
        lenHolder,
        false))
      {
        u8sAppointmentTable = new Asn1UTF8String();
        u8sAppointmentTable.Decode (buffer, true, lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException (buffer);
      }

      if (_context.MatchElemTag(
        Asn1Tag.UNIV,
        Asn1Tag.PRIM,
        12,
        lenHolder,
        false))
      {
        // This is the last required component; any bytes left in the context after it can only be
        // extension elements.
        u8sTaskTable = new Asn1UTF8String();
        u8sTaskTable.Decode (buffer, true, lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException (buffer);
      }

      // Bytes left after the twelve strings are either an ordering error or extension data.
      if (!_context.Expired())
      {
        Asn1Tag peekTag = buffer.PeekTag();
        // A leftover element with the UTF8String tag has the type of a known component, so it is
        // rejected with Asn1SeqOrderException instead of being taken as an extension.
        if (peekTag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12))
          throw new Asn1SeqOrderException();
        extElem1 = new Asn1OpenExt();
        // Each pass decodes one complete element into extElem1 until the content length is used
        // up; for example, two unknown elements after the strings take two passes.
        while (!_context.Expired())
          extElem1.DecodeComponent(buffer);
      }
      else
        extElem1 = null;

      // When explicit tagging gave the -9999 length value, the closing end-of-contents tag is also
      // consumed, so the buffer ends up past the whole SEQUENCE.
      if (explicitTagging && totLen == -9999)
        MatchTag (buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// Returns the number of bytes written, counting the SEQUENCE tag and length only when
    /// explicitTagging is true; with false the caller writes its own tag around the content.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalCodeLen = 0;
      int codeLen;
      // Extension elements are written first and u8sEngine last, the reverse of Decode's order,
      // and each call's size is added to totalCodeLen.
      if(extElem1 != null)
      {
        codeLen = extElem1.Encode (buffer, false);
        totalCodeLen += codeLen;
      }
      // Each string is encoded with its own UTF8String tag, which is the form Decode's
      // MatchElemTag calls look for.
      codeLen = u8sTaskTable.Encode (buffer, true);
      totalCodeLen += codeLen;

      codeLen = u8sAppointmentTable.Encode (buffer, true);
      totalCodeLen += codeLen;

      codeLen = u8sConversationTable.Encode (buffer, true);
      totalCodeLen += codeLen;

      codeLen = u8sTrackerTable.Encode (buffer, true);
      totalCodeLen += codeLen;

      codeLen = u8sJournalTable.Encode (buffer, true);
      totalCodeLen += codeLen;

      codeLen = u8sOfflineTable.Encode (buffer, true);
      totalCodeLen += codeLen;

      codeLen = u8sDatabaseName.Encode (buffer, true);
      totalCodeLen += codeLen;

      codeLen = u8sPassword.Encode (buffer, true);
      totalCodeLen += codeLen;

      codeLen = u8sLoginName.Encode (buffer, true);
      totalCodeLen += codeLen;

      codeLen = u8sFilePath.Encode (buffer, true);
      totalCodeLen += codeLen;

      codeLen = u8sServer.Encode (buffer, true);
      totalCodeLen += codeLen;

      // Encoded last in the call sequence, although Decode reads it first.
      codeLen = u8sEngine.Encode (buffer, true);
      totalCodeLen += codeLen;

      if (explicitTagging) {
        // The header is added after the content because its length field is totalCodeLen, which is
        // known only now. For example, twelve one-character strings take 3 bytes each, 36 in all,
        // and the tag and one-byte length add 2, for 38.
        totalCodeLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalCodeLen);
      }
      return totalCodeLen;
    }

    /// <summary>
    /// Writes the value as name { ... } with each non-null field one indent level deeper; null
    /// fields are skipped, so a partly decoded object still prints.
    /// </summary>
    public override void Print (TextWriter _out, string _varName, int _level)
    {
      Indent (_out, _level);
      _out.WriteLine(_varName + " {"); 
      if (u8sEngine != null) 
        u8sEngine.Print (_out, "u8sEngine", _level + 1);
      if (u8sServer != null) 
        u8sServer.Print (_out, "u8sServer", _level + 1);
      if (u8sFilePath != null) 
        u8sFilePath.Print (_out, "u8sFilePath", _level + 1);
      if (u8sLoginName != null) 
        u8sLoginName.Print (_out, "u8sLoginName", _level + 1);
      // Prints a fixed run of asterisks under the password's name instead of the stored value, so
      // dumps don't reveal it; the number of asterisks does not reflect the real length.
      if (u8sPassword != null) 
        new Asn1UTF8String("********").Print (_out, "u8sPassword", _level + 1);
      if (u8sDatabaseName != null) 
        u8sDatabaseName.Print (_out, "u8sDatabaseName", _level + 1);
      if (u8sOfflineTable != null) 
        u8sOfflineTable.Print (_out, "u8sOfflineTable", _level + 1);
      if (u8sJournalTable != null) 
        u8sJournalTable.Print (_out, "u8sJournalTable", _level + 1);
      if (u8sTrackerTable != null) 
        u8sTrackerTable.Print (_out, "u8sTrackerTable", _level + 1);
      if (u8sConversationTable != null) 
        u8sConversationTable.Print (_out, "u8sConversationTable", _level + 1);
      if (u8sAppointmentTable != null) 
        u8sAppointmentTable.Print (_out, "u8sAppointmentTable", _level + 1);
      if (u8sTaskTable != null) 
        u8sTaskTable.Print (_out, "u8sTaskTable", _level + 1);
      if (extElem1 != null)
        extElem1.Print (_out, "extElem1", _level + 1);
      // The closing brace goes at the same indent as the opening line.
      Indent (_out, _level);
      _out.WriteLine("}");
    }
  } // AsnGetDatabaseManagerSettingsResult
} // BradaZa
