/*
 * Pairs a required UTF8String URI with a required BOOLEAN and an open extension slot, encoded as a
 * BER SEQUENCE. Decode reads the string, then the boolean, failing with
 * Asn1MissingRequiredException if either is absent, and collects any later components into
 * extElem1. Encode writes the same parts last to first and adds the SEQUENCE header from their
 * total length. Print shows the non-null fields.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnAgentAnonymousBlockRTCResult : Asn1Type
    {
        public Asn1UTF8String u8sAnonymousUserURI;

        /// <summary>
        /// Required. Encode dereferences it without a null check, so a value built with the default
        /// constructor needs it set first.
        /// </summary>
        public Asn1Boolean bBlockedRTC;

        public Asn1OpenExt extElem1;
#region Constructors
        public  AsnAgentAnonymousBlockRTCResult()
        {
SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public  AsnAgentAnonymousBlockRTCResult(Asn1UTF8String u8sAnonymousUserURI_, 
            Asn1Boolean bBlockedRTC_)
        {
            u8sAnonymousUserURI = u8sAnonymousUserURI_;
            bBlockedRTC = bBlockedRTC_;
SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public AsnAgentAnonymousBlockRTCResult(string u8sAnonymousUserURI_, bool bBlockedRTC_)
        {
            u8sAnonymousUserURI = new Asn1UTF8String(u8sAnonymousUserURI_);
            bBlockedRTC = new Asn1Boolean(bBlockedRTC_);
SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }
#endregion

        public  void Init()
        {
            u8sAnonymousUserURI = null;
            bBlockedRTC = null;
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

            // Tag 0,0,1 is the universal BOOLEAN tag. A string in this position fails the match
            // and throws, which enforces the order URI then boolean.
            lclmatched =
            lcldecodeContext.MatchElemTag( 0 , (short)0 , 1, lclcmplen, false);
            if(lclmatched)
            {
                bBlockedRTC = new Asn1Boolean();
                // Example: a true value arrives for instance as 01 01 FF; after the match, the
                // single content byte is decoded.
                bBlockedRTC.Decode(buffer, true, lclcmplen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if(!lcldecodeContext.Expired())
            {
                Asn1Tag lclnxtTag = buffer.PeekTag();
                // A second string or boolean after both fields have been read is out of order, not
                // extension data.
                if(lclnxtTag.Equals( 0 ,  (short)0 , 12) ||
                  lclnxtTag.Equals( 0 ,  (short)0 , 1))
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

            // Consumes the end-of-contents marker of an indefinite-length SEQUENCE so the buffer
            // is left after this value.
            if (explicitTagging && implicitLen == Asn1Type.INDEFINITE_LEN)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // The order is extension, then boolean, then URI, reversing declaration order. The
            // boolean adds 3 bytes to the total: tag, length and one content byte.
            int encodedLength = 0;
	        int size = 0;
            if (extElem1 != null)
            {
                size = extElem1.Encode(buffer, false);
                encodedLength += size;
            }
            size = bBlockedRTC.Encode(buffer,  true );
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
            if (bBlockedRTC != null)
            {
                bBlockedRTC.Print(_out, "bBlockedRTC",_level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1",_level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }

    } // end of class AsnAgentAnonymousBlockRTCResult

} // end of namespace BradaZa
