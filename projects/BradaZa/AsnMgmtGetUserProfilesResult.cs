/*
 * Models the reply to a get-user-profiles request as a BER SEQUENCE of one required profile list
 * plus any extension elements. Decode expects the list as the first constructed SEQUENCE element
 * and gathers everything after it into extElem1. Encode writes the extension before the list
 * because the buffer is filled from the back, then optionally wraps both in a SEQUENCE header.
 */
namespace BradaZa {
  using Com.Garlabex.Asn1.Runtime;
  
  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnMgmtGetUserProfilesResult : Asn1Type {
    
    public AsnUserProfileList userProfiles;

    public Asn1OpenExt extElem1;

    public AsnMgmtGetUserProfilesResult() 
    {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtGetUserProfilesResult(AsnUserProfileList userProfiles_) 
    {
      userProfiles = userProfiles_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    
    /// <summary>
    /// Can be used to reinitialize a previously used instance of this class.
    /// </summary>
    public void Init() 
    {
      userProfiles = null;
      extElem1 = null;
    }
    
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      
      int total_len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      
      Init();
      
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total_len);
      IntHolder lenHolder = new IntHolder();
      
      // The list is recognised only by the universal constructed SEQUENCE tag, and any other first
      // element aborts decoding with a missing-required error.
      if (context.MatchElemTag(0,32,16,lenHolder,false)) {
      userProfiles = new AsnUserProfileList();
      userProfiles.Decode(buffer, true, lenHolder.mValue);
      } else
        throw new Asn1MissingRequiredException(buffer);
      if (!context.Expired()) {
        // A second SEQUENCE here could not be told apart from the list, so it is reported as a
        // sequence-order error instead of being taken as an extension.
        Asn1Tag tag = buffer.PeekTag();

        // check to see if extension brackets are needed
        if (tag.Equals (0,32,16)) 
        throw new Asn1SeqOrderException();

        extElem1 = new Asn1OpenExt();
              while (!context.Expired()) 
                extElem1.DecodeComponent (buffer);
      } else {
        extElem1 = null;
      }

      // Reads the end-of-contents marker that closes an indefinite-length encoding, which the
      // decoder signals with a total length of -9999.
      if (explicitTagging && total_len == -9999) 
        MatchTag (buffer, Asn1Tag.EOC);

    }
    
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int size = 0, stagSize = 0;

      if (extElem1 != null) {
        stagSize = extElem1.Encode(buffer, false);
        size += stagSize;
      }

      // userProfiles must be non-null here; on an instance built with the default constructor and
      // never filled, this line throws NullReferenceException.
      stagSize = userProfiles.Encode(buffer, true);
      size += stagSize;
      
      if (explicitTagging) 
        size += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, size);
      
      return size;
    }
    
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
      
      Indent(_out, _level);
      _out.WriteLine (_varName+" {");

      if (userProfiles != null)
        userProfiles.Print (_out, "userProfiles",  _level+1);

      if (extElem1 != null)
        extElem1.Print (_out, "extElem1",  _level+1);

      Indent(_out, _level);
      _out.WriteLine ("}");
    }
    
  }
  
}
