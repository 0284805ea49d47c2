/*
 * Maps a SEQUENCE OF conversation records to an array. Decode reads records until the enclosing
 * length runs out and then copies them into the array. Encode writes the elements from last to
 * first and then the optional SEQUENCE header.
 */
namespace BradaZa
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnChatConversationList : Com.Garlabex.Asn1.Runtime.Asn1Type {
  

    /// <summary>
    /// May be null after the default constructor. Encode needs a non-null array with no null slots.
    /// </summary>
    public AsnChatConversation[] elements;

    public AsnChatConversationList () 
    {
      elements = null;
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }
    
    /// <summary>
    /// Allocates numRecords empty slots. Each slot must be filled before Encode.
    /// </summary>
    public AsnChatConversationList (int numRecords) 
    {
      elements = new AsnChatConversation [numRecords];
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }
    
    public AsnChatConversationList (AsnChatConversation[] elements_) 
    {
      elements = elements_;
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }
    
    public override void 
    Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      int len = explicitTagging ? MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
      System.Collections.ArrayList list = new System.Collections.ArrayList();
      Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext
      context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, len);


      // Each record carries its own SEQUENCE tag, so it is decoded with explicit tagging and the
      // length argument 0. An empty SEQUENCE yields a zero-length array.
      while (!context.Expired()) {
        AsnChatConversation element = 
        new AsnChatConversation ();
        element.Decode (buffer, true, 0);
        list.Add (element);
      }

      elements = new AsnChatConversation
      [list.Count];
      Com.Garlabex.Asn1.Runtime.Asn1Util.ToArray (list, elements);
      if (explicitTagging && len == -9999)
      MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
      return;
    }

    public override int 
    Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {


      int totalEncodedLen = 0;
      // Elements are visited from last to first, the same back-to-front order the record types use
      // for their fields.
      for (int i = elements.Length - 1; i >= 0; i--) {
        int encodedLen = elements [i].Encode (buffer, true);
        totalEncodedLen += encodedLen;

      }
      if (explicitTagging) {
        totalEncodedLen += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalEncodedLen);
      }
      return totalEncodedLen;
    }
    public override void 
    Print (System.IO.TextWriter _out, string _varName, int _level) {
      // Each element is printed at the caller's level under the name "varName[i]", with no
      // enclosing braces.
      if (elements != null) {
        for (var _i = 0; _i < elements.Length; _i++) {
          string _vari = _varName + "[" + _i.ToString () + "]";
          elements [_i].Print (_out, _vari, _level);
        }
      }
    }
  }
}
