/*
 * Holds a BER-encoded ASN.1 SEQUENCE of four required UTF8String values plus an open extension
 * slot, and converts it to and from bytes. Decode reads the four strings in declaration order and
 * gathers any trailing unknown components into extElem1. Encode writes them last to first,
 * extension first, and then prepends the SEQUENCE header sized from their summed length. Because
 * Decode and Encode both rely on the field order shown, the two must be kept in step. Print dumps
 * the non-null fields as an indented tree.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnAgentACDLoginData : Asn1Type
    {
        /// <summary>
        /// Each of the four strings is required: Decode throws Asn1MissingRequiredException if one
        /// is absent, and Encode dereferences all four without a null check.
        /// </summary>
        public Asn1UTF8String u8sAgentID;

        public Asn1UTF8String u8sGroupID;

        public Asn1UTF8String u8sPassword;

        public Asn1UTF8String u8sDeviceID;

        /// <summary>
        /// Holds trailing components that match no known field, so that Encode writes them back
        /// out; it is null when the SEQUENCE ends right after the device string.
        /// </summary>
        public Asn1OpenExt extElem1;
#region Constructors
        /// <summary>
        /// Leaves every field null, for use before Decode; each constructor ends with the same
        /// SetKey call.
        /// </summary>
        public  AsnAgentACDLoginData()
        {
SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }

        public  AsnAgentACDLoginData(Asn1UTF8String u8sAgentID_, Asn1UTF8String u8sGroupID_, Asn1UTF8String u8sPassword_, 
            Asn1UTF8String u8sDeviceID_)
        {
            u8sAgentID = u8sAgentID_;
            u8sGroupID = u8sGroupID_;
            u8sPassword = u8sPassword_;
            u8sDeviceID = u8sDeviceID_;
SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }

        /// <summary>
        /// Wraps each plain string in a new Asn1UTF8String, whereas the constructor above stores
        /// the given objects as they are.
        /// </summary>
        public  AsnAgentACDLoginData(string u8sAgentID_, string u8sGroupID_, string u8sPassword_, 
            string u8sDeviceID_)
        {
            u8sAgentID = new Asn1UTF8String(u8sAgentID_);
            u8sGroupID = new Asn1UTF8String(u8sGroupID_);
            u8sPassword = new Asn1UTF8String(u8sPassword_);
            u8sDeviceID = new Asn1UTF8String(u8sDeviceID_);
SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }
#endregion

        /// <summary>
        /// Resets all fields, including extElem1, so a reused instance keeps nothing from an
        /// earlier Decode.
        /// </summary>
        public  void Init()
        {
            u8sAgentID = null;
            u8sGroupID = null;
            u8sPassword = null;
            u8sDeviceID = null;
            extElem1 = null;
        }

        public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging, the outer SEQUENCE tag is consumed here and its content
            // length returned; otherwise the caller has already read the tag and passes the length
            // in.
            int implicitLen = (explicitTagging)?MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            // The context bounds the reads to the SEQUENCE contents, so Expired reports when every
            // byte of this value has been consumed.
            Asn1BerDecodeContext lcldecodeContext = new Asn1BerDecodeContext(buffer, implicitLen);

            var lclcmplen = new IntHolder();

            // Tag 0,0,12 is universal, primitive, number 12, the UTF8String tag, and the matched
            // length lands in lclcmplen for the Decode call below. All four strings share this
            // tag, so only their position tells them apart.
            bool lclmatched =
            lcldecodeContext.MatchElemTag( 0 , (short)0 , 12, lclcmplen, false);
            if (lclmatched)
            {
                u8sAgentID = new Asn1UTF8String();
                u8sAgentID.Decode(buffer, true, lclcmplen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            lclmatched =
            lcldecodeContext.MatchElemTag( 0 , (short)0 , 12, lclcmplen, false);
            if(lclmatched)
            {
                u8sGroupID = new Asn1UTF8String();
                u8sGroupID.Decode(buffer, true, lclcmplen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            lclmatched =
            lcldecodeContext.MatchElemTag( 0 , (short)0 , 12, lclcmplen, false);
            if(lclmatched)
            {
                u8sPassword = new Asn1UTF8String();
                u8sPassword.Decode(buffer, true, lclcmplen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            lclmatched =
            lcldecodeContext.MatchElemTag( 0 , (short)0 , 12, lclcmplen, false);
            if(lclmatched)
            {
                u8sDeviceID = new Asn1UTF8String();
                u8sDeviceID.Decode(buffer, true, lclcmplen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Bytes left after the four strings are either an out-of-order known component or
            // extension data. A fifth UTF8String tag is rejected with Asn1SeqOrderException, and
            // anything else is read component by component into extElem1 until the contents run
            // out.
            if(!lcldecodeContext.Expired())
            {
                Asn1Tag lclnxtTag = buffer.PeekTag();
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

            // An indefinite-length SEQUENCE ends with an end-of-contents marker, which must be
            // consumed here so the next read starts at the following value.
            if (explicitTagging && implicitLen == Asn1Type.INDEFINITE_LEN)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Components are encoded in reverse, extension first and agent ID last, which suits a
            // buffer filled from the back; the running total then sizes the SEQUENCE header.
            // Example: the agent ID "A1" takes 4 bytes (tag, length and two content bytes), and
            // the other strings take 3, 5 and 4. The contents total 16, and explicit tagging adds
            // the two-byte header 30 10, so Encode returns 18.
            int encodedLength = 0;
	        int size = 0;
            if (extElem1 != null)
            {
                size = extElem1.Encode(buffer, false);
                encodedLength += size;
            }
            size = u8sDeviceID.Encode(buffer,  true );
            encodedLength += size;
            size = u8sPassword.Encode(buffer,  true );
            encodedLength += size;
            size = u8sGroupID.Encode(buffer,  true );
            encodedLength += size;
            size = u8sAgentID.Encode(buffer,  true );
            encodedLength += size;

            if (explicitTagging)
            {
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }

            return encodedLength;
        }

        /// <summary>
        /// Writes a brace-delimited block at _level, with each non-null field one level deeper;
        /// fields left null by Init or by a partial build are skipped.
        /// </summary>
        public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sAgentID != null)
            {
                u8sAgentID.Print(_out, "u8sAgentID", _level + 1);
            }
            if (u8sGroupID != null)
            {
                u8sGroupID.Print(_out, "u8sGroupID", _level + 1);
            }
            if (u8sPassword != null)
            {
                u8sPassword.Print(_out, "u8sPassword", _level + 1);
            }
            if (u8sDeviceID != null)
            {
                u8sDeviceID.Print(_out, "u8sDeviceID", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1",_level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }

    } // end of class AsnAgentACDLoginData

} // end of namespace BradaZa
