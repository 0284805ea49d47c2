using System;

#if !NbcBralatro_Std
using System.Runtime.InteropServices;
#endif
namespace Com.Garlabex.Asn1.Runtime 
{ 
   /// <summary>
   /// This interface allows users to handle the serialized output
   /// of an XML encoded PDU.
   /// </summary>
   [ComVisible(false)]
   public interface Asn1XerEncoder
   {
      /// <summary>
      /// Method used to set state
      /// </summary>
      int State
      {
	 set;
      }


      /// <summary>
      /// Method to copy data into the buffer.
      /// </summary>
      /// <param name="data">Single character to be encoded</param>
      void Copy (byte data);

      /// <summary>
      /// Method to copy data into the buffer.
      /// </summary>
      /// <param name="data">Byte array to be encoded</param>
      void Copy (byte[] data);

      /// <summary>
      /// Method to copy data into the buffer.
      /// </summary>
      /// <param name="data">Byte array to be encoded</param>
      /// <param name="off">Offset from beginning of array</param>
      /// <param name="len">Length of data to encode</param>
      void Copy (byte[] data, int off, int len);

      /// <summary>
      /// Method to copy data into the buffer.
      /// </summary>
      /// <param name="data">String to be encoded</param>
      void Copy (string data);

      /// <summary>
      /// Method to increment encoding level (will add white space
      /// to output when encoding in XML_CANONICAL form).
      /// </summary>
      void IncrLevel ();

      /// <summary>
      /// Method to decrement encoding level (will add white space
      /// to output when encoding in XML_CANONICAL form).
      /// </summary>
      void DecrLevel ();

      /// <summary>
      /// Method to encode a single data element
      /// (called by many of the <see cref="Com.Garlabex.Asn1.Runtime.Asn1Integer">Asn1Integer</see>
      /// sub-classes to encode data).
      /// </summary>
      /// <param name="data">Single character to be encoded</param>
      void EncodeByte(byte data);

      /// <summary>
      /// Method to encode a single data element
      /// (called by many of the <see cref="Com.Garlabex.Asn1.Runtime.Asn1CharacterString">Asn1CharacterString</see>
      /// sub-classes to encode data).
      /// </summary>
      /// <param name="data">String to be encoded</param>
      void EncodeData(string data);

      /// <summary>
      /// Method to encode the value of bit string to a stream.
      /// </summary>
      /// <param name="bits">Bits to encode</param>
      /// <param name="nbits">Number of valid bits</param>
      void EncodeBinStrValue (byte[] bits, int nbits);

      /// <summary>
      /// Method to encode the value of hexadecimal string to a stream.
      /// </summary>
      /// <param name="data">Bytes to encode</param>
      void EncodeHexStrValue (byte[] data);

      /// <summary>
      /// Method to encode the value of object identifier to a stream.
      /// </summary>
      /// <param name="data">OID components</param>
      void EncodeObjectId (int[] data);
      
      /// <summary>
      /// Method to encode document end tag.
      /// </summary>
      void EncodeEndDocument ();
      
      /// <summary>
      /// Method to encode element end tag.
      /// </summary>
      /// <param name="elemName">Element tag to insert in output</param>
      void EncodeEndElement (string elemName);

      /// <summary>
      /// Method to encode document start tag.
      /// </summary>
      void EncodeStartDocument ();

      /// <summary>
      /// Method to encode element start tag.
      /// </summary>
      /// <param name="elemName">Element tag to insert in output</param>
      void EncodeStartElement(string elemName);

      /// <summary>
      /// Method to encode element start tag with a XER attribute.
      /// </summary>
      /// <param name="elemName">Element tag to insert in output</param>
      /// <param name="attribute">XER type to use when encoding data</param>
      void EncodeStartElement (string elemName, string attribute);

      /// <summary>
      /// Method to encode that is generally used when encoding into
      /// canonical XML, producing a tag with an empty value in a
      /// compact form (i.e. &lt;tag/&gt;).
      /// </summary>
      /// <param name="elemName">Element tag to insert in output</param>
      void EncodeEmptyElement (string elemName);

      /// <summary>
      /// Method to encode that is generally used when encoding into
      /// canonical XML, producing a tag with an empty value in a
      /// compact form (i.e. &lt;tag/&gt;).
      /// </summary>
      /// <param name="elemName">Element tag to insert in output</param>
      /// <param name="attribute">XER type to use when encoding data</param>
      void EncodeEmptyElement (string elemName, string attribute);

      /// <summary>
      /// Method to encode a complete named value element
      /// (i.e. &lt;tag&gt; value &lt;/tag&gt; or &lt;tag/&gt;).
      /// </summary>
      /// <param name="elemName">Element tag to insert in output</param>
      void EncodeNamedValueElement (string elemName);

      /// <summary>
      /// Method to encode a single named value element.
      /// </summary>
      /// <param name="valueName">Constant value name, required for ENUMERATED type encoding.</param>
      /// <param name="elemName">Element tag to insert in output</param>
      void EncodeNamedValue (string valueName, string elemName);
      
      /// <summary>
      /// Method to encode a single named value element with a canonical 
      /// XER attribute.
      /// </summary>
      /// <param name="valueName">Constant value name, required for ENUMERATED type encoding.</param>
      /// <param name="elemName">Element tag to insert in output</param>
      /// <param name="attribute">XER type to use when encoding data</param>
      void EncodeNamedValue (string valueName, string elemName, string attribute);

      /// <summary>
      /// Method to encode a single named new line delimited 
      /// reat value element (used to encode
      /// REAL type in canonical XML).
      /// </summary>
      /// <param name="valueName">double value to encode.</param>
      /// <param name="elemName">Element tag to insert in output</param>
      void EncodeRealValue ( double valueName, string elemName);
      
      /// <summary>
      /// Method to encode a single named space delimited 
      /// reat value element with a canonical 
      /// XER attribute.(used to encode
      /// REAL type in canonical XML).
      /// </summary>
      /// <param name="valueName">double value to encode.</param>
      /// <param name="elemName">Element tag to insert in output</param>
      /// <param name="attribute">XER type to use when encoding data</param>
      void EncodeRealValue ( double valueName, string elemName, string attribute);

      /// <summary>
      /// Method to output indentation.
      /// </summary>
      void Indent();
   }
}
