/*
 * Reads and writes a BER SEQUENCE of three UTF-8 strings, keeping any unknown components that
 * follow them in an open extension. Decode clears the object, reads the strings in fixed order and
 * collects the rest into extElem1. Encode writes the parts back in reverse, because the encode
 * buffer is filled from its end.
 */
namespace BradaZa {
   using System;
   using System.IO;
   using Com.Garlabex.Asn1.Runtime;

   [System.Runtime.InteropServices.ComVisible(false)]
   public class AsnNetDatabaseContactID : Asn1Type {
      /// <summary>
      /// u8sEntryID, u8sEntryIDDB and u8sEntryIDStore are all required: Decode throws
      /// Asn1MissingRequiredException if one is absent, and Encode calls each one with no null
      /// check.
      /// </summary>
      public Asn1UTF8String u8sEntryID;

      public Asn1UTF8String u8sEntryIDDB;

      public Asn1UTF8String u8sEntryIDStore;

      /// <summary>
      /// Holds whatever components follow the three strings. It is null when there are none, and
      /// Encode writes it without a tag of its own.
      /// </summary>
      public Asn1OpenExt extElem1;

      public AsnNetDatabaseContactID() {
         this.SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
      }

      public AsnNetDatabaseContactID(
         Asn1UTF8String u8sEntryID_,
         Asn1UTF8String u8sEntryIDDB_,
         Asn1UTF8String u8sEntryIDStore_) {
         this.u8sEntryID = u8sEntryID_;
         this.u8sEntryIDDB = u8sEntryIDDB_;
         this.u8sEntryIDStore = u8sEntryIDStore_;
         this.SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
      }

      /// <summary>
      /// This overload wraps each plain string in a new Asn1UTF8String.
      /// </summary>
      public AsnNetDatabaseContactID(
         string u8sEntryID_,
         string u8sEntryIDDB_,
         string u8sEntryIDStore_) {
         this.u8sEntryID = new Asn1UTF8String(u8sEntryID_);
         this.u8sEntryIDDB = new Asn1UTF8String(u8sEntryIDDB_);
         this.u8sEntryIDStore = new Asn1UTF8String(u8sEntryIDStore_);
         this.SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
      }

      public void Init() {
         this.u8sEntryID = null;
         this.u8sEntryIDDB = null;
         this.u8sEntryIDStore = null;
         this.extElem1 = null;
      }

      public override void Decode(
         Asn1BerDecodeBuffer buffer,
         bool explicitTagging,
         int implicitLength) {
         int length;
         length = explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
         // Every field is cleared first, so a reused instance cannot keep values from an earlier
         // decode.
         this.Init();
         Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, length);
         IntHolder elemLen = new IntHolder();
         // Tag (0, 0, 12) is the universal primitive UTF8String tag. The three strings must appear
         // one after another in this order.
         if (context.MatchElemTag(0, (short) 0, 12, elemLen, false)) {
            this.u8sEntryID = new Asn1UTF8String();
            this.u8sEntryID.Decode(buffer, true, elemLen.mValue);
         } else {
            throw new Asn1MissingRequiredException(buffer);
         }

         if (context.MatchElemTag(0, (short) 0, 12, elemLen, false)) {
            this.u8sEntryIDDB = new Asn1UTF8String();
            this.u8sEntryIDDB.Decode(buffer, true, elemLen.mValue);
         } else {
            throw new Asn1MissingRequiredException(buffer);
         }

         if (context.MatchElemTag(0, (short) 0, 12, elemLen, false)) {
            this.u8sEntryIDStore = new Asn1UTF8String();
            this.u8sEntryIDStore.Decode(buffer, true, elemLen.mValue);
         } else {
            throw new Asn1MissingRequiredException(buffer);
         }

         // Content left after the third string is either a fourth UTF8String, which is rejected as
         // out of order, or extension data, which is read component by component until the
         // SEQUENCE length is used up.
         if (!context.Expired()) {
            Asn1Tag tag = buffer.PeekTag();
            if (tag.Equals(0, (short) 0, 12)) {
               throw new Asn1SeqOrderException();
            } else {
               this.extElem1 = new Asn1OpenExt();
               do {
                  this.extElem1.DecodeComponent(buffer);
               }  while (!context.Expired());
            }
         } else {
            this.extElem1 = null;
         }

         // When the matched length is the -9999 value, the contents end with an end-of-contents
         // tag, which is consumed here.
         if (explicitTagging && length == -9999) {
            this.MatchTag(buffer, Asn1Tag.EOC);
         }
      }

      public override int Encode(
         Asn1BerEncodeBuffer buffer,
         bool explicitTagging) {
         int totalLength = 0;
         int encodeLength;
         // Components are written last to first and the header after them, so the output order is
         // u8sEntryID, u8sEntryIDDB, u8sEntryIDStore, then the extensions.
         if (this.extElem1 != null) {
            encodeLength = this.extElem1.Encode(buffer, false);
            totalLength += encodeLength;
         }

         encodeLength = this.u8sEntryIDStore.Encode(buffer, true);
         totalLength += encodeLength;
         encodeLength = this.u8sEntryIDDB.Encode(buffer, true);
         totalLength += encodeLength;
         encodeLength = this.u8sEntryID.Encode(buffer, true);
         totalLength += encodeLength;
         // The count covers both content and header. For example, three 5-byte strings give 15,
         // and a short-form tag and length add 2, so the result is 17.
         if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
         }

         return totalLength;
      }

      public override void Print(
         TextWriter _out,
         string _varName,
         int _level) {
         Indent(_out, _level);
         _out.WriteLine(_varName + " {");
         // Null parts are skipped, so a partly filled object still prints.
         if (this.u8sEntryID != null) {
            this.u8sEntryID.Print(_out, "u8sEntryID", _level + 1);
         }

         if (this.u8sEntryIDDB != null) {
            this.u8sEntryIDDB.Print(_out, "u8sEntryIDDB", _level + 1);
         }

         if (this.u8sEntryIDStore != null) {
            this.u8sEntryIDStore.Print(_out, "u8sEntryIDStore", _level + 1);
         }

         if (this.extElem1 != null) {
            this.extElem1.Print(_out, "extElem1", _level + 1);
         }

         Indent(_out, _level);
         _out.WriteLine("}");
      }
   }
}
