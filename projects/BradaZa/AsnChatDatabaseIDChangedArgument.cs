/*
 * Maps a database-id-changed notice to and from a BER SEQUENCE that holds one required UTF8String,
 * followed by optional unknown extension components. Decode reads the string and then collects any
 * remaining components. Encode writes the extension before the string and adds the SEQUENCE header
 * last.
 */
namespace BradaZa
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnChatDatabaseIDChangedArgument : Com.Garlabex.Asn1.Runtime.Asn1Type {
  
    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDatabaseID;

    /// <summary>
    /// Null unless components follow the database id in the decoded SEQUENCE.
    /// </summary>
    public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

    /// <summary>
    /// Leaves the field null. u8sDatabaseID must be set before Encode, which calls it without a
    /// check.
    /// </summary>
    public AsnChatDatabaseIDChangedArgument () 
    {
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }
 
    public AsnChatDatabaseIDChangedArgument 
    (Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDatabaseID_) 
    {
      u8sDatabaseID = u8sDatabaseID_;
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }
    public AsnChatDatabaseIDChangedArgument(string u8sDatabaseID_) 
    {
      u8sDatabaseID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sDatabaseID_);
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }
    
    /// <summary>
    /// Run at the start of Decode to clear values left from an earlier use.
    /// </summary>
    public void Init()
    {
      u8sDatabaseID = null;
      extElem1 = null;
    }

    public override void 
    Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      // The length comes from the matched SEQUENCE tag under explicit tagging. Otherwise it is the
      // implicitLength argument.
      int len =
      explicitTagging ? MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context =
      new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, len);

      Com.Garlabex.Asn1.Runtime.IntHolder elemLen = new Com.Garlabex.Asn1.Runtime.IntHolder ();
      // Tag 12 is universal UTF8String. If the first element does not match, decoding stops with a
      // missing-required exception.
      if (context.MatchElemTag ((short)0, (short)0,
      12, elemLen, false)) {
        u8sDatabaseID =
        new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
        u8sDatabaseID.Decode (buffer, true,
        elemLen.mValue);
      }
      else 
        throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
      {
        // A second UTF8String after the id means a root field is repeated, and it raises an
        // ordering error. Any other leftover element starts the extension, which absorbs all
        // remaining content.
        if (!context.Expired()) {
          Com.Garlabex.Asn1.Runtime.Asn1Tag tag =
          buffer.PeekTag ();
          if (tag.Equals((short)0, (short)0, 12)
            )
            throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
          extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
          while (!context.Expired())
            extElem1.DecodeComponent (buffer);
        }
        else
          extElem1 = null;
      }
      // The end-of-contents tag is matched only for the -9999 length value under explicit tagging.
      if (explicitTagging && len == -9999)
      MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
      return;
    }

    public override int 
    Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      // The extension is written before the id because encoding proceeds back to front. The header
      // needs the combined length of both.
      int totalEncodedLen = 0;
      int encodedLen;
      {
        if (extElem1 != null) {
          encodedLen = extElem1.Encode (buffer, false);
          totalEncodedLen += encodedLen;
        }
      }
      
      encodedLen = u8sDatabaseID.Encode (buffer, true);

      totalEncodedLen += encodedLen;

      
      // The SEQUENCE tag and length are added after the content, sized from the total so far.
      if (explicitTagging) {
        totalEncodedLen += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalEncodedLen);
      }
      return totalEncodedLen;
    }

    public override void 
    Print (System.IO.TextWriter _out, string _varName, int _level) {
      // Writes an indented block that lists only the fields that are set.
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      if (u8sDatabaseID != null) {
        u8sDatabaseID.Print (_out,
        "u8sDatabaseID", _level + 1);
      }
    
      if (extElem1 != null) {
        extElem1.Print (_out, "extElem1", _level + 1);
      }

      Indent (_out, _level);
      _out.WriteLine ("}");
    }
  }
}
