/*
 * Maps several protocol messages to ASN.1 SEQUENCE types that BER-decode, BER-encode and print
 * themselves through the Asn1 runtime base class. Each Decode works in a fixed order. When tagging
 * is explicit it first reads the outer SEQUENCE tag. It then clears the fields with Init and
 * matches the required components strictly in declared order, throwing when one is absent. Any
 * remaining components go into an open extension. Each Encode walks the same components in
 * reverse, extension first, and only afterwards prefixes the SEQUENCE tag and length, because the
 * encode buffer is filled back to front. The list type wraps an array of rule entries and repeats
 * the entry codec until its content length is used up.
 */
namespace BradaZa
{

    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// SEQUENCE with one required nested SEQUENCE (universal constructed tag 16) holding the failed
    /// agent state list, followed by an optional open extension of trailing components.
    /// </summary>
    [ComVisible(false)]
    public class AsnResponseSetServiceAgentStatesFailedArgument : Asn1Type
    {
        /// <summary>
        /// Required: Decode throws if it is absent, and Encode dereferences it without a null
        /// check, so it must be set before encoding.
        /// </summary>
        public AsnServiceAgentStateFailedReasonList listServiceAgentStates;
        /// <summary>
        /// Holds any components found after the required ones; null when none were present or after
        /// Init, in which case Encode writes nothing for it.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnResponseSetServiceAgentStatesFailedArgument()
            : base()
        {
            // Every constructor of this class passes the same runtime key, so a new constructor
            // should do likewise.
            this.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }

        /// <summary>
        /// Sets only the required list; extElem1 stays null, so encoding this instance yields no
        /// extension bytes.
        /// </summary>
        public AsnResponseSetServiceAgentStatesFailedArgument
            (AsnServiceAgentStateFailedReasonList listServiceAgentStates_)
        {
            this.listServiceAgentStates = listServiceAgentStates_;

            this.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }


        /// <summary>
        /// Clears every field so a reused instance cannot keep values from an earlier decode;
        /// Decode calls it right after reading the outer tag.
        /// </summary>
        public void Init()
        {
            listServiceAgentStates = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
         int implicitLength)
        {
            int    len;

            // With explicit tagging the SEQUENCE tag and its length are read here; otherwise the
            // caller has already consumed the tag and passes the content length in implicitLength.
            len = explicitTagging ?
                        MatchTag(buffer, Asn1Tag.SEQUENCE ) : implicitLength;

            Init();

            // The context bounds the following reads to len bytes of content, so Expired reports
            // when every component of this SEQUENCE has been consumed.
            Asn1BerDecodeContext    context = new Asn1BerDecodeContext(buffer, len);

            IntHolder               lenHolder = new IntHolder();

            // The first component must carry universal constructed tag 16, a nested SEQUENCE; on a
            // match lenHolder receives its length.
            if (context.MatchElemTag(
               Asn1Tag.UNIV, Asn1Tag.CONS, 16, lenHolder, false))
            {

                listServiceAgentStates = new AsnServiceAgentStateFailedReasonList();
                listServiceAgentStates.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Anything left inside the content after the required list is either a misplaced root
            // component or an extension.
            if (!context.Expired())
            {
                Asn1Tag nextTag = buffer.PeekTag();

            /** Check for sequence order errors */
                if (nextTag.Equals(
                          Asn1Tag.UNIV, Asn1Tag.CONS, 16))
                {
                    // A second SEQUENCE-tagged element here would duplicate the root component, so
                    // it is rejected instead of being absorbed as an extension.
                    throw new Asn1SeqOrderException();
		        }


                // Every remaining component up to the end of the content is appended to the open
                // extension, whatever its tag.
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }

            // Only when this type read its own tag in explicit mode does it own the
            // end-of-contents marker; under implicit tagging the enclosing type handles it.
            if (explicitTagging && len == Asn1Type.INDEFINITE_LENGTH)
            {   // read end-of-contents if length indefinite
                MatchTag(buffer, Asn1Tag.EOC);
            }

        }


        /// <summary>
        /// Returns the number of bytes written. Components are written last to first, extension
        /// before the required list, because the tag and length that precede the content can only
        /// be written once the content length is known.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int    totalEncodedLen = 0;
            int    encodedLen;

            if (extElem1 != null)
            {
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }

            encodedLen = listServiceAgentStates.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            if (explicitTagging)
            {
                // EncodeTagAndLength returns the size of the header it writes, so the returned
                // total covers tag and length bytes as well as the content.
                totalEncodedLen += buffer.EncodeTagAndLength(
                    Asn1Tag.SEQUENCE, totalEncodedLen);
            }

            return totalEncodedLen;
        }



