/*
 * Holds one group record as public ASN.1 field objects and converts it between that form and a
 * BER-encoded SEQUENCE. Decode clears every field through Init, then reads the fourteen required
 * elements in fixed order, with five optional context-tagged elements [0] to [4] placed among
 * them, and gathers any trailing unknown elements into an open extension. Encode writes the same
 * elements in reverse order because the encode buffer is filled from its end, so the last field
 * written ends up first on the wire. Print walks the fields in declaration order and writes only
 * those that are set, each one indent level deeper.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// Field order here matches wire order; the required fields are the ones whose missing tag
    /// makes Decode throw Asn1MissingRequiredException, and the rest may stay null.
    /// </summary>
    public class AsnGroupProfile : Asn1Type
    {
        /// <summary>
        /// Universal INTEGER (tag number 2), required: Decode throws if it is missing, and Encode
        /// reads it without a null check.
        /// </summary>
        public Asn1Integer iEnabled;
        /// <summary>
        /// Required UTF8String (universal tag 0x0c); the string fields down to u8sGroupCoLeaderDN
        /// are read and written the same way.
        /// </summary>
        public Asn1UTF8String u8sDNPath;
        public Asn1UTF8String u8sGroupName;
        public Asn1UTF8String u8sobjectGUID;
        public Asn1UTF8String u8sPhoneNumber;
        public Asn1UTF8String u8sPhoneSecondary;
        public Asn1UTF8String u8sGroupLeaderDN;
        public Asn1UTF8String u8sGroupCoLeaderDN;
        public Asn1Integer iGroupStaticRights;
        /// <summary>
        /// Optional, carried under context tag [0] in primitive form in place of the INTEGER tag;
        /// null means absent and nothing is written for it.
        /// </summary>
        public Asn1Integer iGroupStaticRights2;
        /// <summary>
        /// Required constructed SEQUENCE (number 0x10 with the 0x20 constructed bit); both rights
        /// fields share this tag, so only their position tells them apart.
        /// </summary>
        public AsnUserDynamicRights asnGroupRightDetails;
        public AsnUserDynamicRights asnGroupLeaderRightDetails;
        /// <summary>
        /// Required, and also matched by the SEQUENCE tag, so it must follow the two rights fields
        /// exactly.
        /// </summary>
        public UTF8StringList listUserDNs;
        public Asn1UTF8String u8sObjectSid;
        public Asn1Integer iGroupProfileVersion;
        /// <summary>
        /// Optional constructed element under context tag [1]; u8sSIPURI and u8sMailAddress use [2]
        /// and [3].
        /// </summary>
        public AsnUserPropertyBag asnUserPropertyBag;
        public Asn1UTF8String u8sSIPURI;
        public Asn1UTF8String u8sMailAddress;
        /// <summary>
        /// Optional constructed element under context tag [4], the last of the known fields.
        /// </summary>
        public AsnOptionalParameters optionalParams;
        /// <summary>
        /// Receives elements found after [4] whose tags belong to no known field; Decode sets it to
        /// null when nothing follows.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Leaves every field null, ready for Decode; Encode needs the required fields set first.
        /// </summary>
        public AsnGroupProfile()
        {
            this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /// <summary>
        /// Stores the given ASN.1 object references as they are, so passing null for an optional
        /// field leaves it out of the encoding.
        /// </summary>
        public AsnGroupProfile(Asn1Integer iEnabled_, Asn1UTF8String u8sDNPath_, Asn1UTF8String u8sGroupName_, Asn1UTF8String u8sobjectGUID_, Asn1UTF8String u8sPhoneNumber_, Asn1UTF8String u8sPhoneSecondary_, Asn1UTF8String u8sGroupLeaderDN_, Asn1UTF8String u8sGroupCoLeaderDN_, Asn1Integer iGroupStaticRights_, Asn1Integer iGroupStaticRights2_, AsnUserDynamicRights asnGroupRightDetails_, AsnUserDynamicRights asnGroupLeaderRightDetails_, UTF8StringList listUserDNs_, Asn1UTF8String u8sObjectSid_, Asn1Integer iGroupProfileVersion_, AsnUserPropertyBag asnUserPropertyBag_, Asn1UTF8String u8sSIPURI_, Asn1UTF8String u8sMailAddress_, AsnOptionalParameters optionalParams_)
        {
            this.iEnabled = iEnabled_;
            this.u8sDNPath = u8sDNPath_;
            this.u8sGroupName = u8sGroupName_;
            this.u8sobjectGUID = u8sobjectGUID_;
            this.u8sPhoneNumber = u8sPhoneNumber_;
            this.u8sPhoneSecondary = u8sPhoneSecondary_;
            this.u8sGroupLeaderDN = u8sGroupLeaderDN_;
            this.u8sGroupCoLeaderDN = u8sGroupCoLeaderDN_;
            this.iGroupStaticRights = iGroupStaticRights_;
            this.iGroupStaticRights2 = iGroupStaticRights2_;
            this.asnGroupRightDetails = asnGroupRightDetails_;
            this.asnGroupLeaderRightDetails = asnGroupLeaderRightDetails_;
            this.listUserDNs = listUserDNs_;
            this.u8sObjectSid = u8sObjectSid_;
            this.iGroupProfileVersion = iGroupProfileVersion_;
            this.asnUserPropertyBag = asnUserPropertyBag_;
            this.u8sSIPURI = u8sSIPURI_;
            this.u8sMailAddress = u8sMailAddress_;
            this.optionalParams = optionalParams_;
            this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /// <summary>
        /// Sets only the fourteen required fields; iGroupStaticRights2, the three later optional
        /// fields and the extension stay null, so Encode omits them.
        /// </summary>
        public AsnGroupProfile(Asn1Integer iEnabled_, Asn1UTF8String u8sDNPath_, Asn1UTF8String u8sGroupName_, Asn1UTF8String u8sobjectGUID_, Asn1UTF8String u8sPhoneNumber_, Asn1UTF8String u8sPhoneSecondary_, Asn1UTF8String u8sGroupLeaderDN_, Asn1UTF8String u8sGroupCoLeaderDN_, Asn1Integer iGroupStaticRights_, AsnUserDynamicRights asnGroupRightDetails_, AsnUserDynamicRights asnGroupLeaderRightDetails_, UTF8StringList listUserDNs_, Asn1UTF8String u8sObjectSid_, Asn1Integer iGroupProfileVersion_)
        {
            this.iEnabled = iEnabled_;
            this.u8sDNPath = u8sDNPath_;
            this.u8sGroupName = u8sGroupName_;
            this.u8sobjectGUID = u8sobjectGUID_;
            this.u8sPhoneNumber = u8sPhoneNumber_;
            this.u8sPhoneSecondary = u8sPhoneSecondary_;
            this.u8sGroupLeaderDN = u8sGroupLeaderDN_;
            this.u8sGroupCoLeaderDN = u8sGroupCoLeaderDN_;
            this.iGroupStaticRights = iGroupStaticRights_;
            this.asnGroupRightDetails = asnGroupRightDetails_;
            this.asnGroupLeaderRightDetails = asnGroupLeaderRightDetails_;
            this.listUserDNs = listUserDNs_;
            this.u8sObjectSid = u8sObjectSid_;
            this.iGroupProfileVersion = iGroupProfileVersion_;
            this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /// <summary>
        /// Wraps each plain string and integer in a new ASN.1 object, so iGroupStaticRights2,
        /// u8sSIPURI and u8sMailAddress are always non-null and always encoded from this
        /// constructor; the composite arguments are stored as given.
        /// </summary>
        public AsnGroupProfile(long iEnabled_, string u8sDNPath_, string u8sGroupName_, string u8sobjectGUID_, string u8sPhoneNumber_, string u8sPhoneSecondary_, string u8sGroupLeaderDN_, string u8sGroupCoLeaderDN_, long iGroupStaticRights_, long iGroupStaticRights2_, AsnUserDynamicRights asnGroupRightDetails_, AsnUserDynamicRights asnGroupLeaderRightDetails_, UTF8StringList listUserDNs_, string u8sObjectSid_, long iGroupProfileVersion_, AsnUserPropertyBag asnUserPropertyBag_, string u8sSIPURI_, string u8sMailAddress_, AsnOptionalParameters optionalParams_)
        {
            this.iEnabled = new Asn1Integer(iEnabled_);
            this.u8sDNPath = new Asn1UTF8String(u8sDNPath_);
            this.u8sGroupName = new Asn1UTF8String(u8sGroupName_);
            this.u8sobjectGUID = new Asn1UTF8String(u8sobjectGUID_);
            this.u8sPhoneNumber = new Asn1UTF8String(u8sPhoneNumber_);
            this.u8sPhoneSecondary = new Asn1UTF8String(u8sPhoneSecondary_);
            this.u8sGroupLeaderDN = new Asn1UTF8String(u8sGroupLeaderDN_);
            this.u8sGroupCoLeaderDN = new Asn1UTF8String(u8sGroupCoLeaderDN_);
            this.iGroupStaticRights = new Asn1Integer(iGroupStaticRights_);
            this.iGroupStaticRights2 = new Asn1Integer(iGroupStaticRights2_);
            this.asnGroupRightDetails = asnGroupRightDetails_;
            this.asnGroupLeaderRightDetails = asnGroupLeaderRightDetails_;
            this.listUserDNs = listUserDNs_;
            this.u8sObjectSid = new Asn1UTF8String(u8sObjectSid_);
            this.iGroupProfileVersion = new Asn1Integer(iGroupProfileVersion_);
            this.asnUserPropertyBag = asnUserPropertyBag_;
            this.u8sSIPURI = new Asn1UTF8String(u8sSIPURI_);
            this.u8sMailAddress = new Asn1UTF8String(u8sMailAddress_);
            this.optionalParams = optionalParams_;
            this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /// <summary>
        /// Like the value constructor above but for the required fields only, leaving the optional
        /// ones null.
        /// </summary>
        public AsnGroupProfile(long iEnabled_, string u8sDNPath_, string u8sGroupName_, string u8sobjectGUID_, string u8sPhoneNumber_, string u8sPhoneSecondary_, string u8sGroupLeaderDN_, string u8sGroupCoLeaderDN_, long iGroupStaticRights_, AsnUserDynamicRights asnGroupRightDetails_, AsnUserDynamicRights asnGroupLeaderRightDetails_, UTF8StringList listUserDNs_, string u8sObjectSid_, long iGroupProfileVersion_)
        {
            this.iEnabled = new Asn1Integer(iEnabled_);
            this.u8sDNPath = new Asn1UTF8String(u8sDNPath_);
            this.u8sGroupName = new Asn1UTF8String(u8sGroupName_);
            this.u8sobjectGUID = new Asn1UTF8String(u8sobjectGUID_);
            this.u8sPhoneNumber = new Asn1UTF8String(u8sPhoneNumber_);
            this.u8sPhoneSecondary = new Asn1UTF8String(u8sPhoneSecondary_);
            this.u8sGroupLeaderDN = new Asn1UTF8String(u8sGroupLeaderDN_);
            this.u8sGroupCoLeaderDN = new Asn1UTF8String(u8sGroupCoLeaderDN_);
            this.iGroupStaticRights = new Asn1Integer(iGroupStaticRights_);
            this.asnGroupRightDetails = asnGroupRightDetails_;
            this.asnGroupLeaderRightDetails = asnGroupLeaderRightDetails_;
            this.listUserDNs = listUserDNs_;
            this.u8sObjectSid = new Asn1UTF8String(u8sObjectSid_);
            this.iGroupProfileVersion = new Asn1Integer(iGroupProfileVersion_);
            this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /// <summary>
        /// Resets every field, extElem1 included, to null so that decoding into a reused instance
        /// keeps no optional value from an earlier message.
        /// </summary>
        public void Init()
        {
            this.iEnabled = null;
            this.u8sDNPath = null;
            this.u8sGroupName = null;
            this.u8sobjectGUID = null;
            this.u8sPhoneNumber = null;
            this.u8sPhoneSecondary = null;
            this.u8sGroupLeaderDN = null;
            this.u8sGroupCoLeaderDN = null;
            this.iGroupStaticRights = null;
            this.iGroupStaticRights2 = null;
            this.asnGroupRightDetails = null;
            this.asnGroupLeaderRightDetails = null;
            this.listUserDNs = null;
            this.u8sObjectSid = null;
            this.iGroupProfileVersion = null;
            this.asnUserPropertyBag = null;
            this.u8sSIPURI = null;
            this.u8sMailAddress = null;
            this.optionalParams = null;
            this.extElem1 = null;
        }

        /// <summary>
        /// Reads the SEQUENCE body through a decode context bounded by num_bytes; each MatchElemTag
        /// call checks the next tag and puts that element's length in holder.mValue, which the
        /// field's own Decode then uses.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int num_bytes;
            // With explicit tagging the SEQUENCE tag is matched here and its length returned;
            // otherwise the caller has already matched an implicit tag and passes its length in.
            if (explicitTagging)
            {
                num_bytes = base.MatchTag(buffer, Asn1Tag.SEQUENCE);
            }
            else
            {
                num_bytes = implicitLength;
            }
            // Must run before any field is read, since optional fields are assigned only when
            // their tag is present.
            this.Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, num_bytes);
            IntHolder holder = new IntHolder();
            // The tag arguments are class, form and number: class 0, form 0, number 2 is the
            // universal primitive INTEGER.
            if (!context.MatchElemTag(0, 0, 2, holder, false))
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            this.iEnabled = new Asn1Integer();
            // Universally tagged fields decode with true, while the context-tagged optional fields
            // below pass false because their [n] tag replaces the universal one.
            this.iEnabled.Decode(buffer, true, holder.mValue);
            // A missing string at any of these positions throws at once, so the fields before it
            // are set and the rest stay null.
            if (!context.MatchElemTag(0, 0, 0x0c, holder, false))
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            this.u8sDNPath = new Asn1UTF8String();
            this.u8sDNPath.Decode(buffer, true, holder.mValue);
            if (!context.MatchElemTag(0, 0, 0x0c, holder, false))
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            this.u8sGroupName = new Asn1UTF8String();
            this.u8sGroupName.Decode(buffer, true, holder.mValue);
            if (!context.MatchElemTag(0, 0, 0x0c, holder, false))
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            this.u8sobjectGUID = new Asn1UTF8String();
            this.u8sobjectGUID.Decode(buffer, true, holder.mValue);
            if (!context.MatchElemTag(0, 0, 0x0c, holder, false))
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            this.u8sPhoneNumber = new Asn1UTF8String();
            this.u8sPhoneNumber.Decode(buffer, true, holder.mValue);
            if (!context.MatchElemTag(0, 0, 0x0c, holder, false))
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            this.u8sPhoneSecondary = new Asn1UTF8String();
            this.u8sPhoneSecondary.Decode(buffer, true, holder.mValue);
            if (!context.MatchElemTag(0, 0, 0x0c, holder, false))
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            this.u8sGroupLeaderDN = new Asn1UTF8String();
            this.u8sGroupLeaderDN.Decode(buffer, true, holder.mValue);
            if (!context.MatchElemTag(0, 0, 0x0c, holder, false))
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            this.u8sGroupCoLeaderDN = new Asn1UTF8String();
            this.u8sGroupCoLeaderDN.Decode(buffer, true, holder.mValue);
            if (!context.MatchElemTag(0, 0, 2, holder, false))
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            this.iGroupStaticRights = new Asn1Integer();
            this.iGroupStaticRights.Decode(buffer, true, holder.mValue);
            // Optional element: when the next tag is not context [0] the match returns false,
            // nothing is thrown, and iGroupStaticRights2 stays null from Init.
            if (context.MatchElemTag(0x80, 0, 0, holder, true))
            {
                this.iGroupStaticRights2 = new Asn1Integer();
                this.iGroupStaticRights2.Decode(buffer, false, holder.mValue);
            }
            // Three required elements in a row share the constructed SEQUENCE tag, so only the
            // order asnGroupRightDetails, asnGroupLeaderRightDetails, listUserDNs decides which
            // field each fills.
            if (!context.MatchElemTag(0, 0x20, 0x10, holder, false))
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            this.asnGroupRightDetails = new AsnUserDynamicRights();
            this.asnGroupRightDetails.Decode(buffer, true, holder.mValue);
            if (!context.MatchElemTag(0, 0x20, 0x10, holder, false))
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            this.asnGroupLeaderRightDetails = new AsnUserDynamicRights();
            this.asnGroupLeaderRightDetails.Decode(buffer, true, holder.mValue);
            if (!context.MatchElemTag(0, 0x20, 0x10, holder, false))
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            this.listUserDNs = new UTF8StringList();
            this.listUserDNs.Decode(buffer, true, holder.mValue);
            if (!context.MatchElemTag(0, 0, 0x0c, holder, false))
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // u8sObjectSid and iGroupProfileVersion close the required part; after them only
            // context-tagged or extension elements can follow.
            this.u8sObjectSid = new Asn1UTF8String();
            this.u8sObjectSid.Decode(buffer, true, holder.mValue);
            if (!context.MatchElemTag(0, 0, 2, holder, false))
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            this.iGroupProfileVersion = new Asn1Integer();
            this.iGroupProfileVersion.Decode(buffer, true, holder.mValue);
            // Context [1] in constructed form: class 0x80 plus constructed bit 0x20 plus number 1
            // gives the single tag byte 0xA1.
            if (context.MatchElemTag(0x80, 0x20, 1, holder, true))
            {
                this.asnUserPropertyBag = new AsnUserPropertyBag();
                this.asnUserPropertyBag.Decode(buffer, false, holder.mValue);
                // A length of -9999 marks an indefinite-length element, whose end-of-contents
                // octets are matched here after the nested Decode returns.
                if (holder.mValue == -9999)
                {
                    base.MatchTag(buffer, Asn1Tag.EOC);
                }
            }
            // The optional strings [2] and [3] are primitive, so no end-of-contents check follows
            // them.
            if (context.MatchElemTag(0x80, 0, 2, holder, true))
            {
                this.u8sSIPURI = new Asn1UTF8String();
                this.u8sSIPURI.Decode(buffer, false, holder.mValue);
            }
            if (context.MatchElemTag(0x80, 0, 3, holder, true))
            {
                this.u8sMailAddress = new Asn1UTF8String();
                this.u8sMailAddress.Decode(buffer, false, holder.mValue);
            }
            if (context.MatchElemTag(0x80, 0x20, 4, holder, true))
            {
                this.optionalParams = new AsnOptionalParameters();
                this.optionalParams.Decode(buffer, false, holder.mValue);
                if (holder.mValue == -9999)
                {
                    base.MatchTag(buffer, Asn1Tag.EOC);
                }
            }
            // Bytes left after [4] are taken as extension elements.
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                // Throws if the leftover element carries a tag already used by a known field,
                // since it is then out of order or repeated, for example a further UTF8String 0x0c
                // after the optional fields.
                if (!((((!tag.Equals(0, 0, 2) && !tag.Equals(0, 0, 0x0c)) && (!tag.Equals(0x80, 0, 0) && !tag.Equals(0, 0x20, 0x10))) && ((!tag.Equals(0x80, 0x20, 1) && !tag.Equals(0x80, 0, 2)) && !tag.Equals(0x80, 0, 3))) && !tag.Equals(0x80, 0x20, 4)))
                {
                    throw new Asn1SeqOrderException();
                }
                // Every remaining element up to the end of the context goes into the same
                // open-extension holder.
                this.extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                this.extElem1 = null;
            }
            // Only an explicitly tagged, indefinite-length SEQUENCE has its own end-of-contents
            // octets to consume here; for implicit tagging the caller matches them, as this method
            // does for its nested [1] and [4] elements.
            if (explicitTagging && (num_bytes == -9999))
            {
                base.MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Builds the encoding backwards: each field writes its bytes in front of what the buffer
        /// already holds, so fields are visited from last to first and num totals the SEQUENCE body
        /// length.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int num = 0;
            // Extension elements are written first, so they land at the end of the SEQUENCE where
            // Decode looks for them.
            if (this.extElem1 != null)
            {
                int num2 = this.extElem1.Encode(buffer, false);
                num += num2;
            }
            if (this.optionalParams != null)
            {
                int num3 = this.optionalParams.Encode(buffer, false);
                num += num3;
                // The optional content is written untagged, then prefixed with constructed context
                // tag [4] and its length num3; the header size is added to num too.
                num += buffer.EncodeTagAndLength((short) 0x80, (short) 0x20, 4, num3);
            }
            if (this.u8sMailAddress != null)
            {
                int num4 = this.u8sMailAddress.Encode(buffer, false);
                num += num4;
                // Example: a two-character ASCII address gives num4 = 2, then tag byte 0x83 and
                // length byte 0x02 add 2 more, so num grows by 4.
                num += buffer.EncodeTagAndLength((short) 0x80, (short) 0, 3, num4);
            }
            if (this.u8sSIPURI != null)
            {
                int num5 = this.u8sSIPURI.Encode(buffer, false);
                num += num5;
                num += buffer.EncodeTagAndLength((short) 0x80, (short) 0, 2, num5);
            }
            if (this.asnUserPropertyBag != null)
            {
                int num6 = this.asnUserPropertyBag.Encode(buffer, false);
                num += num6;
                num += buffer.EncodeTagAndLength((short) 0x80, (short) 0x20, 1, num6);
            }
            // Required fields are written with explicitTagging true, each adding its own universal
            // tag and length, and none is checked for null.
            int num7 = this.iGroupProfileVersion.Encode(buffer, true);
            num += num7;
            num7 = this.u8sObjectSid.Encode(buffer, true);
            num += num7;
            num7 = this.listUserDNs.Encode(buffer, true);
            num += num7;
            num7 = this.asnGroupLeaderRightDetails.Encode(buffer, true);
            num += num7;
            num7 = this.asnGroupRightDetails.Encode(buffer, true);
            num += num7;
            // iGroupStaticRights2 lies between iGroupStaticRights and asnGroupRightDetails on the
            // wire, so it is written at this point in the reversed order.
            if (this.iGroupStaticRights2 != null)
            {
                int num8 = this.iGroupStaticRights2.Encode(buffer, false);
                num += num8;
                num += buffer.EncodeTagAndLength((short) 0x80, (short) 0, 0, num8);
            }
            num7 = this.iGroupStaticRights.Encode(buffer, true);
            num += num7;
            num7 = this.u8sGroupCoLeaderDN.Encode(buffer, true);
            num += num7;
            num7 = this.u8sGroupLeaderDN.Encode(buffer, true);
            num += num7;
            num7 = this.u8sPhoneSecondary.Encode(buffer, true);
            num += num7;
            num7 = this.u8sPhoneNumber.Encode(buffer, true);
            num += num7;
            num7 = this.u8sobjectGUID.Encode(buffer, true);
            num += num7;
            num7 = this.u8sGroupName.Encode(buffer, true);
            num += num7;
            num7 = this.u8sDNPath.Encode(buffer, true);
            num += num7;
            num7 = this.iEnabled.Encode(buffer, true);
            num += num7;
            // The SEQUENCE header is prepended last, once num counts every field; with
            // explicitTagging false the caller writes the outer tag.
            if (explicitTagging)
            {
                num += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, num);
            }
            // The count includes the header when one was written, which an enclosing encoder uses
            // as this element's length.
            return num;
        }

        /// <summary>
        /// Writes _varName with an opening brace at _level, each set field under its field name at
        /// _level + 1, then the closing brace; unset fields produce no line.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            // The null checks let Print run on a partly filled or freshly constructed instance.
            if (this.iEnabled != null)
            {
                this.iEnabled.Print(_out, "iEnabled", _level + 1);
            }
            if (this.u8sDNPath != null)
            {
                this.u8sDNPath.Print(_out, "u8sDNPath", _level + 1);
            }
            if (this.u8sGroupName != null)
            {
                this.u8sGroupName.Print(_out, "u8sGroupName", _level + 1);
            }
            if (this.u8sobjectGUID != null)
            {
                this.u8sobjectGUID.Print(_out, "u8sobjectGUID", _level + 1);
            }
            if (this.u8sPhoneNumber != null)
            {
                this.u8sPhoneNumber.Print(_out, "u8sPhoneNumber", _level + 1);
            }
            if (this.u8sPhoneSecondary != null)
            {
                this.u8sPhoneSecondary.Print(_out, "u8sPhoneSecondary", _level + 1);
            }
            if (this.u8sGroupLeaderDN != null)
            {
                this.u8sGroupLeaderDN.Print(_out, "u8sGroupLeaderDN", _level + 1);
            }
            if (this.u8sGroupCoLeaderDN != null)
            {
                this.u8sGroupCoLeaderDN.Print(_out, "u8sGroupCoLeaderDN", _level + 1);
            }
            if (this.iGroupStaticRights != null)
            {
                this.iGroupStaticRights.Print(_out, "iGroupStaticRights", _level + 1);
            }
            if (this.iGroupStaticRights2 != null)
            {
                this.iGroupStaticRights2.Print(_out, "iGroupStaticRights2", _level + 1);
            }
            if (this.asnGroupRightDetails != null)
            {
                this.asnGroupRightDetails.Print(_out, "asnGroupRightDetails", _level + 1);
            }
            if (this.asnGroupLeaderRightDetails != null)
            {
                this.asnGroupLeaderRightDetails.Print(_out, "asnGroupLeaderRightDetails", _level + 1);
            }
            if (this.listUserDNs != null)
            {
                this.listUserDNs.Print(_out, "listUserDNs", _level + 1);
            }
            if (this.u8sObjectSid != null)
            {
                this.u8sObjectSid.Print(_out, "u8sObjectSid", _level + 1);
            }
            if (this.iGroupProfileVersion != null)
            {
                this.iGroupProfileVersion.Print(_out, "iGroupProfileVersion", _level + 1);
            }
            if (this.asnUserPropertyBag != null)
            {
                this.asnUserPropertyBag.Print(_out, "asnUserPropertyBag", _level + 1);
            }
            if (this.u8sSIPURI != null)
            {
                this.u8sSIPURI.Print(_out, "u8sSIPURI", _level + 1);
            }
            if (this.u8sMailAddress != null)
            {
                this.u8sMailAddress.Print(_out, "u8sMailAddress", _level + 1);
            }
            if (this.optionalParams != null)
            {
                this.optionalParams.Print(_out, "optionalParams", _level + 1);
            }
            if (this.extElem1 != null)
            {
                this.extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
