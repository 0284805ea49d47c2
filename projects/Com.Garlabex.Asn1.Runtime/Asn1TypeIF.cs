using System;
using System.IO;

#if !NbcBralatro_Std
using System.Runtime.InteropServices;
#endif
namespace Com.Garlabex.Asn1.Runtime 
{ 
   /// <summary>
   /// This interface defines the encoding, decoding and printing
   /// operations common to ASN.1 types.
   /// </summary>
   [ComVisible(false)]
   public interface Asn1TypeIF
   {  
      /***************************************************************/
      /* BER Methods                                                 */
      /***************************************************************/

      /// <summary>
      /// Performs BER decoding of the ASN.1 type value using the passed in 
      /// decode buffer as the source of data.   
      /// </summary> 
      /// 
      /// <param name="buffer">  Reference to input buffer object.  </param>
      /// <param name="explicitTagging"> 
      /// Indicates if the encoding uses explicit tagging or not.
      /// Sets as true if the encoding uses explicit tagging, sets as false
      /// if the encoding uses implicit tagging.
      /// </param>
      /// <param name="implicitLength"> 
      /// Default length of the value to be encoded if the buffer encounters a tag
      /// that does not match the expected tag.  If the parameter "implicitTag" is
      /// set to -1, the default length is the implicit length specified in the
      /// ASN.1 source file. Otherwise it is set to the parameter passed in from
      /// the user, this is used mainly for open type decoding.
      /// </param>
      void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength);

      /// <summary>
      /// Performs BER encoding of the ASN.1 type value, inserting the encoded byte
      /// data into the passed in encode buffer.  
      /// </summary>
      /// <param name="buffer">  Reference to encode buffer object.  </param>
      /// <param name="explicitTagging"> 
      /// Indicates if the encoding uses explicit tagging or not. Sets as true if
      /// the encoding uses explicit tagging, sets as false if the encoding uses
      /// implicit tagging.
      /// </param>
      /// <returns> 
      /// Length of encoded byte data.  
      /// </returns>
      int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging);

      /***************************************************************/
      /* PER Methods                                                 */
      /***************************************************************/

      /// <summary>
      /// Performs PER decoding of the ASN.1 type value using the passed in 
      /// decode buffer as the source of data.   
      /// </summary> 
      /// 
      /// <param name="buffer">  Reference to decode buffer object.  </param>
      /// <exception cref="Com.Garlabex.Asn1.Runtime.Asn1Exception">
      /// If an error occurs during decoding.
      /// </exception>
      /// <exception cref="System.IO.IOException">
      /// If an error occurs reading input.
      /// </exception>
      void Decode(Asn1PerDecodeBuffer buffer);

      /// <summary>
      /// Performs PER encoding of the ASN.1 type value, inserting the encoded byte
      /// data into the passed in encode buffer.  
      /// </summary> 
      /// 
      /// <param name="buffer">  Reference to encode buffer object.  </param>
      /// <exception cref="Com.Garlabex.Asn1.Runtime.Asn1Exception">
      /// If an error occurs during encoding.
      /// </exception>
      /// <exception cref="System.IO.IOException">
      /// If an error occurs writing output.
      /// </exception>
      void Encode(Asn1PerEncodeBuffer buffer);

      /***************************************************************/
      /* XER Methods                                                 */
      /***************************************************************/

      /// <summary>
      /// Performs XER encoding of the ASN.1 type value into the passed in encoder.
      /// </summary>
      /// 
      /// <param name="buffer">  Reference to encode buffer object.  </param>
      /// <exception cref="Com.Garlabex.Asn1.Runtime.Asn1Exception">
      /// If an error occurs during encoding.
      /// </exception>
      void Encode(Asn1XerEncoder buffer);

      /// <summary>
      /// Encodes the element name and tag into the passed in encode buffer.
      /// </summary>
      /// 
      /// <param name="buffer">  Reference to encode buffer object.  </param>
      /// <param name="elemName">  Name of element to be encoded.  </param> 
      void Encode (Asn1XerEncoder buffer, string elemName);

      /// <summary>
      /// Decodes the XML document in the passed in XmlTextReader and sets values
      /// accordingly.  
      /// </summary> 
      /// 
      /// <param name="reader">  Reference to a XmlReader or XmlTextReader object  </param>
      /// <param name="xmlURI">  Used for namespace declaration  </param>
      /// 
      void Decode(Object reader, string xmlURI);

      /// <summary>
      /// Decodes the XML document in the passed in XmlTextReader and sets values
      /// accordingly.  
      /// </summary> 
      /// 
      /// <param name="reader">  Reference to a XmlReader or XmlTextReader object.  </param>
      /// <param name="byteStream"> 
      /// Byte stream passed in used to set any byte array values decoded by the
      /// BMP and Hexadecimal Base64 XML decoder.
      /// </param> 
      void Decode(Object reader, Stream byteStream);

      /// <summary>
      /// Encodes the ASN.1 type contents using the passed in encode buffer.  
      /// </summary> 
      ///
      /// <param name="buffer">  Reference to encode buffer object.  </param>
      void Encode (Asn1XmlEncodeBuffer buffer);

      /// <summary>
      /// Encodes the element name, canonical XER attribute and tag into the
      /// passed in encode buffer.  
      /// </summary>
      /// 
      /// <param name="buffer">  Reference to encode buffer object.  </param> 
      /// <param name="elemName">  Name of element to be encoded.  </param> 
      /// <param name="attribute">  XER type to use when encoding data  </param> 
      void Encode (Asn1XerEncoder buffer, string elemName, string attribute);

      /// <summary>
      /// Mark this class object as an open type object.
      /// </summary>
      void SetOpenType();
      
      /// <summary>
      /// Checks whether this class object is an open type object.
      /// </summary>
      bool IsOpenType();
      
      /***************************************************************/
      /* CER-Extensions Methods                                      */
      /***************************************************************/

      /// <summary>
      /// Performs CER encoding of the ASN.1 type value, inserting the encoded
      /// byte data into the passed in encode output stream.
      /// </summary>
      /// 
      /// <param name="outs">  Reference to encode output stream object.  </param>
      /// <param name="explicitTagging"> 
      /// Indicates if the encoding uses explicit tagging or not. Sets as true if
      /// the encoding uses explicit tagging, sets as false if the encoding uses
      /// implicit tagging.
      /// </param> 
      void Encode(Asn1BerOutputStream outs, bool explicitTagging);

      /// <summary>
      /// Performs PER encoding of the ASN.1 type value, inserting the encoded
      /// byte data into the passed in encode output stream.
      /// </summary>
      /// 
      /// <param name="outs">  Reference to encode buffer object.  </param>
      /// <exception cref="Com.Garlabex.Asn1.Runtime.Asn1Exception">
      /// If an error occurs during encoding.
      /// </exception>
      /// <exception cref="System.IO.IOException">
      /// If an error occurs reading input.
      /// </exception> 
      void Encode(Asn1PerOutputStream outs);

      /// <summary>
      /// Prints the contents of this object.
      /// </summary>
      ///  
      /// <param name="outs">  Output text stream  </param>
      /// <param name="varName">  Variable name  </param>
      /// <param name="level">  Level of indentation  </param>
      void Print(TextWriter outs, string varName, int level);
   }
}
