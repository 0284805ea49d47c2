/*
 * Models one record as a BER SEQUENCE of eleven optional components, each under a context-specific
 * tag numbered 0 to 10, plus any unknown trailing extension components. Decode clears the fields,
 * then reads the tags in ascending order. It fills each field whose tag is present and leaves the
 * rest null, and anything after the last known tag goes into extElem1. Encode walks the same
 * fields from tag 10 down to 0 with the extension data first, skips null fields, and adds the
 * SEQUENCE header only when explicit tagging is requested. Print writes the non-null fields as an
 * indented block.
 */
namespace BradaZa
{
   using Com.Garlabex.Asn1.Runtime;
   using System;
   using System.IO;
   using BradaZa;
   
   /// <summary>
   /// Every component is optional: a null field is left out of the encoding and, after Decode,
   /// means its tag was absent, so callers must test for null before reading a value.
   /// </summary>
   public class AsnComputerReplicate : Asn1Type {
      public Asn1Integer iEnabled = null;
      public Asn1UTF8String u8sDNPath = null;
      public Asn1UTF8String u8sComputerName = null;
      public Asn1UTF8String u8sobjectGUID = null;
      public Asn1UTF8String u8sPhoneNumber = null;
      public Asn1UTF8String u8sPhoneSecondary = null;
      /// <summary>
      /// This is the only component with a constructed tag (0x20 bit set, tag 6), because its
      /// content is itself a nested list rather than a primitive value.
      /// </summary>
      public AsnUserMonitorLineList userMonitorLineList = null;
      public Asn1Integer iMonitorLineRights = null;
      public Asn1UTF8String u8sSourceDB = null;
      public Asn1UTF8String u8sSourceDBID = null;
      public Asn1UTF8String u8sSourceDBStore = null;

      // parameters to support extensibility
      public Asn1OpenExt extElem1 = null;
   

      /// <summary>
      /// Leaves every component null, so such an instance encodes as an empty SEQUENCE. Each
      /// constructor ends by calling SetKey with the same _rtkey value.
      /// </summary>
      public  AsnComputerReplicate() {
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
      }

      /// <summary>
      /// Stores the given objects by reference. Any argument may be null, which leaves that
      /// component out of the encoding.
      /// </summary>
      public  AsnComputerReplicate (Asn1Integer iEnabled_,
                                    Asn1UTF8String u8sDNPath_,
                                    Asn1UTF8String u8sComputerName_,
                                    Asn1UTF8String u8sobjectGUID_,
                                    Asn1UTF8String u8sPhoneNumber_,
                                    Asn1UTF8String u8sPhoneSecondary_,
                                    AsnUserMonitorLineList userMonitorLineList_,
                                    Asn1Integer iMonitorLineRights_,
                                    Asn1UTF8String u8sSourceDB_,
                                    Asn1UTF8String u8sSourceDBID_,
                                    Asn1UTF8String u8sSourceDBStore_) {
         iEnabled = iEnabled_;
         u8sDNPath = u8sDNPath_;
         u8sComputerName = u8sComputerName_;
         u8sobjectGUID = u8sobjectGUID_;
         u8sPhoneNumber = u8sPhoneNumber_;
         u8sPhoneSecondary = u8sPhoneSecondary_;
         userMonitorLineList = userMonitorLineList_;
         iMonitorLineRights = iMonitorLineRights_;
         u8sSourceDB = u8sSourceDB_;
         u8sSourceDBID = u8sSourceDBID_;
         u8sSourceDBStore = u8sSourceDBStore_;
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
      }

/// <summary>
/// Wraps each plain value in a new runtime object, so with this overload every component except
/// userMonitorLineList is non-null and will be encoded. The list is stored as given and may still
/// be null.
/// </summary>
public  AsnComputerReplicate (long iEnabled_,
                                    string u8sDNPath_,
                                    string u8sComputerName_,
                                    string u8sobjectGUID_,
                                    string u8sPhoneNumber_,
                                    string u8sPhoneSecondary_,
                                    AsnUserMonitorLineList userMonitorLineList_,
                                    long iMonitorLineRights_,
                                    string u8sSourceDB_,
                                    string u8sSourceDBID_,
                                    string u8sSourceDBStore_) {
         iEnabled = new Asn1Integer(iEnabled_);
         u8sDNPath = new Asn1UTF8String(u8sDNPath_);
         u8sComputerName = new Asn1UTF8String(u8sComputerName_);
         u8sobjectGUID = new Asn1UTF8String(u8sobjectGUID_);
         u8sPhoneNumber = new Asn1UTF8String(u8sPhoneNumber_);
         u8sPhoneSecondary = new Asn1UTF8String(u8sPhoneSecondary_);
         userMonitorLineList = userMonitorLineList_;
         iMonitorLineRights = new Asn1Integer(iMonitorLineRights_);
         u8sSourceDB = new Asn1UTF8String(u8sSourceDB_);
         u8sSourceDBID = new Asn1UTF8String(u8sSourceDBID_);
         u8sSourceDBStore = new Asn1UTF8String(u8sSourceDBStore_);
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
      }

