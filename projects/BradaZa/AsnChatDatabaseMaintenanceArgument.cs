/*
 * Maps a database-maintenance argument to and from a BER SEQUENCE. The SEQUENCE holds one required
 * INTEGER, named as the sequence id up to which entries were deleted, followed by optional
 * extension components. Decode reads the integer and then any trailing components. Encode writes
 * the extension, then the integer, then the header. Print lists the fields that are set.
 */
namespace BradaZa
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnChatDatabaseMaintenanceArgument : Com.Garlabex.Asn1.Runtime.Asn1Type {
  
    public Com.Garlabex.Asn1.Runtime.Asn1Integer iDeletedToSequenceID;

    /// <summary>
    /// Collects any elements after the integer. It stays null when there are none.
    /// </summary>
    public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

    /// <summary>
    /// The integer starts out null and must be assigned before Encode dereferences it.
    /// </summary>
    public AsnChatDatabaseMaintenanceArgument () 
    {
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }
 
    public AsnChatDatabaseMaintenanceArgument 
    (Com.Garlabex.Asn1.Runtime.Asn1Integer iDeletedToSequenceID_) 
    {
      iDeletedToSequenceID = iDeletedToSequenceID_;
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }
    /// <summary>
    /// Wraps the long in the runtime's Integer type.
    /// </summary>
    public AsnChatDatabaseMaintenanceArgument(long iDeletedToSequenceID_) 
    {
      iDeletedToSequenceID = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iDeletedToSequenceID_);
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }
    
    /// <summary>
    /// Clears both fields so that a repeated Decode starts empty.
    /// </summary>
    public void Init()
    {
      iDeletedToSequenceID = null;
      extElem1 = null;
    }

    public override void 
    Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      // Explicit tagging reads the SEQUENCE header for the length. Implicit tagging trusts the
      // caller's length.
      int len =
      explicitTagging ? MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context =
      new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, len);

      Com.Garlabex.Asn1.Runtime.IntHolder elemLen = new Com.Garlabex.Asn1.Runtime.IntHolder ();
      // Tag 2 is universal INTEGER. Anything else in first position raises a missing-required
      // exception.
      if (context.MatchElemTag ((short)0, (short)0,
      2, elemLen, false)) {
        iDeletedToSequenceID =
        new Com.Garlabex.Asn1.Runtime.Asn1Integer();
        iDeletedToSequenceID.Decode (buffer, true,
        elemLen.mValue);
      }
      else 
        throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
      {
        // Remaining content becomes extension data unless it starts with another INTEGER, which is
        // treated as a misplaced root field and rejected.
        if (!context.Expired()) {
          Com.Garlabex.Asn1.Runtime.Asn1Tag tag =
          buffer.PeekTag ();
          if (tag.Equals((short)0, (short)0, 2)
            )
            throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
          // The loop consumes every remaining component until the SEQUENCE's length is used up.
          extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
          while (!context.Expired())
            extElem1.DecodeComponent (buffer);
        }
        else
          extElem1 = null;
      }
      // Reads the closing end-of-contents tag when explicit tagging gave the -9999 length value.
      if (explicitTagging && len == -9999)
      MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
      return;
    }

    public override int 
    Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      // Writes back to front: the optional extension, then the integer, then the header, summing
      // the byte counts on the way.
      int totalEncodedLen = 0;
      int encodedLen;
      {
        if (extElem1 != null) {
          encodedLen = extElem1.Encode (buffer, false);
          totalEncodedLen += encodedLen;
        }
      }
      
      encodedLen = iDeletedToSequenceID.Encode (buffer, true);

      totalEncodedLen += encodedLen;

      
      // The tag and length are prepended last. For example, a 3-byte INTEGER element grows by two
      // header bytes to 5.
      if (explicitTagging) {
        totalEncodedLen += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalEncodedLen);
      }
      return totalEncodedLen;
    }

    public override void 
    Print (System.IO.TextWriter _out, string _varName, int _level) {
      // Prints the name and an opening brace, the set fields one level deeper, and then the
      // closing brace.
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      if (iDeletedToSequenceID != null) {
        iDeletedToSequenceID.Print (_out,
        "iDeletedToSequenceID", _level + 1);
      }
    
      if (extElem1 != null) {
        extElem1.Print (_out, "extElem1", _level + 1);
      }

      Indent (_out, _level);
      _out.WriteLine ("}");
    }
  }
}
