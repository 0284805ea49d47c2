/*
 * Reads and writes a BER SEQUENCE OF AsnNetDatabaseContactID held in elements. Decode gathers
 * items in a growable list until the enclosing length is used up, then copies them into an array.
 * Encode walks the array backwards because the encode buffer is filled from its end.
 */
namespace BradaZa {
   using System.IO;
   using Com.Garlabex.Asn1.Runtime;
   using System.Collections;

   [System.Runtime.InteropServices.ComVisible(false)]
   public class AsnNetDatabaseContactIDList : Asn1Type {
      public AsnNetDatabaseContactID[] elements;

      /// <summary>
      /// elements is left null here and must be assigned before Encode, which reads its Length.
      /// </summary>
      public AsnNetDatabaseContactIDList() {
         this.elements = (AsnNetDatabaseContactID[]) null;
         this.SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
      }

      public AsnNetDatabaseContactIDList(int numRecords) {
         this.elements = new AsnNetDatabaseContactID[numRecords];
         this.SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
      }

      public AsnNetDatabaseContactIDList(AsnNetDatabaseContactID[] elements_) {
         this.elements = elements_;
         this.SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
      }

      public override void Decode(
         Asn1BerDecodeBuffer buffer,
         bool explicitTagging,
         int implicitLength) {
         int length;
         length = explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
         ArrayList listElements = new ArrayList();
         Asn1BerDecodeContext ctxt = new Asn1BerDecodeContext(buffer, length);
         // Each element's Decode ignores this value because explicit tagging is passed, so every
         // item must carry its own SEQUENCE tag.
         int len = 0;
         while (!ctxt.Expired()) {
            AsnNetDatabaseContactID elem = new AsnNetDatabaseContactID();
            elem.Decode(buffer, true, len);
            listElements.Add((object) elem);
         }

         // An empty SEQUENCE yields a zero-length array, not null.
         this.elements = new AsnNetDatabaseContactID[listElements.Count];
         Asn1Util.ToArray(listElements, this.elements);
         // When the matched length is the -9999 value, the trailing end-of-contents tag is
         // consumed here.
         if (explicitTagging && length == -9999) {
            this.MatchTag(buffer, Asn1Tag.EOC);
         }
      }

      public override int Encode(
         Asn1BerEncodeBuffer buffer,
         bool explicitTagging) {
         int totalLength = 0;
         // For items A, B and C, the loop writes C, B, A, which leaves A first in the output.
         // Every slot must be non-null.
         for (int i = this.elements.Length - 1; i >= 0; --i) {
            int encodeLength = this.elements[i].Encode(buffer, true);
            totalLength += encodeLength;
         }

         if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
         }

         return totalLength;
      }

      public override void Print(
         TextWriter _out,
         string _varName,
         int _level) {
         // Each item is printed as name[i] at the same indent level, with no enclosing braces for
         // the list. A null array prints nothing.
         if (this.elements != null) {
            for (int i = 0; i < this.elements.Length; ++i) {
               string elementName = _varName + "[" + i.ToString() + "]";
               this.elements[i].Print(_out, elementName, _level);
            }
         }
      }
   }
}
