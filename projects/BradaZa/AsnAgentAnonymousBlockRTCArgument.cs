/*
 * Carries one required UTF8String URI, an optional list of UTF8 strings under context tag [0] and
 * an optional integer under context tag [1], plus an open extension slot, and converts them to and
 * from BER. Decode takes the required string first, then tests for each optional tag in turn,
 * leaving a field null when its tag is absent. Encode mirrors this, writing an optional field and
 * its context tag only when the field is non-null. Any components remaining after these three go
 * into extElem1.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnAgentAnonymousBlockRTCArgument : Asn1Type
    {
        public Asn1UTF8String u8sAnonymousUserURI;

        /// <summary>
        /// Null means absent. On the wire this is the [0] constructed element, whose contents are
        /// the list itself without its own SEQUENCE tag.
        /// </summary>
        public UTF8StringList listu8sAffectedURIs;    /* OPTIONAL */

        /// <summary>
        /// Null means absent. On the wire this is [1] primitive, which replaces the universal
        /// INTEGER tag.
        /// </summary>
        public Asn1Integer iExpireTime;    /* OPTIONAL */

        public Asn1OpenExt extElem1;
#region Constructors
        public  AsnAgentAnonymousBlockRTCArgument()
        {
SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public  AsnAgentAnonymousBlockRTCArgument(Asn1UTF8String u8sAnonymousUserURI_, 
            UTF8StringList listu8sAffectedURIs_,Asn1Integer iExpireTime_)
        {
            u8sAnonymousUserURI = u8sAnonymousUserURI_;
            listu8sAffectedURIs = listu8sAffectedURIs_;
            iExpireTime = iExpireTime_;
SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        /// <summary>
        /// Leaves both optional fields null, so Encode omits them.
        /// </summary>
        public AsnAgentAnonymousBlockRTCArgument(Asn1UTF8String u8sAnonymousUserURI_)
        {
            u8sAnonymousUserURI = u8sAnonymousUserURI_;
SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        /// <summary>
        /// Always sets iExpireTime, so values built here always encode the [1] element; the
        /// constructors taking only the URI leave it out.
        /// </summary>
        public AsnAgentAnonymousBlockRTCArgument(string u8sAnonymousUserURI_, 
            UTF8StringList listu8sAffectedURIs_,long iExpireTime_)
        {
            u8sAnonymousUserURI = new Asn1UTF8String(u8sAnonymousUserURI_);
            listu8sAffectedURIs = listu8sAffectedURIs_;
            iExpireTime = new Asn1Integer(iExpireTime_);
SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public AsnAgentAnonymousBlockRTCArgument(string u8sAnonymousUserURI_)
        {
            u8sAnonymousUserURI = new Asn1UTF8String(u8sAnonymousUserURI_);
SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }
#endregion

        public  void Init()
        {
            u8sAnonymousUserURI = null;
            listu8sAffectedURIs = null;
            iExpireTime = null;
            extElem1 = null;
        }

        public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int implicitLen = (explicitTagging)?MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            Asn1BerDecodeContext lcldecodeContext = new Asn1BerDecodeContext(buffer, implicitLen);

            var lclcmplen = new IntHolder();

            bool lclmatched =
            lcldecodeContext.MatchElemTag( 0 , (short)0 , 12, lclcmplen, false);
            if (lclmatched)
            {
                u8sAnonymousUserURI = new Asn1UTF8String();
                u8sAnonymousUserURI.Decode(buffer, true, lclcmplen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Tag 128,32,0 is context-specific, constructed, number 0. A miss here is not an
            // error: the field stays null from Init, and decoding moves on to the [1] test.
            lclmatched =
            lcldecodeContext.MatchElemTag( 128 , (short)32 , 0, lclcmplen, true);
            if(lclmatched)
            {
                listu8sAffectedURIs = new UTF8StringList();
                // Decoded with explicitTagging false because the [0] tag already stands in for the
                // list's own tag; the length is the one read with that tag.
                listu8sAffectedURIs.Decode(buffer, false, lclcmplen.mValue);
                // When [0] used indefinite length, its end-of-contents marker follows the list and
                // is consumed here.
                if(lclcmplen.mValue == INDEFINITE_LEN)
                    MatchTag(buffer, Asn1Tag.EOC);
            }
            lclmatched =
            lcldecodeContext.MatchElemTag( 128 , (short)0 , 1, lclcmplen, true);
            if(lclmatched)
            {
                // Example: an expire time of 300 arrives as 81 02 01 2C. The match consumes 81 02,
                // and Decode reads the two content bytes 01 2C.
                iExpireTime = new Asn1Integer();
                iExpireTime.Decode(buffer, false, lclcmplen.mValue);
            }
            if(!lcldecodeContext.Expired())
            {
                Asn1Tag lclnxtTag = buffer.PeekTag();
                // Any of the three known tags at this point means a repeated or misplaced
                // component, so it is rejected rather than taken as extension data.
                if(lclnxtTag.Equals( 0 ,  (short)0 , 12) ||
                  lclnxtTag.Equals( 128 ,  (short)32 , 0) ||
                  lclnxtTag.Equals( 128 ,  (short)0 , 1))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!lcldecodeContext.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }

            if (explicitTagging && implicitLen == Asn1Type.INDEFINITE_LEN)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int encodedLength = 0;
	        int size = 0;
            if (extElem1 != null)
            {
                size = extElem1.Encode(buffer, false);
                encodedLength += size;
            }
            // Optional fields are written contents first and then their context tag and length,
            // since the header needs the content size. For an expire time of 300, the INTEGER
            // contents take 2 bytes and the 81 02 header 2 more, adding 4 in all.
            if(iExpireTime != null)
            {
                size = iExpireTime.Encode(buffer,  false );
                encodedLength += size;
                encodedLength += buffer.EncodeTagAndLength( 128 ,  (short)0 , 1, size);
            }
            if(listu8sAffectedURIs != null)
            {
                size = listu8sAffectedURIs.Encode(buffer,  false );
                encodedLength += size;
                encodedLength += buffer.EncodeTagAndLength( 128 ,  (short)32 , 0, size);
            }
            // The required URI is encoded last with its own UTF8String tag, which places it first
            // in the SEQUENCE; a null URI fails here.
            size = u8sAnonymousUserURI.Encode(buffer,  true );
            encodedLength += size;

            if (explicitTagging)
            {
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }

            return encodedLength;
        }

        /// <summary>
        /// Optional fields left null are also left out of the printout.
        /// </summary>
        public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sAnonymousUserURI != null)
            {
                u8sAnonymousUserURI.Print(_out, "u8sAnonymousUserURI", _level + 1);
            }
            if (listu8sAffectedURIs != null)
            {
                listu8sAffectedURIs.Print(_out, "listu8sAffectedURIs",_level + 1);
            }
            if (iExpireTime != null)
            {
                iExpireTime.Print(_out, "iExpireTime",_level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1",_level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }

    } // end of class AsnAgentAnonymousBlockRTCArgument

} // end of namespace BradaZa
