/*
 * Holds a SEQUENCE OF error records as a plain array and converts it to and from BER. Decode reads
 * records until the enclosing length is used up, then copies them into a fresh array. Encode walks
 * the array from last to first, and Print lists each record under an indexed name.
 */
namespace BradaZa {
  using System.IO;
  using System.Collections;
  using Com.Garlabex.Asn1.Runtime;

  public class AsnRequestErrorList : Asn1Type {
    public AsnRequestError[] elements;

    public AsnRequestErrorList() {
      this.elements = null;
      SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    /// <summary>
    /// Creates numRecords null slots, each of which must be filled before Encode, which calls every
    /// element without a null check.
    /// </summary>
    public AsnRequestErrorList (int numRecords) {
      this.elements = new AsnRequestError[numRecords];
      SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    public AsnRequestErrorList (AsnRequestError[] elements_) {
      this.elements = elements_;
      SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      int explicitLen =
        (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      ArrayList aList = new ArrayList();
      Asn1BerDecodeContext list = new Asn1BerDecodeContext(buffer, explicitLen);
      AsnRequestError list_element;
      int list_implicitLen = 0;
      // Each record is decoded with explicit tagging, so it reads its own SEQUENCE tag and length,
      // and the zero passed in is not used as a length. Empty contents give a zero-length array.
      while (!(list.Expired())) {
        list_element = new AsnRequestError();
        list_element.Decode(buffer, true, list_implicitLen);
        aList.Add(list_element);
      }

      elements = new AsnRequestError[aList.Count];
      ICollection c = aList;
      object[] array = elements;
      Asn1Util.ToArray(c, array);
      if (explicitTagging && (explicitLen == -9999)) {
        MatchTag(buffer, Asn1Tag.EOC);
      }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int encodeLength = 0; /* Total # bytes encoded */
      int len;  /* Length of a component encoding */

      // Walks from last to first, the same reverse order the record types use for their own
      // fields.
      for (int i = elements.Length-1; i >= 0; i--) {
        len = elements[i].Encode(buffer, true);
        encodeLength += len;

      }
      if (explicitTagging) {
        encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
      }
      return encodeLength;
    }

    public override void Print(TextWriter _out, string _varName, int _level) {
       // Records are printed at the caller's level with names like errors[0] and errors[1],
       // without an enclosing brace pair; a null array prints nothing.
       if (elements != null) {
            for (int i = 0; i < (elements.Length); i++) {
               string _fullName = _varName + "[" + i.ToString() + "]";
               elements[i].Print(_out, _fullName, _level);
            }
         }
    }
  }
}
