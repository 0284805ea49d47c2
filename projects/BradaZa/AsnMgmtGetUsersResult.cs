/*
 * Models a get-users result as a BER SEQUENCE carrying a required user count and any extension
 * elements. Decode needs the INTEGER first and treats everything after it as extension data.
 * Encode writes the extension, then the count, and adds the optional SEQUENCE header last.
 */
namespace BradaZa {
  using Com.Garlabex.Asn1.Runtime;
  
  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnMgmtGetUsersResult : Asn1Type {
    
    public Asn1Integer iNumberOfUsers;

    public Asn1OpenExt extElem1;

    public AsnMgmtGetUsersResult() 
    {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtGetUsersResult(Asn1Integer iNumberOfUsers_) 
    {
      iNumberOfUsers = iNumberOfUsers_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    
    /// <summary>
    /// Wraps a plain long, so 42 becomes an Asn1Integer holding 42.
    /// </summary>
    public AsnMgmtGetUsersResult(long iNumberOfUsers_) 
    {
      iNumberOfUsers = new Asn1Integer(iNumberOfUsers_);
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    
    /// <summary>
    /// Can be used to reinitialize a previously used instance of this class.
    /// </summary>
    public void Init() 
    {
      iNumberOfUsers = null;
      extElem1 = null;
    }
    
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      
      // Implicitly tagged callers pass the length they have already read, so in that case this
      // type reads no SEQUENCE tag of its own.
      int total_len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      
      Init();
      
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total_len);
      IntHolder lenHolder = new IntHolder();

      // A first element that is not a universal INTEGER aborts the decode, and because Init has
      // already cleared the fields, the failed decode leaves them null.
      if (context.MatchElemTag(0,0,2,lenHolder,false)) {
      iNumberOfUsers = new Asn1Integer();
      iNumberOfUsers.Decode(buffer, true, lenHolder.mValue);
      } else
        throw new Asn1MissingRequiredException(buffer);
      if (!context.Expired()) {
        // A second INTEGER here is treated as a repeated count and raises a sequence-order error
        // instead of being stored as an extension.
        Asn1Tag tag = buffer.PeekTag();

        // check to see if extension brackets are needed
        if (tag.Equals (0,0,2)) 
        throw new Asn1SeqOrderException();

        extElem1 = new Asn1OpenExt();
              while (!context.Expired()) 
                extElem1.DecodeComponent (buffer);
      } else {
        extElem1 = null;
      }
      
      if (explicitTagging && total_len == -9999) 
        MatchTag (buffer, Asn1Tag.EOC);
    }
    
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int size = 0, stagSize = 0;
      
      if (extElem1 != null) {
        stagSize = extElem1.Encode(buffer, false);
        size += stagSize;
      }
      
      // iNumberOfUsers must be set before encoding, since a null count throws
      // NullReferenceException on this line.
      stagSize = iNumberOfUsers.Encode(buffer, true);
      size += stagSize;
      
      if (explicitTagging) 
        size += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, size);
      
      return size;
    }
    
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
      
      Indent(_out, _level);
      _out.WriteLine (_varName+" {");

      if (iNumberOfUsers != null)
        iNumberOfUsers.Print (_out, "iNumberOfUsers",  _level+1);

      if (extElem1 != null)
        extElem1.Print (_out, "extElem1",  _level+1);

      Indent(_out, _level);
      _out.WriteLine ("}");
    }
    
  }
  
}
