/*
 * Holds a SEQUENCE OF forwarding entries as an array. Decode reads entries one after another until
 * the enclosing length is used up, and Encode writes them back from the array. The default
 * constructor leaves elements null and the count constructor makes an array of null slots, so
 * elements must be filled before Encode or Print.
 */
namespace BradaZa {
  using System;

  public class AsnPresenceForwards : Com.Garlabex.Asn1.Runtime.Asn1Type {
    public AsnPresenceForward[] elements = null;

    public AsnPresenceForwards() {
      elements = null;
      SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

    public AsnPresenceForwards(int numRecords) {
      elements = new AsnPresenceForward[numRecords];
      SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

    public AsnPresenceForwards(AsnPresenceForward[] elements_) {
      elements = elements_;
      SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

    public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer,
      System.Boolean explicitTagging,
      System.Int32 implicitLength) {

      int explicitLength = (explicitTagging)
        ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
      // Entries are gathered in a list because their count is known only once the contents run
      // out. An empty sequence yields a zero-length array, not null.
      System.Collections.ArrayList vec = new System.Collections.ArrayList();
      Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext lObjContext = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, explicitLength);
      AsnPresenceForward ldata;
      int iIndex = 0;
      while (!lObjContext.Expired()) {
        ldata = new AsnPresenceForward();
        // Each entry is decoded with explicit tagging, so it reads its own SEQUENCE tag and
        // length. The iIndex value passed as the length is not read in that case.
        ldata.Decode(buffer, true, iIndex);
        vec.Add(ldata);
      }

      elements = new AsnPresenceForward[vec.Count];
      Com.Garlabex.Asn1.Runtime.Asn1Util.ToArray(vec, elements);

      if (explicitTagging && explicitLength == Com.Garlabex.Asn1.Runtime.Asn1Const.Asn1Indefinite) {
        MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
      }
    } // Decode


    public override System.Int32 Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer,
      System.Boolean explicitTagging) {
      int cumulativeLen = 0;
      int refLen4, i;
      // Walks the array from the last index because the buffer fills from the back, so the entries
      // appear in index order in the output.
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
    /// Prints each entry at the same level under the variable name plus its index in brackets, such
    /// as fwd[0]. Nothing is printed when elements is null.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level) {
      if (elements != null) {
        for (int idx = 0; idx < elements.Length; idx++) {
          System.String newName = _varName + "[" + idx.ToString() + "]";
          elements[idx].Print(_out, newName, _level);
        }
      }
    } // Print
  } // AsnPresenceForwards
}
