using System;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;
 using System.IO;

namespace BradaZa {
  /// <summary>
  /// Class: AsnFindDBContactsResult
  /// </summary>
  [ComVisible(false)]
    public class AsnFindDBContactsResult : Asn1Type {
    /// <summary>
    /// AsnNetDatabaseContactList
    /// </summary>
    public AsnNetDatabaseContactList contactList;
    /// <summary>
    /// AsnDBPhoneBookList
    /// </summary>
    public AsnDBPhoneBookList phonebookList;
    
    /// <summary>
    /// Keeps unknown trailing components for round-trip re-encoding.
    /// </summary>
    public Asn1OpenExt extElem1;

    /// <summary>
    /// Constructor.
    /// </summary>
    public AsnFindDBContactsResult() {
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="contactList_">AsnNetDatabaseContactList</param>
    /// <param name="phonebookList_">AsnDBPhoneBookList</param>
    public AsnFindDBContactsResult(AsnNetDatabaseContactList contactList_, AsnDBPhoneBookList phonebookList_) {
      contactList = contactList_;
      phonebookList = phonebookList_;
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

        /// <summary>
        /// Clears all fields so a reused instance starts a decode empty.
        /// </summary>
        public void Init() {
        contactList = null;
        phonebookList = null;
        extElem1 = null;
    }

    /// <summary>
    /// Decode a element of AsnFindDBContactsResult.
    /// </summary>
    /// <param name="buffer">contains encoded ASN.1 data to be decoded</param>
    /// <param name="explicitTagging">use explicit tagging</param>
    /// <param name="implicitLength">length in bytes of the encoded element; used when explicitTagging is false</param>
    /// <exception cref="Asn1Exception">if a decoding error occurs</exception>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      int bytesDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bytesDecoded);
      IntHolder elemLen = new IntHolder();

      // Both lists share the SEQUENCE tag; the contact list must come first.
      if (context.MatchElemTag(0, 32, 16, elemLen, false)) {
        contactList = new AsnNetDatabaseContactList();
        contactList.Decode(buffer, true, elemLen.mValue);
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }
      // The phone-book list is required and must follow the contact list.
      if (context.MatchElemTag(0, 32, 16, elemLen, false)) {
        phonebookList = new AsnDBPhoneBookList();
        phonebookList.Decode(buffer, true, elemLen.mValue);
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }

      if(!context.Expired())
      {
          Asn1Tag tagDummy;
          tagDummy = buffer.PeekTag();
          // A third SEQUENCE has no field to go into and is rejected as misordered.
          if(tagDummy.Equals((int)0,(int)32,(int)16))
          {
             throw new Asn1SeqOrderException();
          }
          
          extElem1= new Asn1OpenExt();
          while(!context.Expired())
                 extElem1.DecodeComponent(buffer);
      } else
            extElem1 = null; // No extension element presence (OPTIONAL).

      // Consumes the end-of-contents marker of an indefinite-length encoding.
      if ((explicitTagging) && (bytesDecoded == _INDEFINITE_LENGTH))
        MatchTag(buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// Encode a element of AsnFindDBContactsResult.
    /// </summary>
    /// <param name="buffer">contains encoded ASN.1 data</param>
    /// <param name="explicitTagging">use explicit tagging</param>
    /// <returns>length in bytes of the encoded element</returns>
    /// <exception cref="Asn1Exception">if an encoding error occurs</exception>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      // Reverse order: extensions, then phonebookList, then contactList, so the bytes read
      // contactList first.
      int encodedLength = 0;

      if (extElem1 != null) // Options/extension data.
      {
            encodedLength += extElem1.Encode(buffer,false);
      }
     
      // Both lists are required; a null list throws here.
      encodedLength += phonebookList.Encode(buffer, true);
 
      encodedLength += contactList.Encode(buffer, true);
 
      if (explicitTagging)
        encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);

      return encodedLength;
    }

    /// <summary>
    /// Print value in text format.
    /// </summary>
    /// <param name="_out">A stream to print data content</param>
    /// <param name="_varName">An application-specified variable name for this type</param>
    /// <param name="_level">An initial indentation level</param>
    public override void Print(TextWriter _out, string _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      if (contactList != null) // Print field contactList.
      {
        contactList.Print(_out, "contactList", _level + 1);
      }
      if (phonebookList != null) // Print field phonebookList.
      {
        phonebookList.Print(_out, "phonebookList", _level + 1);
      }
      
      if (extElem1 != null) // Options/extension data.
      {
            extElem1.Print(_out, "extElem1", _level + 1);
      }
 
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
