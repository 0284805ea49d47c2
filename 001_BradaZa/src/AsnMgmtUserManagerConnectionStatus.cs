/*
 * Holds one required BOOLEAN, bADConnected, in an ASN.1 SEQUENCE and converts it to and from BER,
 * keeping any later components in extElem1. Decode resets the fields with Init, requires the
 * BOOLEAN first, and rejects a second BOOLEAN where extensions would start. Encode writes
 * extElem1, then the flag, then the SEQUENCE header.
 */
using System;

namespace BradaZa
{
    public class AsnMgmtUserManagerConnectionStatus : Com.Garlabex.Asn1.Runtime.Asn1Type
    {
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bADConnected;
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

        public AsnMgmtUserManagerConnectionStatus()
        {
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Stores the given component object itself, so the caller and this record share it.
        /// </summary>
        public AsnMgmtUserManagerConnectionStatus(Com.Garlabex.Asn1.Runtime.Asn1Boolean bADConnected_)
        {
            this.bADConnected = bADConnected_;
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps the plain bool in a new Asn1Boolean.
        /// </summary>
        public AsnMgmtUserManagerConnectionStatus(bool bADConnected_)
        {
            this.bADConnected = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bADConnected_);
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Called at the start of Decode so that no value from an earlier decode survives.
        /// </summary>
        public void Init()
        {
            this.bADConnected = null;
            this.extElem1 = null;
        }

        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int elemLen = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, elemLen);
            Com.Garlabex.Asn1.Runtime.IntHolder len = new Com.Garlabex.Asn1.Runtime.IntHolder();
            // Universal tag number 1 is BOOLEAN. Without it, decoding stops with
            // Asn1MissingRequiredException.
            if (context.MatchElemTag(0, 0, 1, len, false))
            {
                this.bADConnected = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.bADConnected).Decode(buffer, true, len.mValue);
            }
            else
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            if (!context.Expired())
            {
                Com.Garlabex.Asn1.Runtime.Asn1Tag tmpTag = buffer.PeekTag();
                // A second BOOLEAN here counts as the known component repeated, not as an
                // extension, and throws Asn1SeqOrderException.
                if (tmpTag.Equals(0, 0, 1))
                {
                    throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
                }
                this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                while (!context.Expired())
                {
                    this.extElem1.DecodeComponent(buffer);
                }            
            }
            else
                this.extElem1 = null;
            // The end-of-contents tag is consumed only after explicit tagging with a length of
            // -9999.
            if (explicitTagging && elemLen == -9999)
            {
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }

        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int tmpLen = 0;

            int _aLen;
            if (this.extElem1 != null)
            {
                _aLen = this.extElem1.Encode(buffer, false);
                tmpLen += _aLen;
            }
            // No null check: a null bADConnected throws NullReferenceException during encoding.
            _aLen = ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.bADConnected).Encode(buffer, true);
            tmpLen += _aLen;
            if (explicitTagging)
            {
                // For example, a 3-byte BOOLEAN plus a 2-byte SEQUENCE header gives a return value
                // of 5.
                tmpLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, tmpLen);
            }	
            return tmpLen;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (this.bADConnected != null)
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.bADConnected).Print(_out, "bADConnected", _level + 1);
            if (this.extElem1 != null)
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)this.extElem1).Print(_out, "extElem1", _level+1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
