using System.Collections;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
namespace BradaZa {
  // AsnAvailableLineDetailsList
    [global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAvailableLineDetailsList :  Asn1Type {
	public AsnAvailableLineDetails[] elements;

     /// <summary>
     /// Leaves elements null; Encode reads elements.Length, so a list built this way must be given
     /// an array first.
     /// </summary>
     public AsnAvailableLineDetailsList () {
      elements = null;
    SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
      } // constructor

    /// <summary>
    /// The array slots start null, and each must be filled before Encode, which calls Encode on
    /// every slot.
    /// </summary>
    public AsnAvailableLineDetailsList (int numRecords) {
      elements = new AsnAvailableLineDetails [numRecords];
    SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
      } // constructor

    public AsnAvailableLineDetailsList (AsnAvailableLineDetails[] elements_) {
      elements = elements_;
    SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
      } // constructor


    /**
     * Decode an instance of type AsnAvailableLineDetailsList from the
     * given encoded input stream.
     */
 
    public override void Decode (Asn1BerDecodeBuffer buffer, 
      bool explicitTagging, int implicitLength)
        {
        int blkLen = (explicitTagging) ?
        MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

    ArrayList tempSq = new ArrayList ();
    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, blkLen);

    // Each list item is a full tagged SEQUENCE; an empty block yields an empty array, not null.
    while (!context.Expired()) {
      AsnAvailableLineDetails br = new AsnAvailableLineDetails ();
      // Items are decoded with explicit tagging, so the implicit length of 0 is never used.
      br.Decode (buffer, true, 0);
      tempSq.Add (br);
      }
    elements = new AsnAvailableLineDetails [tempSq.Count];
    Asn1Util.ToArray (tempSq, elements);

    if (explicitTagging && blkLen == -9999) {
      MatchTag (buffer, Asn1Tag.EOC);
      }
    } // Decode

    /**
     * Encode this instance of AsnAvailableLineDetailsList into the given
     * binary encoding buffer.
     */
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalLen = 0;

    // Iterates from last to first because the buffer is written backwards; item 0 ends up first on
    // the wire.
    for (int i = elements.Length - 1; i >= 0; i--) {
      int llen;
      llen = elements[i].Encode (buffer, true);
      totalLen += llen;
      } // for i
    if (explicitTagging) {
      totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
      }
    return totalLen;
    } // Encode


    /**
     * Print an ASCII representation of this AsnAvailableLineDetailsList to a TextWriter
     * suitable for debugging.
     */
      
  public override void Print (TextWriter _out, string _varName, int _level) {
    if (elements != null) {
      for (int i = 0; i < elements.Length; i++) {
        // Items are printed at the caller's level under indexed names such as "lines[0]", and
        // nothing is printed when elements is null.
        string tmpName = _varName + "[" + i.ToString () + "]";
        elements[i].Print (_out, tmpName, _level);
        } // for i
      } // if
    } // Print

} // class AsnAvailableLineDetailsList

} //namespace BradaZa
