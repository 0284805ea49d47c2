/*
 * Wraps one required group list, itself a SEQUENCE, plus an open extension slot, and converts it
 * to and from BER. Decode requires the list first and hands its bytes to AsnAgentGroupInfoList,
 * then gathers any trailing components into extElem1. Encode writes the extension, then the list,
 * and wraps both in the outer SEQUENCE header.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnAgentAnonymousGetAgentsResult : Asn1Type
    {
        /// <summary>
        /// Required. Decode throws Asn1MissingRequiredException without it, and Encode dereferences
        /// it directly.
        /// </summary>
        public AsnAgentGroupInfoList listGroups;

        public Asn1OpenExt extElem1;
#region Constructors
        public  AsnAgentAnonymousGetAgentsResult()
        {
SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public  AsnAgentAnonymousGetAgentsResult(AsnAgentGroupInfoList listGroups_)
        {
            listGroups = listGroups_;
SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }
#endregion

        public  void Init()
        {
            listGroups = null;
            extElem1 = null;
        }

        public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int implicitLen = (explicitTagging)?MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            Asn1BerDecodeContext lcldecodeContext = new Asn1BerDecodeContext(buffer, implicitLen);

            var lclcmplen = new IntHolder();

            // Tag 0,32,16 is universal, constructed, number 16, the SEQUENCE tag. The list keeps
            // its own tag inside the outer SEQUENCE and is therefore decoded with explicitTagging
            // true.
            bool lclmatched =
            lcldecodeContext.MatchElemTag( 0 , (short)32 , 16, lclcmplen, false);
            if (lclmatched)
            {
                listGroups = new AsnAgentGroupInfoList();
                listGroups.Decode(buffer, true, lclcmplen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if(!lcldecodeContext.Expired())
            {
                Asn1Tag lclnxtTag = buffer.PeekTag();
                // A second SEQUENCE after the list is out of order rather than an extension, so it
                // is rejected.
                if(lclnxtTag.Equals( 0 ,  (short)32 , 16))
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
            // The list writes its own SEQUENCE tag and length, so size already includes that inner
            // header before the outer one is added.
            size = listGroups.Encode(buffer,  true );
            encodedLength += size;

            if (explicitTagging)
            {
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }

            return encodedLength;
        }

        /// <summary>
        /// Delegates the list's lines to its own Print, one level deeper.
        /// </summary>
        public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (listGroups != null)
            {
                listGroups.Print(_out, "listGroups", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1",_level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }

    } // end of class AsnAgentAnonymousGetAgentsResult

} // end of namespace BradaZa