        /// <summary>
        /// Writes the name and an opening brace at _level, each present field one level deeper,
        /// then the closing brace; null fields are skipped, so a partly filled instance can still
        /// be printed.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (listServiceAgentStates != null)
            {
                listServiceAgentStates.Print(_out, "listServiceAgentStates", _level + 1);
            }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }


    /// <summary>
    /// SEQUENCE carrying one required UTF8String contact identifier (universal primitive tag 12)
    /// plus an optional open extension.
    /// </summary>
    [ComVisible(false)]
    public class AsnRetriggerFederationConnectionArgument : Asn1Type
    {
        public Asn1UTF8String u8sContactID;
        public Asn1OpenExt extElem1;

        public AsnRetriggerFederationConnectionArgument()
            : base()
        {
            this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public AsnRetriggerFederationConnectionArgument
            (Asn1UTF8String u8sContactID_)
        {
            this.u8sContactID = u8sContactID_;

            this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// Convenience overload that wraps a plain string in an Asn1UTF8String; extElem1 stays
        /// null.
        /// </summary>
        public AsnRetriggerFederationConnectionArgument
            (String u8sContactID_)
        {

            this.u8sContactID = new Asn1UTF8String( u8sContactID_);

            this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }


        public void Init()
        {
            u8sContactID = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
         int implicitLength)
        {
            int    len;

            len = explicitTagging ?
                        MatchTag(buffer, Asn1Tag.SEQUENCE ) : implicitLength;

            Init();

            Asn1BerDecodeContext    context = new Asn1BerDecodeContext(buffer, len);

            IntHolder               lenHolder = new IntHolder();

            // Tag 12 is the universal UTF8String tag; a missing or differently tagged first
            // component raises Asn1MissingRequiredException.
            if (context.MatchElemTag(
               Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder, false))
            {

                u8sContactID = new Asn1UTF8String();
                u8sContactID.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (!context.Expired())
            {
                Asn1Tag nextTag = buffer.PeekTag();

            /** Check for sequence order errors */
                if (nextTag.Equals(
                          Asn1Tag.UNIV, Asn1Tag.PRIM, 12))
                {
                    // Another tag-12 element after the contact ID would be a repeated root field,
                    // which is reported as an order error.
                    throw new Asn1SeqOrderException();
		        }


                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }

            if (explicitTagging && len == Asn1Type.INDEFINITE_LENGTH)
            {   // read end-of-contents if length indefinite
                MatchTag(buffer, Asn1Tag.EOC);
            }

        }


        /// <summary>
        /// Example: a three-character ASCII contact ID encodes as tag, length 3 and 3 content
        /// bytes, 5 in all; with explicit tagging the SEQUENCE tag and one length byte add 2, so 7
        /// is returned.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int    totalEncodedLen = 0;
            int    encodedLen;

            if (extElem1 != null)
            {
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }

            // u8sContactID is required and is dereferenced here without a null check.
            encodedLen = u8sContactID.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            if (explicitTagging)
            {
                totalEncodedLen += buffer.EncodeTagAndLength(
                    Asn1Tag.SEQUENCE, totalEncodedLen);
            }

            return totalEncodedLen;
        }



        /// <summary>
        /// For name arg at level 0 the output is a line "arg {", the contact ID and any extension
        /// at level 1, then "}".
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8sContactID != null)
            {
                u8sContactID.Print(_out, "u8sContactID", _level + 1);
            }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }


