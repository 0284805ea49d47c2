/*
 * Holds a SEQUENCE OF line presence records as an array. Decode keeps reading records until the
 * enclosing length is consumed, and Encode writes them from the array. The default constructor
 * leaves elements null and the count constructor creates null slots, so every slot must be filled
 * before Encode or Print.
 */
namespace BradaZa {
  using System;

  public class AsnPresenceLines : Com.Garlabex.Asn1.Runtime.Asn1Type {
    public AsnPresenceLine[] elements = null;

    public AsnPresenceLines() {
      elements = null;
      SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

    public AsnPresenceLines(int numRecords) {
      elements = new AsnPresenceLine[numRecords];
      SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

    public AsnPresenceLines(AsnPresenceLine[] elements_) {
      elements = elements_;
      SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

    public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer,
      System.Boolean explicitTagging,
      System.Int32 implicitLength) {

      int explicitLength = (explicitTagging)
        ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
      // A list collects records because their number is known only when the contents end. Empty
      // contents give a zero-length array.
      System.Collections.ArrayList vec = new System.Collections.ArrayList();
      Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext lObjContext = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, explicitLength);
      AsnPresenceLine ldata;
      int iIndex = 0;
      while (!lObjContext.Expired()) {
        ldata = new AsnPresenceLine();
        // Explicit tagging makes each record read its own SEQUENCE tag and length, so the iIndex
        // value passed as the length goes unused.
        ldata.Decode(buffer, true, iIndex);
        vec.Add(ldata);
      }

      elements = new AsnPresenceLine[vec.Count];
      Com.Garlabex.Asn1.Runtime.Asn1Util.ToArray(vec, elements);

      if (explicitTagging && explicitLength == Com.Garlabex.Asn1.Runtime.Asn1Const.Asn1Indefinite) {
        MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
      }
    } // Decode


    public override System.Int32 Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer,
      System.Boolean explicitTagging) {
      int cumulativeLen = 0;
      int refLen4, i;
      // Iterates from the last index because the buffer fills backwards, which puts the records in
      // index order in the output.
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
    /// Prints each record at the caller's level, named with its bracketed index, such as lines[0].
    /// Prints nothing when elements is null.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level) {
      if (elements != null) {
        for (int idx = 0; idx < elements.Length; idx++) {
          System.String newName = _varName + "[" + idx.ToString() + "]";
          elements[idx].Print(_out, newName, _level);
        }
      }
    } // Print
  } // AsnPresenceLines
}
