/*
 * Holds a list of group replication records and converts it to and from a BER-coded SEQUENCE OF.
 * Decoding reads elements until the enclosing length is used up, and encoding writes them back
 * inside one SEQUENCE. Each element carries its own SEQUENCE tag, so the list adds no per-element
 * tag.
 */
namespace BradaZa
{

using System;
using System.Collections;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

public class AsnGroupReplicateList : Asn1Type {
      public AsnGroupReplicate[] elements;

      public AsnGroupReplicateList() {
        elements = null;
        this.SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
      }

      /// <summary>
      /// Creates numRecords null slots. Every slot must be filled before Encode, which calls Encode
      /// on each element without a null check.
      /// </summary>
      public AsnGroupReplicateList (int numRecords) {
        elements = new AsnGroupReplicate [numRecords];
        this.SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
      }

      public AsnGroupReplicateList (AsnGroupReplicate[] elements_) {
        elements = elements_;
          this.SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
       }

      public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
         int implicitLength) {
        int seqTaglen =
          explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
        ArrayList list = new ArrayList();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, seqTaglen);
        AsnGroupReplicate elem;
        int i = 0;

        // The loop stops only when the content length is used up, so empty content yields a
        // zero-length array rather than null.
        while (!context.Expired()) {
          elem = new AsnGroupReplicate();
          elem.Decode (buffer, true, i);
          list.Add (elem);
        }

        elements = new AsnGroupReplicate[list.Count];
        Asn1Util.ToArray(list, elements);
        if (explicitTagging && seqTaglen == -9999) {
          MatchTag (buffer, Asn1Tag.EOC);
        }
      }

      public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalLen = 0;
        int len;

        // Elements are written last to first because each write lands in front of the previous
        // one, so the output reads elements[0] first.
        for (int i = elements.Length - 1; i >= 0; i--) {
          len = elements[i].Encode (buffer, true);
          totalLen += len;
        }

        if (explicitTagging) {
          totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
        }
        return totalLen;
      }

      /// <summary>
      /// Prints each element as _varName[i] at the same level, with no braces around the list. A
      /// null array prints nothing.
      /// </summary>
      public override void Print (TextWriter _out, String _varName, int _level) {
        if (elements != null) {
          for (int i = 0; i < elements.Length; i++) {
            String elemVarName = _varName + "[" + i.ToString() + "]";
            elements[i].Print (_out, elemVarName, _level);
          }
        }
      }
}
}
