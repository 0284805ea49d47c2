/*
 * Encodes and decodes four BER SEQUENCE types and one SEQUENCE OF for management configuration
 * data: a server list entry, a settings record, a status record, a status-changed argument that
 * wraps one status, and a list of statuses. Each SEQUENCE type's Decode clears its fields with
 * Init, then reads its required components in a fixed order by universal tag. It gathers any
 * trailing unknown components into an open extension and rejects a repeated root tag. Encode
 * writes the same components from last to first and returns the byte count, adding the SEQUENCE
 * header only under explicit tagging. The argument and list types nest the status type by calling
 * its Decode, Encode and Print directly.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    /// <summary>
    /// Server list entry: a required UTF8String followed by a required BOOLEAN, with room for
    /// extension components after them.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtConfigurationManagerServerListItem : Asn1Type
    {
        public Asn1UTF8String serverListItem;
        public Asn1Boolean bRedisHeartbeat;
        /// <summary>
        /// Holds every component found after the root fields during Decode and is null when there
        /// were none; Encode writes it only when it is non-null.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Leaves all fields null; they must be set, or filled by Decode, before Encode is called,
        /// because Encode dereferences each required field.
        /// </summary>
        public AsnMgmtConfigurationManagerServerListItem()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtConfigurationManagerServerListItem(Asn1UTF8String serverListItem_, Asn1Boolean bRedisHeartbeat_)
        {
            serverListItem = serverListItem_;
            bRedisHeartbeat = bRedisHeartbeat_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps the plain values; extElem1 stays null, so Encode emits no extension.
        /// </summary>
        public AsnMgmtConfigurationManagerServerListItem(string serverListItem_, bool bRedisHeartbeat_)
        {
            serverListItem = new Asn1UTF8String(serverListItem_);
            bRedisHeartbeat = new Asn1Boolean(bRedisHeartbeat_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Nulls every field, including extElem1, so Decode never leaves values from an earlier
        /// decode on a reused object.
        /// </summary>
        public void Init()
        {
            serverListItem = null;
            bRedisHeartbeat = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging the SEQUENCE tag and its length are read here; otherwise the
            // caller has already consumed the tag and supplies the content length.
            int decodeLength = (explicitTagging) ? MatchTag(buffer,
				   Asn1Tag.SEQUENCE) : implicitLength;
            
            // Init runs only after the header is read, so a failed header check leaves the object
            // untouched, while a later failure leaves the fields decoded so far still set.
            Init();

            // The context is used to tell when the content of this SEQUENCE has been consumed,
            // which ends the extension loop below.
            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, decodeLength);

            IntHolder l = new IntHolder();
            // Tag 12 is UTF8String. The next tag is only tested here and its length is reported in
            // l. The component's own Decode is called with explicit tagging, so it reads the tag
            // and length itself and ignores l.mValue.
            bool ret = context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, l, false);
            if (ret)
            {
                serverListItem = new Asn1UTF8String(); serverListItem.Decode(buffer, true, l.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // Tag 1 is BOOLEAN; a missing flag is an error just like a missing name, because both
            // root components are required.
            ret = context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 1, l, false);
            if (ret)
            {
                bRedisHeartbeat = new Asn1Boolean(); bRedisHeartbeat.Decode(buffer, true, l.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // Anything left in the SEQUENCE after the root components is treated as extension
            // content.
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                // A root tag here means a component is repeated or out of order, e.g. a second
                // BOOLEAN after the first; this is rejected rather than taken as an extension.
                if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12) ||
                    tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 1))
                    throw new Asn1SeqOrderException();

                extElem1 = new Asn1OpenExt();
                // Every remaining component, whatever its tag, is appended to the single open
                // extension until the content is used up.
                while (!context.Expired()) { extElem1.DecodeComponent(buffer); }
            }
            else { extElem1 = null; };

            // When an explicit MatchTag returned -9999, the content is closed by an
            // end-of-contents marker, which must be consumed so that the caller's position lands
            // after this value.
            if (explicitTagging && decodeLength == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        /// <summary>
        /// Components are written from last to first, and the SEQUENCE header after them, so the
        /// buffer fills from the end and the bytes come out in declaration order. Example: name
        /// "ab" takes 2+2=4 bytes and true takes 3, so the content is 7 bytes and explicit tagging
        /// adds a 2-byte header, for a return value of 9.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int encodedLength = 0;
            int sizeHolder;

            // The extension is written first because it follows the root fields on the wire.
            if (extElem1 != null) { sizeHolder = extElem1.Encode(buffer, false); encodedLength += sizeHolder; };
            sizeHolder = bRedisHeartbeat.Encode(buffer, true); encodedLength += sizeHolder;
            sizeHolder = serverListItem.Encode(buffer, true); encodedLength += sizeHolder;

            // Without explicit tagging only the content length is returned, and the caller adds
            // its own tag.
            if (explicitTagging) { encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength); };

            return encodedLength;
        }

        /// <summary>
        /// Prints one line per non-null field, nested one level deeper inside braces; fields left
        /// null by construction or a partial decode are skipped instead of failing.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (serverListItem != null) { serverListItem.Print(_out, "serverListItem", _level + 1); };
            if (bRedisHeartbeat != null) { bRedisHeartbeat.Print(_out, "bRedisHeartbeat", _level + 1); };
            if (extElem1 != null) { extElem1.Print(_out, "extElem1", _level + 1); };
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}


namespace BradaZa
{
    /// <summary>
    /// Settings record: a BOOLEAN, a SEQUENCE-tagged property list and two UTF8Strings, all
    /// required and read in this order.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtConfigurationManagerSettings : Asn1Type
    {
        public Asn1Boolean bRemoteDBUse;
        public AsnStringPairList mapRemoteDBProperties;
        public Asn1UTF8String u8sHomeServerName;
        public Asn1UTF8String u8sHomeServerVersion;
        public Asn1OpenExt extElem1;

        public AsnMgmtConfigurationManagerSettings()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtConfigurationManagerSettings(Asn1Boolean bRemoteDBUse_, AsnStringPairList mapRemoteDBProperties_, Asn1UTF8String u8sHomeServerName_, Asn1UTF8String u8sHomeServerVersion_)
        {
            bRemoteDBUse = bRemoteDBUse_;
            mapRemoteDBProperties = mapRemoteDBProperties_;
            u8sHomeServerName = u8sHomeServerName_;
            u8sHomeServerVersion = u8sHomeServerVersion_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// The property list is stored as passed, so the caller and this object share the same list
        /// instance.
        /// </summary>
        public AsnMgmtConfigurationManagerSettings(bool bRemoteDBUse_, AsnStringPairList mapRemoteDBProperties_, string u8sHomeServerName_, string u8sHomeServerVersion_)
        {
            bRemoteDBUse = new Asn1Boolean(bRemoteDBUse_);
            mapRemoteDBProperties = mapRemoteDBProperties_;
            u8sHomeServerName = new Asn1UTF8String(u8sHomeServerName_);
            u8sHomeServerVersion = new Asn1UTF8String(u8sHomeServerVersion_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            bRemoteDBUse = null;
            mapRemoteDBProperties = null;
            u8sHomeServerName = null;
            u8sHomeServerVersion = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int decodeLength = (explicitTagging) ? MatchTag(buffer,
				   Asn1Tag.SEQUENCE) : implicitLength;
            
            Init();

            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, decodeLength);

            IntHolder l = new IntHolder();
            bool ret = context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 1, l, false);
            if (ret)
            {
                bRemoteDBUse = new Asn1Boolean(); bRemoteDBUse.Decode(buffer, true, l.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // Constructed tag 16 is SEQUENCE, the tag the property list must carry; its content is
            // decoded by AsnStringPairList.
            ret = context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, l, false);
            if (ret)
            {
                mapRemoteDBProperties = new AsnStringPairList(); mapRemoteDBProperties.Decode(buffer, true, l.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            ret = context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, l, false);
            if (ret)
            {
                u8sHomeServerName = new Asn1UTF8String(); u8sHomeServerName.Decode(buffer, true, l.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // This has the same tag as the name, so only position tells the two strings apart; a
            // SEQUENCE holding just one string fails here with a missing-required error.
            ret = context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, l, false);
            if (ret)
            {
                u8sHomeServerVersion = new Asn1UTF8String(); u8sHomeServerVersion.Decode(buffer, true, l.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                // Any root tag (BOOLEAN, SEQUENCE or UTF8String) after the four root fields is an
                // order error; for example, a third UTF8String is rejected rather than kept as an
                // extension.
                if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 1) ||
                    tag.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16) ||
                    tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12))
                    throw new Asn1SeqOrderException();

                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) { extElem1.DecodeComponent(buffer); }
            }
            else { extElem1 = null; };

            if (explicitTagging && decodeLength == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        /// <summary>
        /// Encodes in reverse order, with version before name, list and flag, to match the
        /// back-to-front buffer; reordering these lines would change the byte order on the wire.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int encodedLength = 0;
            int sizeHolder;

            if (extElem1 != null) { sizeHolder = extElem1.Encode(buffer, false); encodedLength += sizeHolder; };
            sizeHolder = u8sHomeServerVersion.Encode(buffer, true); encodedLength += sizeHolder;
            sizeHolder = u8sHomeServerName.Encode(buffer, true); encodedLength += sizeHolder;
            sizeHolder = mapRemoteDBProperties.Encode(buffer, true); encodedLength += sizeHolder;
            sizeHolder = bRemoteDBUse.Encode(buffer, true); encodedLength += sizeHolder;

            if (explicitTagging) { encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength); };

            return encodedLength;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (bRemoteDBUse != null) { bRemoteDBUse.Print(_out, "bRemoteDBUse", _level + 1); };
            if (mapRemoteDBProperties != null) { mapRemoteDBProperties.Print(_out, "mapRemoteDBProperties", _level + 1); };
            if (u8sHomeServerName != null) { u8sHomeServerName.Print(_out, "u8sHomeServerName", _level + 1); };
            if (u8sHomeServerVersion != null) { u8sHomeServerVersion.Print(_out, "u8sHomeServerVersion", _level + 1); };
            if (extElem1 != null) { extElem1.Print(_out, "extElem1", _level + 1); };
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}


namespace BradaZa
{
    /// <summary>
    /// Status record: four required BOOLEAN flags followed by a required UTF8String error text.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtConfigurationManagerStatus : Asn1Type
    {
        public Asn1Boolean bRemoteDBEnabled;
        public Asn1Boolean bRemoteDBConnected;
        public Asn1Boolean bRemoteDBInitiallyFullSynced;
        public Asn1Boolean bRemoteDBEmpty;
        public Asn1UTF8String u8sRemoteDBLastError;
        public Asn1OpenExt extElem1;

        public AsnMgmtConfigurationManagerStatus()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtConfigurationManagerStatus(Asn1Boolean bRemoteDBEnabled_, Asn1Boolean bRemoteDBConnected_, Asn1Boolean bRemoteDBInitiallyFullSynced_, Asn1Boolean bRemoteDBEmpty_, Asn1UTF8String u8sRemoteDBLastError_)
        {
            bRemoteDBEnabled = bRemoteDBEnabled_;
            bRemoteDBConnected = bRemoteDBConnected_;
            bRemoteDBInitiallyFullSynced = bRemoteDBInitiallyFullSynced_;
            bRemoteDBEmpty = bRemoteDBEmpty_;
            u8sRemoteDBLastError = u8sRemoteDBLastError_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Encode always writes u8sRemoteDBLastError, so it must hold a value even when there is no
        /// error to report.
        /// </summary>
        public AsnMgmtConfigurationManagerStatus(bool bRemoteDBEnabled_, bool bRemoteDBConnected_, bool bRemoteDBInitiallyFullSynced_, bool bRemoteDBEmpty_, string u8sRemoteDBLastError_)
        {
            bRemoteDBEnabled = new Asn1Boolean(bRemoteDBEnabled_);
            bRemoteDBConnected = new Asn1Boolean(bRemoteDBConnected_);
            bRemoteDBInitiallyFullSynced = new Asn1Boolean(bRemoteDBInitiallyFullSynced_);
            bRemoteDBEmpty = new Asn1Boolean(bRemoteDBEmpty_);
            u8sRemoteDBLastError = new Asn1UTF8String(u8sRemoteDBLastError_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            bRemoteDBEnabled = null;
            bRemoteDBConnected = null;
            bRemoteDBInitiallyFullSynced = null;
            bRemoteDBEmpty = null;
            u8sRemoteDBLastError = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int decodeLength = (explicitTagging) ? MatchTag(buffer,
				   Asn1Tag.SEQUENCE) : implicitLength;
            
            Init();

            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, decodeLength);

            IntHolder l = new IntHolder();
            // The four flags share tag 1 and are assigned purely by position: enabled, connected,
            // initially synced, then empty.
            bool ret = context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 1, l, false);
            if (ret)
            {
                bRemoteDBEnabled = new Asn1Boolean(); bRemoteDBEnabled.Decode(buffer, true, l.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            ret = context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 1, l, false);
            if (ret)
            {
                bRemoteDBConnected = new Asn1Boolean(); bRemoteDBConnected.Decode(buffer, true, l.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            ret = context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 1, l, false);
            if (ret)
            {
                bRemoteDBInitiallyFullSynced = new Asn1Boolean(); bRemoteDBInitiallyFullSynced.Decode(buffer, true, l.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            ret = context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 1, l, false);
            if (ret)
            {
                bRemoteDBEmpty = new Asn1Boolean(); bRemoteDBEmpty.Decode(buffer, true, l.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // A SEQUENCE that ends after the flags throws here, since the error text is not
            // optional.
            ret = context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, l, false);
            if (ret)
            {
                u8sRemoteDBLastError = new Asn1UTF8String(); u8sRemoteDBLastError.Decode(buffer, true, l.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                // A repeated BOOLEAN or UTF8String after the root fields is an order error; other
                // tags become extension content.
                if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 1) ||
                    tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12))
                    throw new Asn1SeqOrderException();

                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) { extElem1.DecodeComponent(buffer); }
            }
            else { extElem1 = null; };

            if (explicitTagging && decodeLength == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        /// <summary>
        /// Writes the text first and the enabled flag last so that enabled leads on the wire.
        /// Example: four flags at 3 bytes each plus an empty string at 2 bytes make 14 content
        /// bytes, and explicit tagging adds 2 for a return value of 16.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int encodedLength = 0;
            int sizeHolder;

            if (extElem1 != null) { sizeHolder = extElem1.Encode(buffer, false); encodedLength += sizeHolder; };
            sizeHolder = u8sRemoteDBLastError.Encode(buffer, true); encodedLength += sizeHolder;
            sizeHolder = bRemoteDBEmpty.Encode(buffer, true); encodedLength += sizeHolder;
            sizeHolder = bRemoteDBInitiallyFullSynced.Encode(buffer, true); encodedLength += sizeHolder;
            sizeHolder = bRemoteDBConnected.Encode(buffer, true); encodedLength += sizeHolder;
            sizeHolder = bRemoteDBEnabled.Encode(buffer, true); encodedLength += sizeHolder;

            if (explicitTagging) { encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength); };

            return encodedLength;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (bRemoteDBEnabled != null) { bRemoteDBEnabled.Print(_out, "bRemoteDBEnabled", _level + 1); };
            if (bRemoteDBConnected != null) { bRemoteDBConnected.Print(_out, "bRemoteDBConnected", _level + 1); };
            if (bRemoteDBInitiallyFullSynced != null) { bRemoteDBInitiallyFullSynced.Print(_out, "bRemoteDBInitiallyFullSynced", _level + 1); };
            if (bRemoteDBEmpty != null) { bRemoteDBEmpty.Print(_out, "bRemoteDBEmpty", _level + 1); };
            if (u8sRemoteDBLastError != null) { u8sRemoteDBLastError.Print(_out, "u8sRemoteDBLastError", _level + 1); };
            if (extElem1 != null) { extElem1.Print(_out, "extElem1", _level + 1); };
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}


namespace BradaZa
{
    /// <summary>
    /// Argument carrying one required status record, plus any extension components that follow it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtConfigurationManagerStatusChangedArgument : Asn1Type
    {
        public AsnMgmtConfigurationManagerStatus status;
        public Asn1OpenExt extElem1;

        public AsnMgmtConfigurationManagerStatusChangedArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtConfigurationManagerStatusChangedArgument(AsnMgmtConfigurationManagerStatus status_)
        {
            status = status_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            status = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int decodeLength = (explicitTagging) ? MatchTag(buffer,
				   Asn1Tag.SEQUENCE) : implicitLength;
            
            Init();

            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, decodeLength);

            IntHolder l = new IntHolder();
            // The nested status is a SEQUENCE (constructed tag 16); its Decode reads that tag and
            // its length, then the status's own fields.
            bool ret = context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, l, false);
            if (ret)
            {
                status = new AsnMgmtConfigurationManagerStatus(); status.Decode(buffer, true, l.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                // A second SEQUENCE-tagged status after the first is an order error, not an
                // extension.
                if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16))
                    throw new Asn1SeqOrderException();

                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) { extElem1.DecodeComponent(buffer); }
            }
            else { extElem1 = null; };

            if (explicitTagging && decodeLength == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int encodedLength = 0;
            int sizeHolder;

            if (extElem1 != null) { sizeHolder = extElem1.Encode(buffer, false); encodedLength += sizeHolder; };
            // status must be set before encoding; it is written as a full tagged SEQUENCE inside
            // this one.
            sizeHolder = status.Encode(buffer, true); encodedLength += sizeHolder;

            if (explicitTagging) { encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength); };

            return encodedLength;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (status != null) { status.Print(_out, "status", _level + 1); };
            if (extElem1 != null) { extElem1.Print(_out, "extElem1", _level + 1); };
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}


namespace BradaZa
{
    /// <summary>
    /// SEQUENCE OF status records, held in a plain array.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtConfigurationManagerStatusList : Asn1Type
    {
        public AsnMgmtConfigurationManagerStatus[] elements;

        public AsnMgmtConfigurationManagerStatusList()
        {
            // elements starts null, and Encode reads elements.Length, so the list must be given an
            // array before it is encoded.
            elements = null;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Allocates numRecords empty slots; every slot must be filled before Encode, because
        /// Encode encodes each element.
        /// </summary>
        public AsnMgmtConfigurationManagerStatusList(int numRecords)
        {
            elements = new AsnMgmtConfigurationManagerStatus[numRecords];
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtConfigurationManagerStatusList(AsnMgmtConfigurationManagerStatus[] elements_)
        {
            elements = elements_;
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Reads status records until the content is used up, then replaces elements with a new
        /// array; an empty SEQUENCE OF yields a zero-length array, not null.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int decodeLength = (explicitTagging) ? MatchTag(buffer,
				   Asn1Tag.SEQUENCE) : implicitLength;
            
            // Records are gathered in an ArrayList because their count is only known once the
            // content ends.
            System.Collections.ArrayList root1 = new System.Collections.ArrayList();
            
            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, decodeLength);

            // Zero is passed as the implicit length because each element is decoded with explicit
            // tagging and reads its own length from its SEQUENCE header.
            int l = 0;
            while (!context.Expired())
            {
                AsnMgmtConfigurationManagerStatus elem1 = new AsnMgmtConfigurationManagerStatus();
                elem1.Decode(buffer, true, l);
                root1.Add(elem1);
            }
            // Asn1Util.ToArray copies the collected records into the typed array in decode order.
            elements = new AsnMgmtConfigurationManagerStatus[root1.Count]; Asn1Util.ToArray(root1, elements);
        
            if (explicitTagging && decodeLength == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int encodedLength = 0; 

            // Elements are encoded from last to first so that the back-to-front buffer leaves them
            // in index order; with three records, index 2 is written first and ends up last on the
            // wire.
            for (int i1 = elements.Length - 1; i1 >= 0; i1--)
            {
                int sizeHolder = elements[i1].Encode(buffer, true);
                encodedLength += sizeHolder;
            }
            if (explicitTagging) { encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength); };

            return encodedLength;
        }

        /// <summary>
        /// Prints each element at the caller's level under names such as status[0] and status[1],
        /// with no surrounding braces; a null array prints nothing.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            if (elements != null)
            {
                for (int i1 = 0; i1 < elements.Length; i1++)
                {
                    string _varName2 = _varName + "[" + i1.ToString() + "]"; elements[i1].Print(_out, _varName2, _level);
                }
            }
        }
    }
}