      /// <summary>
      /// Resets all components and the extension holder to null. Decode calls it first, so a reused
      /// instance keeps no value from an earlier decode when a tag is absent from the new input.
      /// </summary>
      public void Init()
      {
         // initialize elements
         iEnabled = null;
         u8sDNPath = null;
         u8sComputerName = null;
         u8sobjectGUID = null;
         u8sPhoneNumber = null;
         u8sPhoneSecondary = null;
         userMonitorLineList = null;
         iMonitorLineRights = null;
         u8sSourceDB = null;
         u8sSourceDBID = null;
         u8sSourceDBStore = null;

         extElem1 =null;

      }  

      public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging,
         int implicitLength)
      {
         // With explicit tagging, the outer SEQUENCE tag is consumed here and its length is read.
         // Otherwise the caller has already read the tag and passes the content length in.
         int len = explicitTagging ?  MatchTag( buffer, Asn1Tag.SEQUENCE) : 
               implicitLength;

         Init();


         // The context bounds the reads to len bytes of content, and Expired tells when that
         // content is used up.
         Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
         IntHolder lenHolder = new IntHolder();

         // Each optional component is tried in tag order. On a match, lenHolder receives its
         // content length and the component decodes with implicit tagging, since the context tag
         // replaces its own. On no match, the field stays null from Init and the next tag is tried
         // at the same position.
         if (context.MatchElemTag((short)0x80, (short)0x00, 0, lenHolder, 
               true)) {
            iEnabled = new Asn1Integer();
            iEnabled.Decode(buffer, false, lenHolder.mValue);
         }

         if (context.MatchElemTag((short)0x80, (short)0x00, 1, lenHolder, 
               true)) {
            u8sDNPath = new Asn1UTF8String();
            u8sDNPath.Decode(buffer, false, lenHolder.mValue);
         }

         if (context.MatchElemTag((short)0x80, (short)0x00, 2, lenHolder, 
               true)) {
            u8sComputerName = new Asn1UTF8String();
            u8sComputerName.Decode(buffer, false, lenHolder.mValue);
         }

         if (context.MatchElemTag((short)0x80, (short)0x00, 3, lenHolder, 
               true)) {
            u8sobjectGUID = new Asn1UTF8String();
            u8sobjectGUID.Decode(buffer, false, lenHolder.mValue);
         }

         if (context.MatchElemTag((short)0x80, (short)0x00, 4, lenHolder, 
               true)) {
            u8sPhoneNumber = new Asn1UTF8String();
            u8sPhoneNumber.Decode(buffer, false, lenHolder.mValue);
         }

         if (context.MatchElemTag((short)0x80, (short)0x00, 5, lenHolder, 
               true)) {
            u8sPhoneSecondary = new Asn1UTF8String();
            u8sPhoneSecondary.Decode(buffer, false, lenHolder.mValue);
         }

         // Tag 6 is matched in constructed form, and the nested list reads its content using the
         // length just matched.
         if (context.MatchElemTag((short)0x80, (short)0x20, 6, lenHolder, 
               true)) {
            userMonitorLineList = new AsnUserMonitorLineList();
            userMonitorLineList.Decode(buffer, false, lenHolder.mValue);
            // A matched length of -9999 requires an EOC tag after the list content. It is consumed
            // here so the next tag check starts at the right place.
            if ( lenHolder.mValue == -9999)
               MatchTag( buffer, Asn1Tag.EOC);
         }

         if (context.MatchElemTag((short)0x80, (short)0x00, 7, lenHolder, 
               true)) {
            iMonitorLineRights = new Asn1Integer();
            iMonitorLineRights.Decode(buffer, false, lenHolder.mValue);
         }

         if (context.MatchElemTag((short)0x80, (short)0x00, 8, lenHolder, 
               true)) {
            u8sSourceDB = new Asn1UTF8String();
            u8sSourceDB.Decode(buffer, false, lenHolder.mValue);
         }

         if (context.MatchElemTag((short)0x80, (short)0x00, 9, lenHolder, 
               true)) {
            u8sSourceDBID = new Asn1UTF8String();
            u8sSourceDBID.Decode(buffer, false, lenHolder.mValue);
         }

         if (context.MatchElemTag((short)0x80, (short)0x00, 10, lenHolder, 
               true)) {
            u8sSourceDBStore = new Asn1UTF8String();
            u8sSourceDBStore.Decode(buffer, false, lenHolder.mValue);
         }

         // Bytes left after tag 10 are either a known tag out of place or extension data. Example:
         // content [0], [2], [1] matches [0], skips [1], matches [2], fails 3 to 10, then peeks
         // [1] here and throws Asn1SeqOrderException. A repeated tag throws the same way.
         if ( !context.Expired()) {
            Asn1Tag tag = buffer.PeekTag();
            if (!(!tag.Equals((short)0x80, (short)0x00, 0) && 
                !tag.Equals((short)0x80, (short)0x00, 1) && 
                !tag.Equals((short)0x80, (short)0x00, 2) && 
                !tag.Equals((short)0x80, (short)0x00, 3) && 
                !tag.Equals((short)0x80, (short)0x00, 4) && 
                !tag.Equals((short)0x80, (short)0x00, 5) && 
                !tag.Equals((short)0x80, (short)0x20, 6) && 
                !tag.Equals((short)0x80, (short)0x00, 7) && 
                !tag.Equals((short)0x80, (short)0x00, 8) && 
                !tag.Equals((short)0x80, (short)0x00, 9) && 
                !tag.Equals((short)0x80, (short)0x00, 10)) 
                  )
            {
               throw new Asn1SeqOrderException();
            }

            // Any unknown tag is taken as the start of extensions, and every remaining component
            // up to the end of the content goes into one Asn1OpenExt.
            extElem1 = new Asn1OpenExt();
            while (!context.Expired()) { 
              extElem1.DecodeComponent(buffer); 
            }
         } else {
            extElem1 = null;
         }

         // When the outer SEQUENCE was matched with length -9999, its closing EOC tag is consumed
         // last.
         if (explicitTagging && len == -9999)
            MatchTag( buffer, Asn1Tag.EOC);
      }


