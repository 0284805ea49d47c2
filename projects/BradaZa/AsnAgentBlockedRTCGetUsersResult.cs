/*
 * Holds a BER SEQUENCE with one required list of UTF8 strings, carried under its universal
 * SEQUENCE OF tag, plus trailing extension elements, and converts it to and from bytes. Decode
 * clears the fields, requires the list as the first element and then gathers what is left into
 * extElem1. Encode writes the extension, then the list, then the outer SEQUENCE header, which
 * wraps their combined length.
 */
namespace BradaZa
{
   using System;
   using Com.Garlabex.Asn1.Runtime;
   using System.Runtime.InteropServices;

   [ComVisible(false)]
   public class AsnAgentBlockedRTCGetUsersResult : Asn1Type {
      public AsnAgentBlockedRTCGetUsersResult() {
         SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
      }

      public AsnAgentBlockedRTCGetUsersResult(UTF8StringList listu8sBlockedUserURIs_) {
         this.listu8sBlockedUserURIs = listu8sBlockedUserURIs_;
         SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
      }

      public void Init()
      {
         listu8sBlockedUserURIs = null;
         extElem1 = null;
      }

      public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
      {
         int mark1 = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
         Init();

         Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, mark1);
         IntHolder elemLen = new IntHolder();

         // The list has no context tag here, so it is matched on the universal constructed
         // SEQUENCE OF tag. Anything else in first place is treated as a missing required field.
         if (context.MatchElemTag((short)0 /* UNIVERSAL */,32 /* CONSTRUCTED */,16 /* SEQUENCE_OF */, elemLen, false))
         {
            listu8sBlockedUserURIs = new UTF8StringList();
            listu8sBlockedUserURIs.Decode(buffer, true, elemLen.mValue);
         }
         else
            throw new Asn1MissingRequiredException(buffer);

         if (!context.Expired())
         {
            Asn1Tag tag = buffer.PeekTag();
            // A second SEQUENCE OF after the list is taken as an ordering error rather than as
            // extension content.
            if (tag.Equals((short)0 /* UNIVERSAL */, 32 /* CONSTRUCTED */, 16))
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

         // The list is required. A null list throws here, while an empty one still encodes as a
         // SEQUENCE OF with no elements.
         _enclen = listu8sBlockedUserURIs.Encode(buffer, true);
         totalLength += _enclen;

         if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
         }

         return totalLength;
      }

      /// <summary>
      /// Always set after a successful Decode, since its absence throws.
      /// </summary>
      public UTF8StringList listu8sBlockedUserURIs;
      public Asn1OpenExt extElem1;

      public override void Print(System.IO.TextWriter _out, string _varName, int _level)
      {
         Indent(_out, _level);
         _out.WriteLine(_varName + " {");

         if (listu8sBlockedUserURIs != null)
            listu8sBlockedUserURIs.Print(_out, "listu8sBlockedUserURIs", _level + 1);
         
         if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);
         
         Indent(_out, _level); _out.WriteLine("}");
      }
   }

}
