/*
 * Holds one ASN.1 SEQUENCE value of twenty-six required elements, one optional context-tagged
 * UTF-8 string and any unknown trailing extension elements, and converts it to and from BER. The
 * constructors fill the public fields, either from wrapped ASN.1 objects or from plain long and
 * string values. Decode first clears every field through Init and then reads the elements strictly
 * in declaration order, collecting whatever is left into extElem1. Encode writes the same elements
 * in reverse order into a buffer filled from its end, and Print writes a readable tree of
 * whichever fields are non-null.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    /// <summary>
    /// ComVisible(false) keeps this type out of COM interop even if the assembly as a whole is
    /// exposed to COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtTapiLineConfig4Admin : Asn1Type
    {
        /// <summary>
        /// First element of the sequence, carried as a universal INTEGER. Like every field up to
        /// and including u8sLineConfigIdentifier it is required: Decode throws
        /// Asn1MissingRequiredException when its tag is not next in line, and Encode calls it
        /// without a null check.
        /// </summary>
        public Asn1Integer iEnabled;

        public Asn1Integer iJournal;

        public Asn1Integer iDummyWirelessPhone;

        public Asn1Integer iUseAutomaticPhoneNumber;

        /// <summary>
        /// Required UTF8String between two INTEGER elements. Because its tag differs from theirs, a
        /// missing INTEGER in the run before it shows up as a tag mismatch here instead of values
        /// silently shifting.
        /// </summary>
        public Asn1UTF8String u8sManualPhoneNumber;

        public Asn1Integer iUseTapiLineName;

        public Asn1UTF8String u8sLocationID;

        public Asn1Integer iTapiDeviceID;

        public Asn1UTF8String u8sLineID;

        public Asn1UTF8String u8sAutomaticPhoneNumber;

        public Asn1UTF8String u8sTapiLineName;

        public Asn1UTF8String u8sPBXGroupName;

        public Asn1Integer iAdminForwardingEnabled;

        /// <summary>
        /// Nested sequence type that decodes and encodes itself. Unlike the INTEGER and string
        /// fields, the long/string constructors store the object passed in as it is rather than
        /// wrapping a primitive.
        /// </summary>
        public AsnLineForwards adminForwarding;

        public Asn1Integer iUserForwardingEnabled;

        public AsnLineForwards userForwarding;

        public Asn1Integer iPrivatePhone;

        public Asn1UTF8String u8sLineSourceName;

        /// <summary>
        /// Nested list type, matched in Decode under the constructed SEQUENCE tag and stored as
        /// passed by every constructor.
        /// </summary>
        public AsnStringPairList customProps;

        public Asn1Integer iAutoActivate;

        public Asn1UTF8String u8sPhysicalDeviceID;
            
		public Asn1UTF8String u8sLineURI;

		public Asn1Integer iTrunk;

		public Asn1Integer iSignalCallsOnAddress;

		/// <summary>
		/// List of UTF-8 strings, matched in Decode under the constructed SEQUENCE tag like the
		/// other nested types.
		/// </summary>
		public UTF8StringList u8slistAddressNames;

		public Asn1UTF8String u8sLineConfigIdentifier;

		/// <summary>
		/// The only optional element. Null means absent: Encode skips it and Print omits it. When
		/// present it travels under context-specific tag [0] in place of the UTF8String tag.
		/// </summary>
		public Asn1UTF8String u8sHomeServer;

		/// <summary>
		/// Raw trailing elements that follow the known fields in a decoded message. Encode writes
		/// them back after everything else, so unknown additions survive a decode/encode round
		/// trip. Null when there were none.
		/// </summary>
		public Asn1OpenExt extElem1;

        /// <summary>
        /// Leaves every element null, so the fields must be filled, or Decode called, before Encode
        /// can run.
        /// </summary>
        public AsnMgmtTapiLineConfig4Admin()
        {
            // Every constructor ends with this same SetKey call, so all instances share one key no
            // matter which overload built them.
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Takes all twenty-seven element values as already-built ASN.1 objects and stores them
        /// unchanged. extElem1 stays null.
        /// </summary>
        public AsnMgmtTapiLineConfig4Admin(Asn1Integer iEnabled_, Asn1Integer iJournal_, Asn1Integer iDummyWirelessPhone_, Asn1Integer iUseAutomaticPhoneNumber_, Asn1UTF8String u8sManualPhoneNumber_, Asn1Integer iUseTapiLineName_, Asn1UTF8String u8sLocationID_, Asn1Integer iTapiDeviceID_, Asn1UTF8String u8sLineID_, Asn1UTF8String u8sAutomaticPhoneNumber_, Asn1UTF8String u8sTapiLineName_, Asn1UTF8String u8sPBXGroupName_, Asn1Integer iAdminForwardingEnabled_, AsnLineForwards adminForwarding_, Asn1Integer iUserForwardingEnabled_, AsnLineForwards userForwarding_, Asn1Integer iPrivatePhone_, Asn1UTF8String u8sLineSourceName_, AsnStringPairList customProps_, Asn1Integer iAutoActivate_, Asn1UTF8String u8sPhysicalDeviceID_, Asn1UTF8String u8sLineURI_, Asn1Integer iTrunk_, Asn1Integer iSignalCallsOnAddress_, UTF8StringList u8slistAddressNames_, Asn1UTF8String u8sLineConfigIdentifier_, Asn1UTF8String u8sHomeServer_)
        {
            iEnabled = iEnabled_;
            iJournal = iJournal_;
            iDummyWirelessPhone = iDummyWirelessPhone_;
            iUseAutomaticPhoneNumber = iUseAutomaticPhoneNumber_;
            u8sManualPhoneNumber = u8sManualPhoneNumber_;
            iUseTapiLineName = iUseTapiLineName_;
            u8sLocationID = u8sLocationID_;
            iTapiDeviceID = iTapiDeviceID_;
            u8sLineID = u8sLineID_;
            u8sAutomaticPhoneNumber = u8sAutomaticPhoneNumber_;
            u8sTapiLineName = u8sTapiLineName_;
            u8sPBXGroupName = u8sPBXGroupName_;
            iAdminForwardingEnabled = iAdminForwardingEnabled_;
            adminForwarding = adminForwarding_;
            iUserForwardingEnabled = iUserForwardingEnabled_;
            userForwarding = userForwarding_;
            iPrivatePhone = iPrivatePhone_;
            u8sLineSourceName = u8sLineSourceName_;
            customProps = customProps_;
            iAutoActivate = iAutoActivate_;
            u8sPhysicalDeviceID = u8sPhysicalDeviceID_;
            u8sLineURI = u8sLineURI_;
            iTrunk = iTrunk_;
            iSignalCallsOnAddress = iSignalCallsOnAddress_;
            u8slistAddressNames = u8slistAddressNames_;
            u8sLineConfigIdentifier = u8sLineConfigIdentifier_;
            u8sHomeServer = u8sHomeServer_;

            // Same SetKey call as in the default constructor. It runs after the fields are
            // assigned.
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Same as the previous overload but without the home server, so u8sHomeServer stays null
        /// and Encode leaves out the optional [0] element.
        /// </summary>
        public AsnMgmtTapiLineConfig4Admin(Asn1Integer iEnabled_, Asn1Integer iJournal_, Asn1Integer iDummyWirelessPhone_, Asn1Integer iUseAutomaticPhoneNumber_, Asn1UTF8String u8sManualPhoneNumber_, Asn1Integer iUseTapiLineName_, Asn1UTF8String u8sLocationID_, Asn1Integer iTapiDeviceID_, Asn1UTF8String u8sLineID_, Asn1UTF8String u8sAutomaticPhoneNumber_, Asn1UTF8String u8sTapiLineName_, Asn1UTF8String u8sPBXGroupName_, Asn1Integer iAdminForwardingEnabled_, AsnLineForwards adminForwarding_, Asn1Integer iUserForwardingEnabled_, AsnLineForwards userForwarding_, Asn1Integer iPrivatePhone_, Asn1UTF8String u8sLineSourceName_, AsnStringPairList customProps_, Asn1Integer iAutoActivate_, Asn1UTF8String u8sPhysicalDeviceID_, Asn1UTF8String u8sLineURI_, Asn1Integer iTrunk_, Asn1Integer iSignalCallsOnAddress_, UTF8StringList u8slistAddressNames_, Asn1UTF8String u8sLineConfigIdentifier_)
        {
            iEnabled = iEnabled_;
            iJournal = iJournal_;
            iDummyWirelessPhone = iDummyWirelessPhone_;
            iUseAutomaticPhoneNumber = iUseAutomaticPhoneNumber_;
            u8sManualPhoneNumber = u8sManualPhoneNumber_;
            iUseTapiLineName = iUseTapiLineName_;
            u8sLocationID = u8sLocationID_;
            iTapiDeviceID = iTapiDeviceID_;
            u8sLineID = u8sLineID_;
            u8sAutomaticPhoneNumber = u8sAutomaticPhoneNumber_;
            u8sTapiLineName = u8sTapiLineName_;
            u8sPBXGroupName = u8sPBXGroupName_;
            iAdminForwardingEnabled = iAdminForwardingEnabled_;
            adminForwarding = adminForwarding_;
            iUserForwardingEnabled = iUserForwardingEnabled_;
            userForwarding = userForwarding_;
            iPrivatePhone = iPrivatePhone_;
            u8sLineSourceName = u8sLineSourceName_;
            customProps = customProps_;
            iAutoActivate = iAutoActivate_;
            u8sPhysicalDeviceID = u8sPhysicalDeviceID_;
            u8sLineURI = u8sLineURI_;
            iTrunk = iTrunk_;
            iSignalCallsOnAddress = iSignalCallsOnAddress_;
            u8slistAddressNames = u8slistAddressNames_;
            u8sLineConfigIdentifier = u8sLineConfigIdentifier_;

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps each long in a new Asn1Integer and each string in a new Asn1UTF8String. Passing 1
        /// for iEnabled_ makes iEnabled an INTEGER holding 1. The three nested types are stored as
        /// given.
        /// </summary>
        public AsnMgmtTapiLineConfig4Admin(long iEnabled_, long iJournal_, long iDummyWirelessPhone_, long iUseAutomaticPhoneNumber_, string u8sManualPhoneNumber_, long iUseTapiLineName_, string u8sLocationID_, long iTapiDeviceID_, string u8sLineID_, string u8sAutomaticPhoneNumber_, string u8sTapiLineName_, string u8sPBXGroupName_, long iAdminForwardingEnabled_, AsnLineForwards adminForwarding_, long iUserForwardingEnabled_, AsnLineForwards userForwarding_, long iPrivatePhone_, string u8sLineSourceName_, AsnStringPairList customProps_, long iAutoActivate_, string u8sPhysicalDeviceID_, string u8sLineURI_, long iTrunk_, long iSignalCallsOnAddress_, UTF8StringList u8slistAddressNames_, string u8sLineConfigIdentifier_, string u8sHomeServer_)
        {
            iEnabled = new Asn1Integer(iEnabled_);
            iJournal = new Asn1Integer(iJournal_);
            iDummyWirelessPhone = new Asn1Integer(iDummyWirelessPhone_);
            iUseAutomaticPhoneNumber = new Asn1Integer(iUseAutomaticPhoneNumber_);
            u8sManualPhoneNumber = new Asn1UTF8String(u8sManualPhoneNumber_);
            iUseTapiLineName = new Asn1Integer(iUseTapiLineName_);
            u8sLocationID = new Asn1UTF8String(u8sLocationID_);
            iTapiDeviceID = new Asn1Integer(iTapiDeviceID_);
            u8sLineID = new Asn1UTF8String(u8sLineID_);
            u8sAutomaticPhoneNumber = new Asn1UTF8String(u8sAutomaticPhoneNumber_);
            u8sTapiLineName = new Asn1UTF8String(u8sTapiLineName_);
            u8sPBXGroupName = new Asn1UTF8String(u8sPBXGroupName_);
            iAdminForwardingEnabled = new Asn1Integer(iAdminForwardingEnabled_);
            adminForwarding = adminForwarding_;
            iUserForwardingEnabled = new Asn1Integer(iUserForwardingEnabled_);
            userForwarding = userForwarding_;
            iPrivatePhone = new Asn1Integer(iPrivatePhone_);
            u8sLineSourceName = new Asn1UTF8String(u8sLineSourceName_);
            customProps = customProps_;
            iAutoActivate = new Asn1Integer(iAutoActivate_);
            u8sPhysicalDeviceID = new Asn1UTF8String(u8sPhysicalDeviceID_);
            u8sLineURI = new Asn1UTF8String(u8sLineURI_);
            iTrunk = new Asn1Integer(iTrunk_);
            iSignalCallsOnAddress = new Asn1Integer(iSignalCallsOnAddress_);
            u8slistAddressNames = u8slistAddressNames_;
            u8sLineConfigIdentifier = new Asn1UTF8String(u8sLineConfigIdentifier_);
            // Wrapped like the other strings, so this overload always produces a present home
            // server element. Use the shorter overload to leave it absent.
            u8sHomeServer = new Asn1UTF8String(u8sHomeServer_);

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Primitive-value counterpart of the overload without a home server. u8sHomeServer stays
        /// null, so it is not encoded.
        /// </summary>
        public AsnMgmtTapiLineConfig4Admin(long iEnabled_, long iJournal_, long iDummyWirelessPhone_, long iUseAutomaticPhoneNumber_, string u8sManualPhoneNumber_, long iUseTapiLineName_, string u8sLocationID_, long iTapiDeviceID_, string u8sLineID_, string u8sAutomaticPhoneNumber_, string u8sTapiLineName_, string u8sPBXGroupName_, long iAdminForwardingEnabled_, AsnLineForwards adminForwarding_, long iUserForwardingEnabled_, AsnLineForwards userForwarding_, long iPrivatePhone_, string u8sLineSourceName_, AsnStringPairList customProps_, long iAutoActivate_, string u8sPhysicalDeviceID_, string u8sLineURI_, long iTrunk_, long iSignalCallsOnAddress_, UTF8StringList u8slistAddressNames_, string u8sLineConfigIdentifier_)
        {
            iEnabled = new Asn1Integer(iEnabled_);
            iJournal = new Asn1Integer(iJournal_);
            iDummyWirelessPhone = new Asn1Integer(iDummyWirelessPhone_);
            iUseAutomaticPhoneNumber = new Asn1Integer(iUseAutomaticPhoneNumber_);
            u8sManualPhoneNumber = new Asn1UTF8String(u8sManualPhoneNumber_);
            iUseTapiLineName = new Asn1Integer(iUseTapiLineName_);
            u8sLocationID = new Asn1UTF8String(u8sLocationID_);
            iTapiDeviceID = new Asn1Integer(iTapiDeviceID_);
            u8sLineID = new Asn1UTF8String(u8sLineID_);
            u8sAutomaticPhoneNumber = new Asn1UTF8String(u8sAutomaticPhoneNumber_);
            u8sTapiLineName = new Asn1UTF8String(u8sTapiLineName_);
            u8sPBXGroupName = new Asn1UTF8String(u8sPBXGroupName_);
            iAdminForwardingEnabled = new Asn1Integer(iAdminForwardingEnabled_);
            adminForwarding = adminForwarding_;
            iUserForwardingEnabled = new Asn1Integer(iUserForwardingEnabled_);
            userForwarding = userForwarding_;
            iPrivatePhone = new Asn1Integer(iPrivatePhone_);
            u8sLineSourceName = new Asn1UTF8String(u8sLineSourceName_);
            customProps = customProps_;
            iAutoActivate = new Asn1Integer(iAutoActivate_);
            u8sPhysicalDeviceID = new Asn1UTF8String(u8sPhysicalDeviceID_);
            u8sLineURI = new Asn1UTF8String(u8sLineURI_);
            iTrunk = new Asn1Integer(iTrunk_);
            iSignalCallsOnAddress = new Asn1Integer(iSignalCallsOnAddress_);
            u8slistAddressNames = u8slistAddressNames_;
            // Last assignment in this overload. Everything after u8sLineConfigIdentifier in the
            // sequence remains null.
            u8sLineConfigIdentifier = new Asn1UTF8String(u8sLineConfigIdentifier_);

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Sets every field, including u8sHomeServer and extElem1, back to null. Decode calls it
        /// first so that values from an earlier decode on the same instance cannot leak into a
        /// message that lacks them.
        /// </summary>
        public void Init()
        {
            iEnabled = null;
			iJournal = null;
			iDummyWirelessPhone = null;
			iUseAutomaticPhoneNumber = null;
			u8sManualPhoneNumber = null;
			iUseTapiLineName = null;
			u8sLocationID = null;
			iTapiDeviceID = null;
			u8sLineID = null;
			u8sAutomaticPhoneNumber = null;
			u8sTapiLineName = null;
			u8sPBXGroupName = null;
			iAdminForwardingEnabled = null;
			adminForwarding = null;
			iUserForwardingEnabled = null;
			userForwarding = null;
			iPrivatePhone = null;
			u8sLineSourceName = null;
			customProps = null;
			iAutoActivate = null;
			u8sPhysicalDeviceID = null;
			u8sLineURI = null;
			iTrunk = null;
			iSignalCallsOnAddress = null;
			u8slistAddressNames = null;
			u8sLineConfigIdentifier = null;
			u8sHomeServer = null;
			extElem1 = null;

        }

        /// <summary>
        /// Reads the sequence's elements strictly in declaration order. A required tag that is not
        /// next raises Asn1MissingRequiredException, and leftover elements become extElem1.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging, the SEQUENCE tag and its length are read here. Otherwise the
            // caller has already consumed the outer tag and passes the content length in
            // implicitLength.
            int seqLength = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Must come before any element is read. Otherwise an optional home server or extension
            // list from a previous decode would remain when this message omits it.
            Init();

            // Bounds all element reads to seqLength, so that Expired reports when this sequence's
            // content is used up rather than the whole buffer.
            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, seqLength);

            // Shared by every MatchElemTag call. Each match overwrites mValue with the matched
            // element's length, which the following Decode call reads at once.
            IntHolder lenHolder = new IntHolder();

            // Tag (0, 0, 2) is the universal primitive INTEGER. The first four elements all carry
            // it, so they are told apart only by their position in the stream.
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iEnabled = new Asn1Integer();
                iEnabled.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // A matching tag is taken as iJournal no matter what the sender meant. If the sender
            // left out iJournal, the next INTEGER lands here instead.
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iJournal = new Asn1Integer();
                iJournal.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iDummyWirelessPhone = new Asn1Integer();
                iDummyWirelessPhone.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iUseAutomaticPhoneNumber = new Asn1Integer();
                iUseAutomaticPhoneNumber.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Tag 12 is the universal UTF8String. A missing INTEGER among the four before it is
            // detected here, because this match then meets an INTEGER tag.
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sManualPhoneNumber = new Asn1UTF8String();
                u8sManualPhoneNumber.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iUseTapiLineName = new Asn1Integer();
                iUseTapiLineName.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sLocationID = new Asn1UTF8String();
                u8sLocationID.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iTapiDeviceID = new Asn1Integer();
                iTapiDeviceID.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sLineID = new Asn1UTF8String();
                u8sLineID.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sAutomaticPhoneNumber = new Asn1UTF8String();
                u8sAutomaticPhoneNumber.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sTapiLineName = new Asn1UTF8String();
                u8sTapiLineName.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sPBXGroupName = new Asn1UTF8String();
                u8sPBXGroupName.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iAdminForwardingEnabled = new Asn1Integer();
                iAdminForwardingEnabled.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Tag (0, 32, 16) is a constructed universal SEQUENCE. Bit 32 marks the constructed
            // form and 16 is the SEQUENCE number.
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                adminForwarding = new AsnLineForwards();
                adminForwarding.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iUserForwardingEnabled = new Asn1Integer();
                iUserForwardingEnabled.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Same type and tag as adminForwarding, so the two forwarding lists are distinguished
            // only by the INTEGER read between them.
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                userForwarding = new AsnLineForwards();
                userForwarding.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iPrivatePhone = new Asn1Integer();
                iPrivatePhone.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sLineSourceName = new Asn1UTF8String();
                u8sLineSourceName.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // The custom property list is also matched under the plain SEQUENCE tag. It is
            // required even when the sender has no entries to send.
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                customProps = new AsnStringPairList();
                customProps.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iAutoActivate = new Asn1Integer();
                iAutoActivate.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sPhysicalDeviceID = new Asn1UTF8String();
                u8sPhysicalDeviceID.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sLineURI = new Asn1UTF8String();
                u8sLineURI.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iTrunk = new Asn1Integer();
                iTrunk.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iSignalCallsOnAddress = new Asn1Integer();
                iSignalCallsOnAddress.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // The address name list is another required constructed SEQUENCE, read just before the
            // last required element.
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                u8slistAddressNames = new UTF8StringList();
                u8slistAddressNames.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sLineConfigIdentifier = new Asn1UTF8String();
                u8sLineConfigIdentifier.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // The optional home server, matched under class 0x80 (context-specific) with tag
            // number 0. If that tag is not next, nothing is thrown and the field stays null from
            // Init.
            if (context.MatchElemTag(0x80, 0, 0, lenHolder, true))
            {
                u8sHomeServer = new Asn1UTF8String();
                // explicitTagging is false because the [0] tag replaces the UTF8String tag. Only
                // the string content follows the length, matching how Encode writes the content
                // and then the [0] header.
                u8sHomeServer.Decode(buffer, false, lenHolder.mValue);
            }

            // Anything left inside the sequence at this point has to be an extension element added
            // after the known fields.
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                // A leftover element carrying one of this sequence's own tags is taken as a
                // misplaced known element, not an extension. A second [0] element, or an INTEGER
                // after u8sLineConfigIdentifier, both raise Asn1SeqOrderException.
                if (tag.Equals(0, 0, 2) ||
                    tag.Equals(0, 0, 12) ||
                    tag.Equals(0, 32, 16) ||
                    tag.Equals(0x80, 0, 0))
                {
                    throw new Asn1SeqOrderException();
                }
                // Every remaining element, up to the end of this sequence's content, is appended
                // as raw data to one open extension holder.
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                // No bytes were left, so there are no extensions to keep.
                extElem1 = null;
            }

            // -9999 is the length value for which the code expects the content to be closed by an
            // end-of-contents tag. Only the explicitly tagged form owns its header, so only then
            // is that tag consumed here.
            if (explicitTagging && seqLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Writes the elements from last to first, because the buffer fills from its end: the
        /// SEQUENCE header, written last, ends up in front of the content. Returns the number of
        /// bytes written.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodeLength;

            // Extension elements are written first so that they end up after all known fields in
            // the output. Passing false writes them back as stored, with no extra tag.
            if (extElem1 != null)
            {
                encodeLength = extElem1.Encode(buffer, false);
                totalLength += encodeLength;
            }

            // The content is written first and then the [0] tag and length are placed in front of
            // it. The header's size is added to totalLength along with the content length.
            if (u8sHomeServer != null)
            {
                encodeLength = u8sHomeServer.Encode(buffer, false);
                totalLength += encodeLength;
                totalLength += buffer.EncodeTagAndLength(0x80, 0, 0, encodeLength);
            }

            // From here on each required element is encoded with its own universal tag. None is
            // checked for null, so any unset required field throws a NullReferenceException.
            encodeLength = u8sLineConfigIdentifier.Encode(buffer, true);
            totalLength += encodeLength;

            encodeLength = u8slistAddressNames.Encode(buffer, true);
            totalLength += encodeLength;

            encodeLength = iSignalCallsOnAddress.Encode(buffer, true);
            totalLength += encodeLength;

            encodeLength = iTrunk.Encode(buffer, true);
            totalLength += encodeLength;

            encodeLength = u8sLineURI.Encode(buffer, true);
            totalLength += encodeLength;

            encodeLength = u8sPhysicalDeviceID.Encode(buffer, true);
            totalLength += encodeLength;

            encodeLength = iAutoActivate.Encode(buffer, true);
            totalLength += encodeLength;

            // customProps comes before u8sLineSourceName in the output, mirroring the order in
            // which Decode expects them.
            encodeLength = customProps.Encode(buffer, true);
            totalLength += encodeLength;

            encodeLength = u8sLineSourceName.Encode(buffer, true);
            totalLength += encodeLength;

            encodeLength = iPrivatePhone.Encode(buffer, true);
            totalLength += encodeLength;

            encodeLength = userForwarding.Encode(buffer, true);
            totalLength += encodeLength;

            encodeLength = iUserForwardingEnabled.Encode(buffer, true);
            totalLength += encodeLength;

            // adminForwarding is written after userForwarding, so in the output it comes first, as
            // Decode requires.
            encodeLength = adminForwarding.Encode(buffer, true);
            totalLength += encodeLength;

            encodeLength = iAdminForwardingEnabled.Encode(buffer, true);
            totalLength += encodeLength;

            encodeLength = u8sPBXGroupName.Encode(buffer, true);
            totalLength += encodeLength;

            encodeLength = u8sTapiLineName.Encode(buffer, true);
            totalLength += encodeLength;

            encodeLength = u8sAutomaticPhoneNumber.Encode(buffer, true);
            totalLength += encodeLength;

            encodeLength = u8sLineID.Encode(buffer, true);
            totalLength += encodeLength;

            encodeLength = iTapiDeviceID.Encode(buffer, true);
            totalLength += encodeLength;

            encodeLength = u8sLocationID.Encode(buffer, true);
            totalLength += encodeLength;

            encodeLength = iUseTapiLineName.Encode(buffer, true);
            totalLength += encodeLength;

            encodeLength = u8sManualPhoneNumber.Encode(buffer, true);
            totalLength += encodeLength;

            encodeLength = iUseAutomaticPhoneNumber.Encode(buffer, true);
            totalLength += encodeLength;

            encodeLength = iDummyWirelessPhone.Encode(buffer, true);
            totalLength += encodeLength;

            encodeLength = iJournal.Encode(buffer, true);
            totalLength += encodeLength;

            // Written last, so iEnabled is the first element in the encoded sequence, where Decode
            // looks for it.
            encodeLength = iEnabled.Encode(buffer, true);
            totalLength += encodeLength;

            // totalLength now covers all the content. With 120 content bytes, BER uses one tag
            // byte and one short-form length byte, so the header adds 2 and 122 is returned.
            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }

            // Without explicit tagging, this is the content length only. The caller must then
            // write its own tag in front.
            return totalLength;
        }

        /// <summary>
        /// Print an ASN.1 value using the ASN.1 textual encoding format.
        /// </summary>
        /// <param name="_out">Stream to write output to.</param>
        /// <param name="_varName">Top-level identifier name to use when 
        /// printing the ASN.1 value.</param>
        /// <param name="_level">Indentation level to use when pretty-printing
        /// the output.</param>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            // The variable name and opening brace go at indentation _level. Every field below
            // prints one level deeper.
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Null fields are skipped, so an instance fresh from Init or the default constructor
            // prints only the braces.
            if (iEnabled != null)
            {
                iEnabled.Print(_out, "iEnabled", _level + 1);
            }

            if (iJournal != null)
            {
                iJournal.Print(_out, "iJournal", _level + 1);
            }

            if (iDummyWirelessPhone != null)
            {
                iDummyWirelessPhone.Print(_out, "iDummyWirelessPhone", _level + 1);
            }

            if (iUseAutomaticPhoneNumber != null)
            {
                iUseAutomaticPhoneNumber.Print(
                    _out, "iUseAutomaticPhoneNumber", _level + 1);
            }

            if (u8sManualPhoneNumber != null)
            {
                u8sManualPhoneNumber.Print(
                    _out, "u8sManualPhoneNumber", _level + 1);
            }

            if (iUseTapiLineName != null)
            {
                iUseTapiLineName.Print(_out, "iUseTapiLineName", _level + 1);
            }

            if (u8sLocationID != null)
            {
                u8sLocationID.Print(_out, "u8sLocationID", _level + 1);
            }

            if (iTapiDeviceID != null)
            {
                iTapiDeviceID.Print(_out, "iTapiDeviceID", _level + 1);
            }

            if (u8sLineID != null)
            {
                u8sLineID.Print(_out, "u8sLineID", _level + 1);
            }

            if (u8sAutomaticPhoneNumber != null)
            {
                u8sAutomaticPhoneNumber.Print(
                    _out, "u8sAutomaticPhoneNumber", _level + 1);
            }

            if (u8sTapiLineName != null)
            {
                u8sTapiLineName.Print(_out, "u8sTapiLineName", _level + 1);
            }

            if (u8sPBXGroupName != null)
            {
                u8sPBXGroupName.Print(_out, "u8sPBXGroupName", _level + 1);
            }

            if (iAdminForwardingEnabled != null)
            {
                iAdminForwardingEnabled.Print(
                    _out, "iAdminForwardingEnabled", _level + 1);
            }

            if (adminForwarding != null)
            {
                adminForwarding.Print(
                    _out, "adminForwarding", _level + 1);
            }

            if (iUserForwardingEnabled != null)
            {
                iUserForwardingEnabled.Print(
                    _out, "iUserForwardingEnabled", _level + 1);
            }

            if (userForwarding != null)
            {
                userForwarding.Print(
                    _out, "userForwarding", _level + 1);
            }

            if (iPrivatePhone != null)
            {
                iPrivatePhone.Print(
                    _out, "iPrivatePhone", _level + 1);
            }

            if (u8sLineSourceName != null)
            {
                u8sLineSourceName.Print(
                    _out, "u8sLineSourceName", _level + 1);
            }

            if (customProps != null)
            {
                customProps.Print(_out, "customProps", _level + 1);
            }

            if (iAutoActivate != null)
            {
                iAutoActivate.Print(_out, "iAutoActivate", _level + 1);
            }

            if (u8sPhysicalDeviceID != null)
            {
                u8sPhysicalDeviceID.Print(
                    _out, "u8sPhysicalDeviceID", _level + 1);
            }

            if (u8sLineURI != null)
            {
                u8sLineURI.Print(
                    _out, "u8sLineURI", _level + 1);
            }

            if (iTrunk != null)
            {
                iTrunk.Print(
                    _out, "iTrunk", _level + 1);
            }

            if (iSignalCallsOnAddress != null)
            {
                iSignalCallsOnAddress.Print(
                    _out, "iSignalCallsOnAddress", _level + 1);
            }

            if (u8slistAddressNames != null)
            {
                u8slistAddressNames.Print(
                    _out, "u8slistAddressNames", _level + 1);
            }

            if (u8sLineConfigIdentifier != null)
            {
                u8sLineConfigIdentifier.Print(
                    _out, "u8sLineConfigIdentifier", _level + 1);
            }

            // Printed only when present, which matches the optional [0] element being absent from
            // both the encoding and this dump.
            if (u8sHomeServer != null)
            {
                u8sHomeServer.Print(
                    _out, "u8sHomeServer", _level + 1);
            }

            // Extension elements print last, in the same place they take in the encoded sequence.
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            // The closing brace is written at the same indentation as the opening line, so nested
            // values line up.
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