      /// <summary>
      /// Returns the number of bytes written. Components go in reverse tag order, and each value is
      /// written before its tag and length, because each header needs the content length just
      /// returned. The extension data comes first because it belongs at the very end of the
      /// content.
      /// </summary>
      public override int Encode(Asn1BerEncodeBuffer buffer, bool 
         explicitTagging) {

         int explicitLen = 0;
         int implicitLen;

         if (extElem1 != null) {
             implicitLen = extElem1.Encode(buffer, false);
             explicitLen += implicitLen;
         }
 
         // Each present component is encoded without its own tag, then wrapped in its context tag,
         // and explicitLen adds both the content length and the header length. Example: a 5-byte
         // value under tag 10 with a 2-byte header adds 7.
         if (u8sSourceDBStore != null) {
            implicitLen = u8sSourceDBStore.Encode(buffer, false);
            explicitLen += implicitLen;
            explicitLen += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 
               10, implicitLen);
         }

         if (u8sSourceDBID != null) {
            implicitLen = u8sSourceDBID.Encode(buffer, false);
            explicitLen += implicitLen;
            explicitLen += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 
               9, implicitLen);
         }

         if (u8sSourceDB != null) {
            implicitLen = u8sSourceDB.Encode(buffer, false);
            explicitLen += implicitLen;
            explicitLen += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 
               8, implicitLen);
         }

         if (iMonitorLineRights != null) {
            implicitLen = iMonitorLineRights.Encode(buffer, false);
            explicitLen += implicitLen;
            explicitLen += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 
               7, implicitLen);
         }

         // The list gets the constructed form of tag 6, matching what Decode expects.
         if (userMonitorLineList != null) {
            implicitLen = userMonitorLineList.Encode(buffer, false);
            explicitLen += implicitLen;
            explicitLen += buffer.EncodeTagAndLength((short)0x80, (short)0x20, 
               6, implicitLen);
         }

         if (u8sPhoneSecondary != null) {
            implicitLen = u8sPhoneSecondary.Encode(buffer, false);
            explicitLen += implicitLen;
            explicitLen += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 
               5, implicitLen);
         }

         if (u8sPhoneNumber != null) {
            implicitLen = u8sPhoneNumber.Encode(buffer, false);
            explicitLen += implicitLen;
            explicitLen += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 
               4, implicitLen);
         }

         if (u8sobjectGUID != null) {
            implicitLen = u8sobjectGUID.Encode(buffer, false);
            explicitLen += implicitLen;
            explicitLen += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 
               3, implicitLen);
         }

         if (u8sComputerName != null) {
            implicitLen = u8sComputerName.Encode(buffer, false);
            explicitLen += implicitLen;
            explicitLen += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 
               2, implicitLen);
         }

         if (u8sDNPath != null) {
            implicitLen = u8sDNPath.Encode(buffer, false);
            explicitLen += implicitLen;
            explicitLen += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 
               1, implicitLen);
         }

         if (iEnabled != null) {
            implicitLen = iEnabled.Encode(buffer, false);
            explicitLen += implicitLen;
            explicitLen += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 
               0, implicitLen);
         }

         // explicitLen already sums all component bytes, which is exactly the SEQUENCE content
         // length, so the outer header is built from it.
         if (explicitTagging) {
            explicitLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, 
               explicitLen);
         }
         return explicitLen;
      }
   
      /// <summary>
      /// Writes the name followed by a braced block at the given indent level, with each non-null
      /// component one level deeper under its field name. Null components print nothing.
      /// </summary>
      public override void Print(TextWriter _out, string _varName, int _level) {
         Indent(_out, _level);
         _out.WriteLine(_varName + " {");

         if (iEnabled != null) iEnabled.Print(_out, "iEnabled", (_level+1));
         if (u8sDNPath != null) u8sDNPath.Print(_out, "u8sDNPath", (_level+1));
         if (u8sComputerName != null) u8sComputerName.Print(_out, "u8sComputerName", (_level+1));
         if (u8sobjectGUID != null) u8sobjectGUID.Print(_out, "u8sobjectGUID", (_level+1));
         if (u8sPhoneNumber != null) u8sPhoneNumber.Print(_out, "u8sPhoneNumber", (_level+1));
         if (u8sPhoneSecondary != null) u8sPhoneSecondary.Print(_out, "u8sPhoneSecondary", (_level+1));
         if (userMonitorLineList != null) userMonitorLineList.Print(_out, "userMonitorLineList", (_level+1));
         if (iMonitorLineRights != null) iMonitorLineRights.Print(_out, "iMonitorLineRights", (_level+1));
         if (u8sSourceDB != null) u8sSourceDB.Print(_out, "u8sSourceDB", (_level+1));
         if (u8sSourceDBID != null) u8sSourceDBID.Print(_out, "u8sSourceDBID", (_level+1));
         if (u8sSourceDBStore != null) u8sSourceDBStore.Print(_out, "u8sSourceDBStore", (_level+1));
         if (extElem1 != null) extElem1.Print(_out, "extElem1", (_level+1));

         Indent(_out, _level);
         _out.WriteLine("}");
      }
   }


}