    /// <summary>
    /// SEQUENCE of four required UTF8Strings and one required INTEGER, in the order name, emergency
    /// number, prefix, subnet ID and subnet mask length, plus an optional open extension.
    /// </summary>
    [ComVisible(false)]
    public class AsnRuleSoftphoneEmergencyMgmt : Asn1Type
    {
        public Asn1UTF8String u8sName;
        public Asn1UTF8String u8sEmergencyNumber;
        public Asn1UTF8String u8sPrefix;
        public Asn1UTF8String u8sSubnetID;
        public Asn1Integer iSubnetMaskLen;
        public Asn1OpenExt extElem1;

        public AsnRuleSoftphoneEmergencyMgmt()
            : base()
        {
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnRuleSoftphoneEmergencyMgmt
            (Asn1UTF8String u8sName_, Asn1UTF8String u8sEmergencyNumber_, 
             Asn1UTF8String u8sPrefix_, Asn1UTF8String u8sSubnetID_, 
             Asn1Integer iSubnetMaskLen_)
        {
            this.u8sName = u8sName_;
            this.u8sEmergencyNumber = u8sEmergencyNumber_;
            this.u8sPrefix = u8sPrefix_;
            this.u8sSubnetID = u8sSubnetID_;
            this.iSubnetMaskLen = iSubnetMaskLen_;

            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Overload taking plain values; each is wrapped in the matching runtime type, the long
        /// becoming an Asn1Integer.
        /// </summary>
        public AsnRuleSoftphoneEmergencyMgmt
            (String u8sName_, String u8sEmergencyNumber_, 
             String u8sPrefix_, String u8sSubnetID_, 
             long iSubnetMaskLen_)
        {

            this.u8sName = new Asn1UTF8String( u8sName_);
            this.u8sEmergencyNumber = new Asn1UTF8String( u8sEmergencyNumber_);
            this.u8sPrefix = new Asn1UTF8String( u8sPrefix_);
            this.u8sSubnetID = new Asn1UTF8String( u8sSubnetID_);
            this.iSubnetMaskLen = new Asn1Integer( iSubnetMaskLen_);

            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }


        public void Init()
        {
            u8sName = null;
            u8sEmergencyNumber = null;
            u8sPrefix = null;
            u8sSubnetID = null;
            iSubnetMaskLen = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
         int implicitLength)
        {
            int    len;

            len = explicitTagging ?
                        MatchTag(buffer, Asn1Tag.SEQUENCE ) : implicitLength;

            Init();

            Asn1BerDecodeContext    context = new Asn1BerDecodeContext(buffer, len);

            IntHolder               lenHolder = new IntHolder();

            // The four string fields share tag 12, so only their position tells them apart; they
            // are matched in field order, and the first one missing raises
            // Asn1MissingRequiredException.
            if (context.MatchElemTag(
               Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder, false))
            {

                u8sName = new Asn1UTF8String();
                u8sName.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(
               Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder, false))
            {

                u8sEmergencyNumber = new Asn1UTF8String();
                u8sEmergencyNumber.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(
               Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder, false))
            {

                u8sPrefix = new Asn1UTF8String();
                u8sPrefix.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(
               Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder, false))
            {

                u8sSubnetID = new Asn1UTF8String();
                u8sSubnetID.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Tag 2 is the universal INTEGER tag, used here for the subnet mask length.
            if (context.MatchElemTag(
               Asn1Tag.UNIV, Asn1Tag.PRIM, 2, lenHolder, false))
            {

                iSubnetMaskLen = new Asn1Integer();
                iSubnetMaskLen.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (!context.Expired())
            {
                Asn1Tag nextTag = buffer.PeekTag();

            /** Check for sequence order errors */
                if (nextTag.Equals(
                          Asn1Tag.UNIV, Asn1Tag.PRIM, 12) ||
                    nextTag.Equals(
                          Asn1Tag.UNIV, Asn1Tag.PRIM, 2))
                {
                    // Either root tag appearing after all five required components means an extra
                    // or misplaced root field.
                    throw new Asn1SeqOrderException();
		        }


                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }

            if (explicitTagging && len == Asn1Type.INDEFINITE_LENGTH)
            {   // read end-of-contents if length indefinite
                MatchTag(buffer, Asn1Tag.EOC);
            }

        }


        /// <summary>
        /// Fields go into the buffer in reverse of the decode order, iSubnetMaskLen first and
        /// u8sName last, so the finished bytes read front to back in declared order.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int    totalEncodedLen = 0;
            int    encodedLen;

            if (extElem1 != null)
            {
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }

            // All five required fields must be non-null here; none is checked before its Encode
            // call.
            encodedLen = iSubnetMaskLen.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            encodedLen = u8sSubnetID.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            encodedLen = u8sPrefix.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            encodedLen = u8sEmergencyNumber.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            encodedLen = u8sName.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            if (explicitTagging)
            {
                totalEncodedLen += buffer.EncodeTagAndLength(
                    Asn1Tag.SEQUENCE, totalEncodedLen);
            }

            return totalEncodedLen;
        }



        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8sName != null)
            {
                u8sName.Print(_out, "u8sName", _level + 1);
            }

            if (u8sEmergencyNumber != null)
            {
                u8sEmergencyNumber.Print(_out, "u8sEmergencyNumber", _level + 1);
            }

            if (u8sPrefix != null)
            {
                u8sPrefix.Print(_out, "u8sPrefix", _level + 1);
            }

            if (u8sSubnetID != null)
            {
                u8sSubnetID.Print(_out, "u8sSubnetID", _level + 1);
            }

            if (iSubnetMaskLen != null)
            {
                iSubnetMaskLen.Print(_out, "iSubnetMaskLen", _level + 1);
            }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }


    /// <summary>
    /// SEQUENCE OF AsnRuleSoftphoneEmergencyMgmt, stored as a plain array.
    /// </summary>
    [ComVisible(false)]
    public class AsnRuleSoftphoneEmergencyMgmtListMgmt : Asn1Type
    {

        /// <summary>
        /// Null after the default constructor; the count constructor yields an array of null slots
        /// that must all be filled before Encode.
        /// </summary>
        public AsnRuleSoftphoneEmergencyMgmt[] elements;

        public AsnRuleSoftphoneEmergencyMgmtListMgmt()
            : base()
        {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnRuleSoftphoneEmergencyMgmtListMgmt
            (int numRecords)
        {
            elements = new AsnRuleSoftphoneEmergencyMgmt[numRecords];
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnRuleSoftphoneEmergencyMgmtListMgmt
            (AsnRuleSoftphoneEmergencyMgmt[] elements_)
        {
            this.elements = elements_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }


        public override void Decode(Asn1BerDecodeBuffer buffer,
         bool explicitTagging, int implicitLength)
        {
            int    len;

            len = explicitTagging ?
                        MatchTag(buffer, Asn1Tag.SEQUENCE ) : implicitLength;

            // Entries are gathered in a growable list because their count is only known once the
            // content runs out.
            System.Collections.ArrayList    list = new System.Collections.ArrayList();

            Asn1BerDecodeContext context = 
                new Asn1BerDecodeContext(buffer, len);

            // Each pass decodes one entry; an empty content leaves the list empty and yields a
            // zero-length array rather than null.
            while (!context.Expired())
            {
                AsnRuleSoftphoneEmergencyMgmt element =
                    new AsnRuleSoftphoneEmergencyMgmt();
                // Passing true lets each entry read its own SEQUENCE tag and length, so the 0
                // given as implicitLength is not used.
                element.Decode(buffer, true, 0);
                list.Add(element);

            }

            // The list is copied into a fresh array of exactly list.Count entries, replacing any
            // earlier array.
            elements = new AsnRuleSoftphoneEmergencyMgmt[list.Count];
            Asn1Util.ToArray(list, this.elements);

            if (explicitTagging && len == Asn1Type.INDEFINITE_LENGTH)
            {   // read end-of-contents if length indefinite
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }



        public override int Encode(Asn1BerEncodeBuffer buffer,
            bool explicitTagging)
        {

            int    totalEncodedLen = 0;

            // Looping from the last index down to 0 puts the entries in array order, since each
            // write lands in front of the previous one. Example: two entries of 10 and 12 bytes
            // give 22 bytes of content, explicit tagging adds a 2-byte header, and 24 is returned.
            for (int i = elements.Length - 1; i >= 0; i--)
            {
                int    encodedLen = elements[i].Encode(buffer, true);
                totalEncodedLen += encodedLen;
            }

            if (explicitTagging)
            {
                totalEncodedLen += buffer.EncodeTagAndLength(
                    Asn1Tag.SEQUENCE, totalEncodedLen);
            }

            return totalEncodedLen;
        }


        /// <summary>
        /// Prints each entry under the name _varName[i] at the caller's level, with no enclosing
        /// brace pair; a null array prints nothing.
        /// </summary>
        public override void Print(TextWriter _out,
            string _varName, int _level)
        {
            if (elements != null)
            {
                for (int i = 0; i < this.elements.Length; i++)
                {
                    string    _name = _varName + "["  + i.ToString() + "]";
                    this.elements[i].Print(_out, _name, _level);
                }
            }

        }

        };

    /// <summary>
    /// SEQUENCE with a UTF8String transfer ID (tag 12), an INTEGER data offset (tag 2) and an OCTET
    /// STRING of chunk bytes (tag 4), all required, plus an optional open extension.
    /// </summary>
    [ComVisible(false)]
    public class AsnSendBinaryChunkArgument : Asn1Type
    {
        public Asn1UTF8String u8sTransferID;
        public Asn1Integer iDataOffset;
        public Asn1OctetString osChunkData;
        public Asn1OpenExt extElem1;

        public AsnSendBinaryChunkArgument()
            : base()
        {
            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        public AsnSendBinaryChunkArgument
            (Asn1UTF8String u8sTransferID_, Asn1Integer iDataOffset_, 
             Asn1OctetString osChunkData_)
        {
            this.u8sTransferID = u8sTransferID_;
            this.iDataOffset = iDataOffset_;
            this.osChunkData = osChunkData_;

            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        /// <summary>
        /// Overload that wraps a string, a long offset and a byte array in their runtime types.
        /// </summary>
        public AsnSendBinaryChunkArgument
            (String u8sTransferID_, long iDataOffset_, Byte[] osChunkData_)
        {

            this.u8sTransferID = new Asn1UTF8String( u8sTransferID_);
            this.iDataOffset = new Asn1Integer( iDataOffset_);
            this.osChunkData = new Asn1OctetString( osChunkData_);

            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }


        public void Init()
        {
            u8sTransferID = null;
            iDataOffset = null;
            osChunkData = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
         int implicitLength)
        {
            int    len;

            len = explicitTagging ?
                        MatchTag(buffer, Asn1Tag.SEQUENCE ) : implicitLength;

            Init();

            Asn1BerDecodeContext    context = new Asn1BerDecodeContext(buffer, len);

            IntHolder               lenHolder = new IntHolder();

            // Components must appear as transfer ID, offset, then chunk data; each absent one
            // raises Asn1MissingRequiredException at its own step.
            if (context.MatchElemTag(
               Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder, false))
            {

                u8sTransferID = new Asn1UTF8String();
                u8sTransferID.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(
               Asn1Tag.UNIV, Asn1Tag.PRIM, 2, lenHolder, false))
            {

                iDataOffset = new Asn1Integer();
                iDataOffset.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Tag 4 is the universal OCTET STRING tag carrying the chunk bytes.
            if (context.MatchElemTag(
               Asn1Tag.UNIV, Asn1Tag.PRIM, 4, lenHolder, false))
            {

                osChunkData = new Asn1OctetString();
                osChunkData.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (!context.Expired())
            {
                Asn1Tag nextTag = buffer.PeekTag();

            /** Check for sequence order errors */
                if (nextTag.Equals(
                          Asn1Tag.UNIV, Asn1Tag.PRIM, 12) ||
                    nextTag.Equals(
                          Asn1Tag.UNIV, Asn1Tag.PRIM, 2) ||
                    nextTag.Equals(
                          Asn1Tag.UNIV, Asn1Tag.PRIM, 4))
                {
                    // Any of the three root tags after the chunk data means a repeated or
                    // misplaced root field, not an extension.
                    throw new Asn1SeqOrderException();
		        }


                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }

            if (explicitTagging && len == Asn1Type.INDEFINITE_LENGTH)
            {   // read end-of-contents if length indefinite
                MatchTag(buffer, Asn1Tag.EOC);
            }

        }


        /// <summary>
        /// Written as extension, chunk data, offset, then transfer ID, so the finished bytes start
        /// with the transfer ID as Decode expects. Example: a 2-byte transfer ID (4 bytes), offset
        /// 0 (3 bytes) and 4 chunk bytes (6 bytes) make 13, and explicit tagging adds 2, returning
        /// 15.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int    totalEncodedLen = 0;
            int    encodedLen;

            if (extElem1 != null)
            {
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }

            // osChunkData, iDataOffset and u8sTransferID must all be set; each is dereferenced
            // without a null check.
            encodedLen = osChunkData.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            encodedLen = iDataOffset.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            encodedLen = u8sTransferID.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            if (explicitTagging)
            {
                totalEncodedLen += buffer.EncodeTagAndLength(
                    Asn1Tag.SEQUENCE, totalEncodedLen);
            }

            return totalEncodedLen;
        }



        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8sTransferID != null)
            {
                u8sTransferID.Print(_out, "u8sTransferID", _level + 1);
            }

            if (iDataOffset != null)
            {
                iDataOffset.Print(_out, "iDataOffset", _level + 1);
            }

            if (osChunkData != null)
            {
                osChunkData.Print(_out, "osChunkData", _level + 1);
            }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }


    /// <summary>
    /// SEQUENCE with one required INTEGER new position and an optional open extension.
    /// </summary>
    [ComVisible(false)]
    public class AsnSendBinaryChunkResult : Asn1Type
    {
        public Asn1Integer iNewPosition;
        public Asn1OpenExt extElem1;

        public AsnSendBinaryChunkResult()
            : base()
        {
            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        public AsnSendBinaryChunkResult
            (Asn1Integer iNewPosition_)
        {
            this.iNewPosition = iNewPosition_;

            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        /// <summary>
        /// Wraps the long in an Asn1Integer; extElem1 stays null.
        /// </summary>
        public AsnSendBinaryChunkResult
            (long iNewPosition_)
        {

            this.iNewPosition = new Asn1Integer( iNewPosition_);

            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }


        public void Init()
        {
            iNewPosition = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
         int implicitLength)
        {
            int    len;

            len = explicitTagging ?
                        MatchTag(buffer, Asn1Tag.SEQUENCE ) : implicitLength;

            Init();

            Asn1BerDecodeContext    context = new Asn1BerDecodeContext(buffer, len);

            IntHolder               lenHolder = new IntHolder();

            // The new position must come first with tag 2, or decoding stops with
            // Asn1MissingRequiredException.
            if (context.MatchElemTag(
               Asn1Tag.UNIV, Asn1Tag.PRIM, 2, lenHolder, false))
            {

                iNewPosition = new Asn1Integer();
                iNewPosition.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (!context.Expired())
            {
                Asn1Tag nextTag = buffer.PeekTag();

            /** Check for sequence order errors */
                if (nextTag.Equals(
                          Asn1Tag.UNIV, Asn1Tag.PRIM, 2))
                {
                    // A second INTEGER after the position is treated as an order error, not as an
                    // extension.
                    throw new Asn1SeqOrderException();
		        }


                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }

            if (explicitTagging && len == Asn1Type.INDEFINITE_LENGTH)
            {   // read end-of-contents if length indefinite
                MatchTag(buffer, Asn1Tag.EOC);
            }

        }


        /// <summary>
        /// Example: iNewPosition 300 encodes as tag 2, length 2 and two value bytes, 4 in all; with
        /// explicit tagging the SEQUENCE tag and length add 2, so 6 is returned, or 4 without.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int    totalEncodedLen = 0;
            int    encodedLen;

            if (extElem1 != null)
            {
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }

            // iNewPosition is required and is dereferenced here without a null check.
            encodedLen = iNewPosition.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            if (explicitTagging)
            {
                totalEncodedLen += buffer.EncodeTagAndLength(
                    Asn1Tag.SEQUENCE, totalEncodedLen);
            }

            return totalEncodedLen;
        }



        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (iNewPosition != null)
            {
                iNewPosition.Print(_out, "iNewPosition", _level + 1);
            }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

}
