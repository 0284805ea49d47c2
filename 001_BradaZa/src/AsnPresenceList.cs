/*
 * Holds a SEQUENCE OF AsnPresence values as an array. Decode reads values until the enclosing
 * length is consumed, and Encode writes them from the array. The default constructor leaves
 * elements null and the count constructor creates empty slots, so the array must be filled before
 * Encode or Print.
 */
namespace BradaZa {
  using System;

  public class AsnPresenceList : Com.Garlabex.Asn1.Runtime.Asn1Type {
    public AsnPresence[] elements = null;

    public AsnPresenceList() {
      elements = null;
      SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

    public AsnPresenceList(int numRecords) {
      elements = new AsnPresence[numRecords];
      SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

    public AsnPresenceList(AsnPresence[] elements_) {
      elements = elements_;
      SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

    public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer,
      System.Boolean explicitTagging,
      System.Int32 implicitLength) {

      int explicitLength = (explicitTagging)
        ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
      // Values are collected in a list because the count is known only once the contents run out.
      // An empty sequence gives a zero-length array.
      System.Collections.ArrayList vec = new System.Collections.ArrayList();
      Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext lObjContext = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, explicitLength);
      AsnPresence ldata;
      int iIndex = 0;
      while (!lObjContext.Expired()) {
        ldata = new AsnPresence();
        // Each value is decoded with explicitTagging true, so it is expected to carry its own tag.
        ldata.Decode(buffer, true, iIndex);
        vec.Add(ldata);
      }

      elements = new AsnPresence[vec.Count];
      Com.Garlabex.Asn1.Runtime.Asn1Util.ToArray(vec, elements);

      if (explicitTagging && explicitLength == Com.Garlabex.Asn1.Runtime.Asn1Const.Asn1Indefinite) {
        MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
      }
    } // Decode

    public override System.Int32 Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer,
      System.Boolean explicitTagging) {
      int cumulativeLen = 0;
      int refLen4, i;
      // Goes from the last index down because the encode buffer fills from the back, leaving the
      // values in index order in the output.
      for (i = elements.Length - 1; i >= 0; i--) {
        refLen4 = elements[i].Encode(buffer, true);
        cumulativeLen += refLen4;
      }
      if (explicitTagging) {
        cumulativeLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, cumulativeLen);
      }
      return cumulativeLen;
    } // Encode


    /// <summary>
    /// Prints each value at the caller's level under the variable name plus a bracketed index.
    /// Nothing is printed if elements is null.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level) {
      if (elements != null) {
        for (int idx = 0; idx < elements.Length; idx++) {
          System.String newName = _varName + "[" + idx.ToString() + "]";
          elements[idx].Print(_out, newName, _level);
        }
      }
    } // Print
  } // AsnPresenceList
}
