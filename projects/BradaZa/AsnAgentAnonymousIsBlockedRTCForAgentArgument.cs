/*
 * Holds two required UTF8String URIs and an open extension slot as a BER SEQUENCE. Both strings
 * share the UTF8String tag, so Decode tells them apart only by position: the first read is
 * u8sAnonymousUserURI and the second u8sAgentURI. Encode writes them in reverse, agent URI before
 * anonymous URI, so the bytes come out in the order Decode expects.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnAgentAnonymousIsBlockedRTCForAgentArgument : Asn1Type
    {
        public Asn1UTF8String u8sAnonymousUserURI;

        public Asn1UTF8String u8sAgentURI;

        public Asn1OpenExt extElem1;
#region Constructors
        public  AsnAgentAnonymousIsBlockedRTCForAgentArgument()
        {
SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        /// <summary>
        /// Stores the given objects as they are, whereas the string constructor below wraps plain
        /// strings instead.
        /// </summary>
        public  AsnAgentAnonymousIsBlockedRTCForAgentArgument(Asn1UTF8String u8sAnonymousUserURI_, 
            Asn1UTF8String u8sAgentURI_)
        {
            u8sAnonymousUserURI = u8sAnonymousUserURI_;
            u8sAgentURI = u8sAgentURI_;
SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public  AsnAgentAnonymousIsBlockedRTCForAgentArgument(string u8sAnonymousUserURI_, 
            string u8sAgentURI_)
        {
            u8sAnonymousUserURI = new Asn1UTF8String(u8sAnonymousUserURI_);
            u8sAgentURI = new Asn1UTF8String(u8sAgentURI_);
SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }
#endregion

        public  void Init()
        {
            u8sAnonymousUserURI = null;
            u8sAgentURI = null;
            extElem1 = null;
        }

        public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int implicitLen = (explicitTagging)?MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            Asn1BerDecodeContext lcldecodeContext = new Asn1BerDecodeContext(buffer, implicitLen);

            var lclcmplen = new IntHolder();

            // The first UTF8String in the contents always becomes the anonymous user URI; a
            // missing one throws Asn1MissingRequiredException.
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

            // The second UTF8String becomes the agent URI. If the SEQUENCE holds only one string,
            // this match fails and decoding throws.
            lclmatched =
            lcldecodeContext.MatchElemTag( 0 , (short)0 , 12, lclcmplen, false);
            if(lclmatched)
            {
                u8sAgentURI = new Asn1UTF8String();
                u8sAgentURI.Decode(buffer, true, lclcmplen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if(!lcldecodeContext.Expired())
            {
                Asn1Tag lclnxtTag = buffer.PeekTag();
                // A third UTF8String is out of order and is rejected instead of being stored as
                // extension data.
                if(lclnxtTag.Equals( 0 ,  (short)0 , 12))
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

            // Consumes the end-of-contents marker of an indefinite-length SEQUENCE.
            if (explicitTagging && implicitLen == Asn1Type.INDEFINITE_LEN)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Example: URIs of 10 and 12 ASCII characters encode as 12 and 14 bytes with tag and
        /// length. That gives 26 content bytes and, with explicit tagging and its 30 1A header, a
        /// returned total of 28.
        /// </summary>
        public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int encodedLength = 0;
	        int size = 0;
            if (extElem1 != null)
            {
                size = extElem1.Encode(buffer, false);
                encodedLength += size;
            }
            // Swapping these two calls would swap the URIs for any decoder that reads them by
            // position.
            size = u8sAgentURI.Encode(buffer,  true );
            encodedLength += size;
            size = u8sAnonymousUserURI.Encode(buffer,  true );
            encodedLength += size;

            if (explicitTagging)
            {
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }

            return encodedLength;
        }

        public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sAnonymousUserURI != null)
            {
                u8sAnonymousUserURI.Print(_out, "u8sAnonymousUserURI", _level + 1);
            }
            if (u8sAgentURI != null)
            {
                u8sAgentURI.Print(_out, "u8sAgentURI", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1",_level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }

    } // end of class AsnAgentAnonymousIsBlockedRTCForAgentArgument

} // end of namespace BradaZa
