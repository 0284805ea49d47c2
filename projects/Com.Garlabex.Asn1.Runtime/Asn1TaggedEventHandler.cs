using System.Text;

#if !NbcBralatro_Std
using System.Runtime.InteropServices;
#endif
namespace Com.Garlabex.Asn1.Runtime 
{ 
   /// <summary>
   /// This interface allows users to handle the serialized output
   /// of an BER/CER contents specification encoded PDU.
   /// </summary>
   [ComVisible(false)]
   public interface Asn1TaggedEventHandler
   {
      /// <summary>
      /// Report the beginning of a some tagged PDU element
      /// </summary>
      /// <param name="tag">
      /// Description of the element tag. Includes class (i.e.,
      /// universal/application/context-specific/private), 
      /// encoding type (i.e., primitive/constructed),
      /// and tag number.
      /// </param>
      /// <param name="len">Indefinite, short, long, unknown</param>
      /// <param name="tagLenBytes">
      /// An array of encodings of the tag and length that
      /// allows applications to know how the tag and length
      /// were encoded in the BER.
      /// </param>
      void StartElement(Asn1Tag tag, int len, byte[] tagLenBytes);

      /// <summary>
      /// Report the end of tagged element
      /// </summary>
      void  EndElement(Asn1Tag tag);

      /// <summary>
      /// Encoding of components &amp; embedded values
      /// </summary>
      void  Contents( byte[] data );
   }
}
