/*
 * Holds a required result code and a required database ID string, and converts them to and from
 * BER under their universal tags, INTEGER (2) and UTF8String (12). Decode checks the two fields in
 * order, throws when either is missing, and gathers any further components into extElem1. Encode
 * writes them back to front with the SEQUENCE header last, and Print dumps the non-null fields.
 */
using System;
using System.IO;
using System.Numerics;
using Com.Garlabex.Asn1.Runtime;

// --------------------------------------------------------------
// 
//   PDU AsnChatGetDatabaseIDResult
// 
// --------------------------------------------------------------

namespace BradaZa    
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnChatGetDatabaseIDResult : Asn1Type
    {
	  public Asn1Integer iResult;
	  public Asn1UTF8String u8sDatabaseID;
	  public Asn1OpenExt extElem1;
	
	  public AsnChatGetDatabaseIDResult()
	  {
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	  }
	
	  /// <summary>
	  /// Stores the given objects; both must be non-null before Encode is called, because Encode
	  /// uses them without a check.
	  /// </summary>
	  public AsnChatGetDatabaseIDResult(Asn1Integer iResult_, Asn1UTF8String u8sDatabaseID_)
	  {
	    iResult = iResult_;
	    u8sDatabaseID = u8sDatabaseID_;
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	  }
	
	  public AsnChatGetDatabaseIDResult(long iResult_, String u8sDatabaseID_)
	  {
	    iResult = new Asn1Integer(iResult_);
	    u8sDatabaseID = new Asn1UTF8String(u8sDatabaseID_);
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	  }
	
      public void Init()
      {
	    iResult = null;
	    u8sDatabaseID = null;
        extElem1 = null;
      }

      public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
      {
          IntHolder len = new IntHolder();
          int sequenceLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
          Init();
          Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sequenceLen);

              // Each required field fails at once with Asn1MissingRequiredException when its tag
              // is not next, so a result holding only the database ID is rejected at this first
              // check.
              if (context.MatchElemTag(Asn1Tag.UNIV, 0, 2, len, false)) // required element
              {
                  iResult = new Asn1Integer();
                  iResult.Decode(buffer, true, len.mValue);
              }
              else
              {
                  throw new Asn1MissingRequiredException(buffer);
              }
              if (context.MatchElemTag(Asn1Tag.UNIV, 0, 12, len, false)) // required element
              {
                  u8sDatabaseID = new Asn1UTF8String();
                  u8sDatabaseID.Decode(buffer, true, len.mValue);
              }
              else
              {
                  throw new Asn1MissingRequiredException(buffer);
              }
          // A second INTEGER or UTF8String here means the fields were repeated or out of order,
          // and this is treated as an error, not as an extension.
          if (!context.Expired())
          {
              Asn1Tag tag = buffer.PeekTag();
              if (tag.Equals(Asn1Tag.UNIV, 0, 2) || 
                           tag.Equals(Asn1Tag.UNIV, 0, 12))
              {
                  throw new Asn1SeqOrderException();
              }
              extElem1 = new Asn1OpenExt();
              while (!context.Expired())
              {
                  extElem1.DecodeComponent(buffer);
              }
          }
          else
          {
              extElem1 = null;
          }

          if ((explicitTagging) && (sequenceLen == Asn1Status.INDEFLEN)) 
          {
              MatchTag(buffer, Asn1Tag.EOC);
          }
      }

      /// <summary>
      /// Example: iResult 0 takes 3 bytes, and u8sDatabaseID "x" takes 3 (tag, length 1, one byte).
      /// That gives 6 content bytes; with explicitTagging the SEQUENCE header adds 2 and 8 is
      /// returned.
      /// </summary>
      public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
      {
          int encodedLength = 0;
          int explicitLength;

          if (extElem1 != null)
          {
              explicitLength = extElem1.Encode(buffer, false);
              encodedLength += explicitLength;
          }
          explicitLength = u8sDatabaseID.Encode(buffer, true);
          encodedLength += explicitLength;
          explicitLength = iResult.Encode(buffer, true);
          encodedLength += explicitLength;
          if (explicitTagging)
          {
              encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
          }

          return encodedLength;
      }

      /// <summary>
      /// Only non-null fields are printed, each one level deeper than the enclosing braces.
      /// </summary>
      public override void Print(TextWriter _out, String _varName, int _level)
      {
          Indent(_out, _level);
          _out.WriteLine(_varName + " {");
          if (iResult != null)
          {
                  iResult.Print(_out, "iResult", _level + 1);
          }
          if (u8sDatabaseID != null)
          {
                  u8sDatabaseID.Print(_out, "u8sDatabaseID", _level + 1);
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
