/*
 * Holds an ordered sequence of AsnComputerReplicate records and converts it to and from a BER
 * SEQUENCE OF. Decode reads records until the content length is used up, Encode writes them last
 * to first, and Print lists them with indexed names.
 */
namespace BradaZa
{
   using Com.Garlabex.Asn1.Runtime;
   using System.IO;
   using BradaZa;
   using System.Collections;
   
   public class AsnComputerReplicateList : Asn1Type {
      public AsnComputerReplicate[] elements;

      public AsnComputerReplicateList() {
         elements = null;
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
      }
    
      /// <summary>
      /// Creates an array of numRecords null slots, each of which must be filled before Encode.
      /// </summary>
      public AsnComputerReplicateList(int numRecords) {
         elements = new AsnComputerReplicate[numRecords];
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
      }

      public AsnComputerReplicateList(AsnComputerReplicate[] elements_) {
         elements = elements_;
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
      }

      public override void Decode(Asn1BerDecodeBuffer buffer, bool 
         explicitTagging, int implicitLength) 
      {
         int len = explicitTagging ? MatchTag( buffer, Asn1Tag.SEQUENCE) : 
             implicitLength;

         // initialize arrayList
         ArrayList arrL = new ArrayList();
         AsnComputerReplicate element;

         Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
         // Each record is decoded with explicit tagging, so every one carries its own SEQUENCE
         // header. Empty content yields a zero-length array.
         while (!context.Expired()) {
            element = new AsnComputerReplicate();
            element.Decode(buffer, true, 0);
            arrL.Add(element);
         }

         //copy from arrayList to array
         elements = new AsnComputerReplicate[arrL.Count];
		 Asn1Util.ToArray(arrL, elements);

         if (explicitTagging && len == -9999)
            MatchTag( buffer, Asn1Tag.EOC);
      }


      public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
         int explicitLen = 0;
         int implicitLen;
         // Requires elements and each entry to be non-null. Records are written from the last
         // index down, the same last-to-first order AsnComputerReplicate.Encode uses for its
         // fields.
         for (int i = elements.Length-1; i >= 0; i--) {
            implicitLen = elements[i].Encode(buffer, true);
            explicitLen += implicitLen;
         }
         if (explicitTagging) {
            explicitLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, 
               explicitLen);
         }
         return explicitLen;
      }

      public override void Print(TextWriter _out, string _varName, int _level) {
         // Prints each record at the same level under a name such as list[0]. A null array prints
         // nothing.
         if (elements != null) {
            for (int i = 0; i < elements.Length; i++) {
               string newVarName = _varName + "[" +  i.ToString() + "]";
               elements[i].Print(_out, newVarName, _level);
            }
         }
      }
   }
}
