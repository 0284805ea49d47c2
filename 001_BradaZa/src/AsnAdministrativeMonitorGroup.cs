/*
 * Maps an administrative monitor group to and from BER. The sequence holds a group URI, a group
 * name and a list of contact IDs, all required, then an optional function-key list under context
 * tag 0, optional parameters under context tag 10, and an open extension for unknown trailing
 * parts. Decode clears every field, reads the parts in this order inside the length-bounded
 * context, skips absent optional parts and throws when a required part is missing. Encode writes
 * the parts in the opposite order into the reverse-filled buffer and adds the SEQUENCE tag. Print
 * shows only the fields that are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public class AsnAdministrativeMonitorGroup : Asn1Type
    {
        public Asn1UTF8String u8sGroupURI;
        public Asn1UTF8String u8sGroupName;
        public UTF8StringList listContactIDs;
        /// <summary>
        /// Optional: when null, Encode writes nothing for it, and Decode leaves it null when tag 0
        /// is absent.
        /// </summary>
        public AsnAdministrativeFunctionKeyList listFunctionKeys; /* OPTIONAL */
        /// <summary>
        /// Optional: when null it is left out of the encoding; on decode it is set only when
        /// context tag 10 is present.
        /// </summary>
        public AsnOptionalParameters optionalParams; /* OPTIONAL */
        public Asn1OpenExt extElem1;
        // Constructors
        public AsnAdministrativeMonitorGroup()
        {
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }
        public AsnAdministrativeMonitorGroup(Asn1UTF8String u8sGroupURI_, Asn1UTF8String u8sGroupName_, UTF8StringList listContactIDs_, AsnAdministrativeFunctionKeyList listFunctionKeys_, AsnOptionalParameters optionalParams_)
        {
            u8sGroupURI = u8sGroupURI_;
            u8sGroupName = u8sGroupName_;
            listContactIDs = listContactIDs_;
            listFunctionKeys = listFunctionKeys_;
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }
        /// <summary>
        /// This overload leaves both optional parts null, so an encoding from it holds only the
        /// three required fields.
        /// </summary>
        public AsnAdministrativeMonitorGroup(Asn1UTF8String u8sGroupURI_, Asn1UTF8String u8sGroupName_, UTF8StringList listContactIDs_)
        {
            u8sGroupURI = u8sGroupURI_;
            u8sGroupName = u8sGroupName_;
            listContactIDs = listContactIDs_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }
        public AsnAdministrativeMonitorGroup(string u8sGroupURI_, string u8sGroupName_, UTF8StringList listContactIDs_, AsnAdministrativeFunctionKeyList listFunctionKeys_, AsnOptionalParameters optionalParams_)
        {
            u8sGroupURI = new Asn1UTF8String(u8sGroupURI_);
            u8sGroupName = new Asn1UTF8String(u8sGroupName_);
            listContactIDs = listContactIDs_;
            listFunctionKeys = listFunctionKeys_;
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }
        public AsnAdministrativeMonitorGroup(string u8sGroupURI_, string u8sGroupName_, UTF8StringList listContactIDs_)
        {
            u8sGroupURI = new Asn1UTF8String(u8sGroupURI_);
            u8sGroupName = new Asn1UTF8String(u8sGroupName_);
            listContactIDs = listContactIDs_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// Decode calls this first so that optional fields missing from the new input end up null
        /// instead of holding old values.
        /// </summary>
        public void Init()
        {
            u8sGroupURI = null;
            u8sGroupName = null;
            listContactIDs = null;
            listFunctionKeys = null;
            optionalParams = null;
            extElem1 = null;
        }


        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // The SEQUENCE length becomes the context bound when explicit tagging is on; otherwise
            // the caller's length is used.
            int totalLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);
            IntHolder lenHolder = new IntHolder();

            // Asn1UTF8String u8sGroupURI
            if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder, false))
            {
                this.u8sGroupURI = new Asn1UTF8String();
                u8sGroupURI.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // Asn1UTF8String u8sGroupName
            if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder, false))
            {
                this.u8sGroupName = new Asn1UTF8String();
                u8sGroupName.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // UTF8StringList listContactIDs
            if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, lenHolder, false))
            {
                this.listContactIDs = new UTF8StringList();
                listContactIDs.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // AsnAdministrativeFunctionKeyList listFunctionKeys
            if (context.MatchElemTag(Asn1Tag.CTXT, Asn1Tag.CONS, 0, lenHolder, true))
            {
                this.listFunctionKeys = new AsnAdministrativeFunctionKeyList();
                // The list is decoded without its own tag, since context tag 0 stands in for it,
                // and lenHolder gives its content length.
                listFunctionKeys.Decode(buffer, false, lenHolder.mValue);
                // A -9999 length means the tagged element ends with an end-of-contents tag, which
                // is consumed before the next field is read.
                if (lenHolder.mValue == -9999)
                {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }
            // AsnOptionalParameters optionalParams
            if (context.MatchElemTag(Asn1Tag.CTXT, Asn1Tag.CONS, 10, lenHolder, true))
            {
                this.optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, false, lenHolder.mValue);
                if (lenHolder.mValue == -9999)
                {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }
            
            // open type extension
            if (!context.Expired())
            {
                Asn1Tag extTag = buffer.PeekTag();
                // Any tag that belongs to one of the five known fields is out of place once those
                // fields have been passed, so it is rejected instead of being stored as an
                // extension.
                if (extTag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12)
                   || extTag.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16)
                   || extTag.Equals(Asn1Tag.CTXT, Asn1Tag.CONS, 0) || extTag.Equals(Asn1Tag.CTXT, Asn1Tag.CONS, 10))
                {
                    throw new Asn1SeqOrderException(); 
                }
                extElem1 = new Asn1OpenExt();
                // Every component left before the context runs out is added to the one extension
                // holder, in the order read.
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;

            // When the group's own length was -9999, its end-of-contents tag is consumed here.
            if (explicitTagging && totalLen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int reverseLen = 0;
            int encodeLen;

            // open type extension
            if (extElem1 != null)
            {
                // Written first because the buffer fills backwards, so the extension lands at the
                // end of the output.
                encodeLen = extElem1.Encode(buffer, false);
                reverseLen += encodeLen;
            }

            // AsnOptionalParameters optionalParams
            if (optionalParams != null)
            {
                encodeLen = optionalParams.Encode(buffer, false);
                reverseLen += encodeLen;
                // The parameters are written untagged and then wrapped in constructed context tag
                // 10, matching the untagged decode that follows that tag.
                reverseLen += buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.CONS, 10, encodeLen);
            }


            // AsnAdministrativeFunctionKeyList listFunctionKeys
            if (listFunctionKeys != null)
            {
                encodeLen = listFunctionKeys.Encode(buffer, false);
                reverseLen += encodeLen;
                // Example: 20 bytes of function keys get a one-byte tag 0 and a one-byte length,
                // adding 22 to the total.
                reverseLen += buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.CONS, 0, encodeLen);
            }

            // UTF8StringList listContactIDs
            encodeLen = listContactIDs.Encode(buffer, true);
            reverseLen += encodeLen;

            // Asn1UTF8String u8sGroupName
            encodeLen = u8sGroupName.Encode(buffer, true);
            reverseLen += encodeLen;

            // Asn1UTF8String u8sGroupURI
            encodeLen = u8sGroupURI.Encode(buffer, true);
            // The URI is written last, so it ends up first, where Decode expects it.
            reverseLen += encodeLen;

            if (explicitTagging)
            {
                // The SEQUENCE tag and length wrap every byte written above, and reverseLen then
                // becomes the full encoded size.
                reverseLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, reverseLen);
            }

            return reverseLen;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if( u8sGroupURI != null ) u8sGroupURI.Print(_out, "u8sGroupURI", _level + 1);
            if( u8sGroupName != null ) u8sGroupName.Print(_out, "u8sGroupName", _level + 1);
            if( listContactIDs != null ) listContactIDs.Print(_out, "listContactIDs", _level + 1);
            if( listFunctionKeys != null ) listFunctionKeys.Print(_out, "listFunctionKeys", _level + 1);
            if( optionalParams != null ) optionalParams.Print(_out, "optionalParams", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
