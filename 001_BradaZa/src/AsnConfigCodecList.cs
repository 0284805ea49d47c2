/*
 * Holds an ordered sequence of AsnConfigCodec entries as a BER SEQUENCE OF. It decodes entries
 * until the content runs out, encodes them last to first, and prints each with an indexed name.
 */
namespace BradaZa
{
   using Com.Garlabex.Asn1.Runtime;
   using System.IO;
   using BradaZa;
   using System.Collections;
   
   public class AsnConfigCodecList : Asn1Type {
      public AsnConfigCodec[] elements;

      public AsnConfigCodecList() {
         elements = null;
      SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
      }
    
      /// <summary>
      /// Creates numRecords null slots, all of which must be filled before Encode.
      /// </summary>
      public AsnConfigCodecList(int numRecords) {
         elements = new AsnConfigCodec[numRecords];
      SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
      }

      public AsnConfigCodecList(AsnConfigCodec[] elements_) {
         elements = elements_;
      SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
      }

      public override void Decode(Asn1BerDecodeBuffer buffer, bool 
         explicitTagging, int implicitLength) 
      {
         int len = explicitTagging ? MatchTag( buffer, Asn1Tag.SEQUENCE) : 
             implicitLength;

         // initialize arrayList
         ArrayList arrL = new ArrayList();
         AsnConfigCodec element;

         Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
         // Each entry reads its own SEQUENCE header, and any entry without its INTEGER makes the
         // whole list decode throw. Empty content gives a zero-length array.
         while (!context.Expired()) {
            element = new AsnConfigCodec();
            element.Decode(buffer, true, 0);
            arrL.Add(element);
         }

         //copy from arrayList to array
         elements = new AsnConfigCodec[arrL.Count];
		 Asn1Util.ToArray(arrL, elements);

         if (explicitTagging && len == -9999)
            MatchTag( buffer, Asn1Tag.EOC);
      }


      public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
         int explicitLen = 0;
         int implicitLen;
         // Requires a non-null array with non-null entries. Each entry adds its full length,
         // including its own header.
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
         // Entries print at the caller's level as name[0], name[1] and so on, and a null array
         // prints nothing.
         if (elements != null) {
            for (int i = 0; i < elements.Length; i++) {
               string newVarName = _varName + "[" +  i.ToString() + "]";
               elements[i].Print(_out, newVarName, _level);
            }
         }
      }
   }
}
