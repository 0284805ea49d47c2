/*
 * Holds a BER SEQUENCE with a required UTF8String URI, an optional list of UTF8 strings under
 * context tag [0], and trailing extension elements, and converts it to and from bytes. Decode
 * clears the fields, requires the string, takes the list only if its [0] tag comes next, and puts
 * any remaining elements into extElem1. Encode runs in reverse: extension, then the list wrapped
 * in its [0] header, then the string, then the outer SEQUENCE header. A null list is left out of
 * the encoding.
 */
namespace BradaZa
{
   using System;
   using Com.Garlabex.Asn1.Runtime;
   using System.Runtime.InteropServices;

   [ComVisible(false)]
   public class AsnAgentAnonymousUnblockRTCArgument : Asn1Type {
      public AsnAgentAnonymousUnblockRTCArgument() {
         SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
      }

      public AsnAgentAnonymousUnblockRTCArgument(Asn1UTF8String u8sAnonymousUserURI_, UTF8StringList listu8sAffectedURIs_) {
         this.u8sAnonymousUserURI = u8sAnonymousUserURI_;
         this.listu8sAffectedURIs = listu8sAffectedURIs_;
         SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
      }

      public AsnAgentAnonymousUnblockRTCArgument(Asn1UTF8String u8sAnonymousUserURI_) {
         this.u8sAnonymousUserURI = u8sAnonymousUserURI_;
         SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
      }

      public AsnAgentAnonymousUnblockRTCArgument(string u8sAnonymousUserURI_, UTF8StringList listu8sAffectedURIs_) {
         this.u8sAnonymousUserURI = new Asn1UTF8String(u8sAnonymousUserURI_);
         this.listu8sAffectedURIs = listu8sAffectedURIs_;
         SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
      }

      public AsnAgentAnonymousUnblockRTCArgument(string u8sAnonymousUserURI_) {
         this.u8sAnonymousUserURI = new Asn1UTF8String(u8sAnonymousUserURI_);
         SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
      }

      public void Init()
      {
         u8sAnonymousUserURI = null;
         listu8sAffectedURIs = null;
         extElem1 = null;
      }

      public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
      {
         // An indefinite length is allowed here; the end-of-contents marker it implies is consumed
         // at the end of the method.
         int mark1 = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
         Init();

         Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, mark1);
         IntHolder elemLen = new IntHolder();

         // The string is the first element and is required. If it is missing, decoding stops with
         // an exception before any later element is read.
         if (context.MatchElemTag((short)0 /* UNIVERSAL */,0 /* SIMPLE */,12 /* UTF8_STRING */, elemLen, false))
         {
            u8sAnonymousUserURI = new Asn1UTF8String();
            u8sAnonymousUserURI.Decode(buffer, true, elemLen.mValue);
         }
         else
            throw new Asn1MissingRequiredException(buffer);

         // The [0] tag replaces the list's own SEQUENCE OF tag, so the list is decoded with
         // explicit tagging off and elemLen as its length. If the tag is not there, the list stays
         // null and decoding goes on.
         if (context.MatchElemTag((short)128 /* CONTEXT */,32 /* CONSTRUCTED */,0, elemLen, true))
         {
            listu8sAffectedURIs = new UTF8StringList();
            listu8sAffectedURIs.Decode(buffer, false, elemLen.mValue);
            // An indefinite-length [0] wrapper ends in its own end-of-contents marker, which is
            // matched here after the list contents.
            if (elemLen.mValue == Asn1Type.INDEFINITE_LENGTH)
               MatchTag(buffer, Asn1Tag.EOC);
         }

         if (!context.Expired())
         {
            Asn1Tag tag = buffer.PeekTag();
            // Either root tag after the known fields means a field that is repeated or out of
            // order. It is refused rather than stored as extension data.
            if (tag.Equals((short)0 /* UNIVERSAL */, 0 /* SIMPLE */, 12) || tag.Equals((short)128 /* CONTEXT */, 32 /* CONSTRUCTED */, 0))
               throw new Asn1SeqOrderException();

            extElem1 = new Asn1OpenExt();
            for(; !context.Expired(); extElem1.DecodeComponent(buffer));
         }
         else
            extElem1 = null;

         if (explicitTagging && mark1 == Asn1Type.INDEFINITE_LENGTH)
            MatchTag(buffer, Asn1Tag.EOC);
      }

      public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
      {
         int totalLength = 0;
         int _enclen;
         if (extElem1 != null) {
            _enclen = extElem1.Encode(buffer, false);
            totalLength += _enclen;
         }

         if (listu8sAffectedURIs != null) {
            _enclen = listu8sAffectedURIs.Encode(buffer, false);
            totalLength += _enclen;
            // The [0] header is written after the list because its length is the list's encoded
            // size. For example, 10 bytes of list content get a 2-byte header, which adds 12 to
            // totalLength.
            totalLength += buffer.EncodeTagAndLength((short)128 /* CONTEXT */, (short)32 /* CONSTRUCTED */, 0, _enclen);
         }

         // Written last, so it comes first in the output. It must be non-null, or this call
         // throws.
         _enclen = u8sAnonymousUserURI.Encode(buffer, true);
         totalLength += _enclen;

         if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
         }

         return totalLength;
      }

      public Asn1UTF8String u8sAnonymousUserURI;
      /// <summary>
      /// Optional: null means the [0] element was absent on decode and is omitted on encode.
      /// </summary>
      public UTF8StringList listu8sAffectedURIs;
      public Asn1OpenExt extElem1;

      public override void Print(System.IO.TextWriter _out, string _varName, int _level)
      {
         Indent(_out, _level);
         _out.WriteLine(_varName + " {");

         if (u8sAnonymousUserURI != null)
            u8sAnonymousUserURI.Print(_out, "u8sAnonymousUserURI", _level + 1);
         
         if (listu8sAffectedURIs != null)
            listu8sAffectedURIs.Print(_out, "listu8sAffectedURIs", _level + 1);
         
         if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);
         
         Indent(_out, _level); _out.WriteLine("}");
      }
   }

}
