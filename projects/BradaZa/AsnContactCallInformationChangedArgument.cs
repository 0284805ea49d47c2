/*
 * Encodes and decodes a BER SEQUENCE that pairs a contact identifier and a presence state with a
 * nested contact call information record, followed by optional extension components. Decode clears
 * the fields and reads the three required elements in order, delegating the nested record to its
 * own Decode. Encode writes them in reverse order and can wrap them in a SEQUENCE header.
 */
namespace BradaZa
{
    using Com.Garlabex.Asn1.Runtime;
    
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class AsnContactCallInformationChangedArgument : Asn1Type
    {


        /// <summary>
        /// Decoded under a universal UTF8String tag. It is required, like iPresenceState and
        /// callinfo.
        /// </summary>
        public AsnContactID contactID;
        
        public Asn1Integer iPresenceState;
        
        /// <summary>
        /// A nested SEQUENCE that carries its own universal SEQUENCE tag on the wire, so it is
        /// decoded and encoded with explicit tagging.
        /// </summary>
        public AsnContactCallInformation callinfo;
        
        /// <summary>
        /// Unrecognised components after callinfo. They are kept and written back unchanged.
        /// </summary>
        public Asn1OpenExt extElem1;
        
        public AsnContactCallInformationChangedArgument()
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        
        /// <summary>
        /// Stores the three elements by reference and leaves extElem1 null.
        /// </summary>
        public AsnContactCallInformationChangedArgument(
            AsnContactID contactID_,
            Asn1Integer iPresenceState_,
            AsnContactCallInformation callinfo_)
        {
            this.contactID = contactID_;
            this.iPresenceState = iPresenceState_;
            this.callinfo = callinfo_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        
        /// <summary>
        /// Wraps the identifier and presence state in new runtime objects and stores callinfo by
        /// reference.
        /// </summary>
        public AsnContactCallInformationChangedArgument(
            global::System.String contactID_,
            long iPresenceState_,
            AsnContactCallInformation callinfo_)
        {
            this.contactID = new AsnContactID(contactID_);
            this.iPresenceState = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iPresenceState_);
            this.callinfo = callinfo_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        
        /// <summary>
        /// Decode calls this first so that no extension from an earlier decode survives.
        /// </summary>
        public void Init()
        {
            contactID = null;
            iPresenceState = null;
            callinfo = null;
            extElem1 = null;
        }
        
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging the outer SEQUENCE tag is read here. Otherwise implicitLength
            // is the content length, and -9999 marks indefinite length.
            int mainLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            this.Init();
            Asn1BerDecodeContext m_aCtx = new Asn1BerDecodeContext(buffer, mainLength);
            IntHolder m_len = new IntHolder();
            // 12 = Asn1Tag.UTF8_STRING
            if (m_aCtx.MatchElemTag((short)0, (short)0, (int)(0x00000000 | 12), m_len, false))
            {
                contactID = new AsnContactID();
                contactID.Decode(buffer, true, m_len.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // 2 = Asn1Tag.INTEGER
            if (m_aCtx.MatchElemTag((short)0, (short)0, (int)(0x00000000 | 2), m_len, false))
            {
                iPresenceState = new Asn1Integer();
                iPresenceState.Decode(buffer, true, m_len.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // 16 = Asn1Tag.SEQUENCE
            if (m_aCtx.MatchElemTag((short)0, (short)32, (int)(0x00000000 | 16), m_len, false))
            {
                // Matches on the constructed universal SEQUENCE tag. callinfo then decodes with
                // explicitTagging true, reading that tag itself and the closing marker for an
                // indefinite length.
                callinfo = new AsnContactCallInformation();
                callinfo.Decode(buffer, true, m_len.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // Leftover content is treated as extensions. A leftover component carrying one of the
            // three known tags throws Asn1SeqOrderException instead.
            if (!m_aCtx.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                if (((tag.Equals((short)0, (short)0, (int)(0x00000000 | 12)) || tag.Equals((short)0, (short)0, (int)(0x00000000 | 2))) 
                            || tag.Equals((short)0, (short)32, (int)(0x00000000 | 16)))) 
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!m_aCtx.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
                extElem1 = null;
            if (((explicitTagging) && (mainLength == -9999)))
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        
        /// <summary>
        /// Writes extElem1, then callinfo, iPresenceState and contactID in reverse order, so
        /// contactID comes first in the output. All three required fields must be non-null.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totLen = 0;
            int encLen;
            if ((extElem1 != null))
            {
                encLen = extElem1.Encode(buffer, false);
                totLen += encLen;
            }
            encLen = callinfo.Encode(buffer, true);
            totLen += encLen;
            encLen = iPresenceState.Encode(buffer, true);
            totLen += encLen;
            encLen = contactID.Encode(buffer, true);
            totLen += encLen;
            if ((explicitTagging))
            {
                totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
            }
            return totLen;
        }
        
        public override void Print(global::System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if ((contactID != null))
            {
                contactID.Print(_out, "contactID", _level + 1);
            }
            if ((iPresenceState != null))
            {
                iPresenceState.Print(_out, "iPresenceState", _level + 1);
            }
            if ((callinfo != null))
            {
                callinfo.Print(_out, "callinfo", _level + 1);
            }
            if ((extElem1 != null))
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
