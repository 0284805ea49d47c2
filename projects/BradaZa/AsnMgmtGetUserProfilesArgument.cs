/*
 * Holds the three required fields of a get-user-profiles request and converts them to and from BER
 * as an extensible SEQUENCE. Decode reads two INTEGERs and a UTF8String in fixed order, then
 * collects any trailing unknown elements into extElem1. Encode writes the same fields back in
 * reverse order, then adds the optional SEQUENCE header, and Print renders whichever fields are
 * set. Decode calls Init first, so an instance can be reused without old values surviving into the
 * new result.
 */
namespace BradaZa {
  using Com.Garlabex.Asn1.Runtime;
  
  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnMgmtGetUserProfilesArgument : Asn1Type {
    
    public Asn1Integer iActiveUsersOnly;

    public Asn1Integer iFilterOnlineState;

    public Asn1UTF8String u8sCrossRefId;

    public Asn1OpenExt extElem1;

    /// <summary>
    /// Leaves every field null, so all three required fields must be assigned before Encode, which
    /// dereferences each of them without a null check.
    /// </summary>
    public AsnMgmtGetUserProfilesArgument() 
    {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtGetUserProfilesArgument(Asn1Integer iActiveUsersOnly_, Asn1Integer iFilterOnlineState_, Asn1UTF8String u8sCrossRefId_) 
    {
      iActiveUsersOnly = iActiveUsersOnly_;
      iFilterOnlineState = iFilterOnlineState_;
      u8sCrossRefId = u8sCrossRefId_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    
    /// <summary>
    /// Convenience overload that wraps plain values, so (1, 0, "x") yields an Asn1Integer of 1, an
    /// Asn1Integer of 0 and a UTF8String holding "x".
    /// </summary>
    public AsnMgmtGetUserProfilesArgument(long iActiveUsersOnly_, long iFilterOnlineState_, string u8sCrossRefId_) 
    {
      iActiveUsersOnly = new Asn1Integer(iActiveUsersOnly_);
      iFilterOnlineState = new Asn1Integer(iFilterOnlineState_);
      u8sCrossRefId = new Asn1UTF8String(u8sCrossRefId_);
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Can be used to reinitialize a previously used instance of this class.
    /// </summary>
    public void Init() 
    {
      iActiveUsersOnly = null;
      iFilterOnlineState = null;
      u8sCrossRefId = null;
      extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      
      // With explicit tagging, the outer SEQUENCE tag is consumed here and its length bounds the
      // element; otherwise the caller passes the length it has already parsed.
      int total_len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      
      Init();
      
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total_len);
      IntHolder lenHolder = new IntHolder();
      
      // Elements must arrive in exactly this order (INTEGER, INTEGER, UTF8String), and a tag
      // mismatch at any step throws a missing-required error instead of skipping ahead.
      if (context.MatchElemTag(0,0,2,lenHolder,false)) {
      iActiveUsersOnly = new Asn1Integer();
      iActiveUsersOnly.Decode(buffer, true, lenHolder.mValue);
      } else
        throw new Asn1MissingRequiredException(buffer);
      if (context.MatchElemTag(0,0,2,lenHolder,false)) {
      iFilterOnlineState = new Asn1Integer();
      iFilterOnlineState.Decode(buffer, true, lenHolder.mValue);
      } else
        throw new Asn1MissingRequiredException(buffer);
      if (context.MatchElemTag(0,0,12,lenHolder,false)) {
      u8sCrossRefId = new Asn1UTF8String();
      u8sCrossRefId.Decode(buffer, true, lenHolder.mValue);
      } else
        throw new Asn1MissingRequiredException(buffer);
      if (!context.Expired()) {
        // Content left after the required fields is taken as extension data, unless it starts with
        // a tag that a known field uses, which points to repeated or misordered fields.
        Asn1Tag tag = buffer.PeekTag();

        // check to see if extension brackets are needed
        if (tag.Equals (0,0,2) || tag.Equals (0,0,12)) 
        throw new Asn1SeqOrderException();

        extElem1 = new Asn1OpenExt();
              while (!context.Expired()) 
                extElem1.DecodeComponent (buffer);
      } else {
        extElem1 = null;
      }

      // The end-of-contents marker is read only when the outer length was the -9999 value that the
      // decoder uses for an indefinite length.
      if (explicitTagging && total_len == -9999) 
        MatchTag (buffer, Asn1Tag.EOC);
    }
    
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int size = 0, stagSize = 0;
      
      // Fields are written last-to-first, so the buffer fills from the back; writing the extension
      // first puts it after the known fields on the wire.
      if (extElem1 != null) {
        stagSize = extElem1.Encode(buffer, false);
        size += stagSize;
      }
      
      stagSize = u8sCrossRefId.Encode(buffer, true);
      size += stagSize;
      
      stagSize = iFilterOnlineState.Encode(buffer, true);
      size += stagSize; 

      stagSize = iActiveUsersOnly.Encode(buffer, true);
      size += stagSize;
            // The SEQUENCE header comes last because it needs the content size already summed in
            // size.
            if (explicitTagging) 
                size += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, size);
      
      return size;
    }
    
    /// <summary>
    /// Each nested field prints one level deeper and null fields are skipped, so a partly decoded
    /// instance still prints.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine (_varName+" {");

      if (iActiveUsersOnly != null)
        iActiveUsersOnly.Print (_out, "iActiveUsersOnly",  _level+1);

      if (iFilterOnlineState != null)
        iFilterOnlineState.Print (_out, "iFilterOnlineState",  _level+1);

      if (u8sCrossRefId != null)
        u8sCrossRefId.Print (_out, "u8sCrossRefId",  _level+1);

      if (extElem1 != null)
        extElem1.Print (_out, "extElem1",  _level+1);

      Indent(_out, _level);
      _out.WriteLine ("}");
    }
    
  }
  
}
