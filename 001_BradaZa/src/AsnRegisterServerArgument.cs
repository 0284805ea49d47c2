/*
 * Holds the arguments of a server registration as an extensible ASN.1 SEQUENCE and converts it to
 * and from BER. Constructors fill the fields either from runtime wrapper objects or from plain
 * longs and strings, and each one sets the same runtime key. Decode first resets every field
 * through Init. It then reads eight required components in a fixed order, two optional
 * context-tagged strings, and any trailing unknown components into extElem1. Encode writes the
 * same components in reverse order because its buffer is filled back to front, and Print dumps the
 * non-null fields as an indented tree.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

    public class AsnRegisterServerArgument : Asn1Type
    {

        /// <summary>
        /// The components from iVersion through iInterfaceVersion are required. Decode throws if
        /// any is absent, and Encode dereferences them without a null check, so all eight must be
        /// set before encoding.
        /// </summary>
        public Asn1Integer iVersion;
        public Asn1UTF8String u8sVersion;
        public Asn1UTF8String u8sServerName;
        public Asn1UTF8String u8sServerID;
        public Asn1UTF8String u8sServerPassword;
        public UTF8StringList presenceDomains;
        public Asn1UTF8String u8sSystemID;
        public Asn1Integer iInterfaceVersion;
        /// <summary>
        /// Optional, and carried under the context-specific implicit tags [0] and [1]. A null value
        /// is left out of the encoding.
        /// </summary>
        public Asn1UTF8String u8sJWTPublicKey;
        public Asn1UTF8String u8sHardwareID;
        /// <summary>
        /// Collects any components that follow the known ones, so elements unknown to this schema
        /// survive a decode and re-encode. It is null when none were present.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnRegisterServerArgument() 
        {
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public AsnRegisterServerArgument(Asn1Integer iVersion_, Asn1UTF8String u8sVersion_, Asn1UTF8String u8sServerName_, Asn1UTF8String u8sServerID_, Asn1UTF8String u8sServerPassword_, UTF8StringList presenceDomains_, Asn1UTF8String u8sSystemID_, Asn1Integer iInterfaceVersion_, Asn1UTF8String u8sJWTPublicKey_, Asn1UTF8String u8sHardwareID_)
        {
            iVersion = iVersion_;
            u8sVersion = u8sVersion_;
            u8sServerName = u8sServerName_;
            u8sServerID = u8sServerID_;
            u8sServerPassword = u8sServerPassword_;
            presenceDomains = presenceDomains_;
            u8sSystemID = u8sSystemID_;
            iInterfaceVersion = iInterfaceVersion_;
            u8sJWTPublicKey = u8sJWTPublicKey_;
            u8sHardwareID = u8sHardwareID_;
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// Leaves u8sJWTPublicKey and u8sHardwareID null, so Encode omits both optional elements.
        /// </summary>
        public AsnRegisterServerArgument(Asn1Integer iVersion_, Asn1UTF8String u8sVersion_, Asn1UTF8String u8sServerName_, Asn1UTF8String u8sServerID_, Asn1UTF8String u8sServerPassword_, UTF8StringList presenceDomains_, Asn1UTF8String u8sSystemID_, Asn1Integer iInterfaceVersion_)
        {
            iVersion = iVersion_;
            u8sVersion = u8sVersion_;
            u8sServerName = u8sServerName_;
            u8sServerID = u8sServerID_;
            u8sServerPassword = u8sServerPassword_;
            presenceDomains = presenceDomains_;
            u8sSystemID = u8sSystemID_;
            iInterfaceVersion = iInterfaceVersion_;
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// Wraps each plain value in a new runtime object. presenceDomains is assigned as given and
        /// must already be a populated list.
        /// </summary>
        public AsnRegisterServerArgument(long iVersion_, string u8sVersion_, string u8sServerName_, string u8sServerID_, string u8sServerPassword_, UTF8StringList presenceDomains_, string u8sSystemID_, long iInterfaceVersion_, string u8sJWTPublicKey_, string u8sHardwareID_)
        {
            iVersion = new Asn1Integer(iVersion_);
            u8sVersion = new Asn1UTF8String(u8sVersion_);
            u8sServerName = new Asn1UTF8String(u8sServerName_);
            u8sServerID = new Asn1UTF8String(u8sServerID_);
            u8sServerPassword = new Asn1UTF8String(u8sServerPassword_);
            presenceDomains = presenceDomains_;
            u8sSystemID = new Asn1UTF8String(u8sSystemID_);
            iInterfaceVersion = new Asn1Integer(iInterfaceVersion_);
            u8sJWTPublicKey = new Asn1UTF8String(u8sJWTPublicKey_);
            u8sHardwareID = new Asn1UTF8String(u8sHardwareID_);
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public AsnRegisterServerArgument(long iVersion_, string u8sVersion_, string u8sServerName_, string u8sServerID_, string u8sServerPassword_, UTF8StringList presenceDomains_, string u8sSystemID_, long iInterfaceVersion_)
        {
            iVersion = new Asn1Integer(iVersion_);
            u8sVersion = new Asn1UTF8String(u8sVersion_);
            u8sServerName = new Asn1UTF8String(u8sServerName_);
            u8sServerID = new Asn1UTF8String(u8sServerID_);
            u8sServerPassword = new Asn1UTF8String(u8sServerPassword_);
            presenceDomains = presenceDomains_;
            u8sSystemID = new Asn1UTF8String(u8sSystemID_);
            iInterfaceVersion = new Asn1Integer(iInterfaceVersion_);
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// Clears every field, including the optional ones and extElem1. Decode calls it first so
        /// that a reused instance cannot keep values from an earlier message in fields the new one
        /// lacks.
        /// </summary>
        public void Init()
        {
            iVersion = null;
            u8sVersion = null;
            u8sServerName = null;
            u8sServerID = null;
            u8sServerPassword = null;
            presenceDomains = null;
            u8sSystemID = null;
            iInterfaceVersion = null;
            u8sJWTPublicKey = null;
            u8sHardwareID = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging, the outer SEQUENCE tag is matched here and its length taken;
            // otherwise the caller has already read the tag and passes the length in. The length
            // may be UNKNOWN_LENGTH for the indefinite form, which the EOC check at the end
            // handles.
            int llen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            // The context bounds decoding to this SEQUENCE's content, so MatchElemTag and Expired
            // stop at its end instead of running into the following data.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, llen);
            IntHolder ldecInfo = new IntHolder();

            // Arguments are tag class, form and number: (0, 0, 2) is universal primitive INTEGER,
            // and (0, 0, 12) below is UTF8String. These checks follow the wire order, so a
            // component in the wrong place fails its match and raises
            // Asn1MissingRequiredException.
            if (context.MatchElemTag(0, 0, 2, ldecInfo, false))
            {
                iVersion = new Asn1Integer();
                iVersion.Decode(buffer, true, ldecInfo.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 12, ldecInfo, false))
            {
                u8sVersion = new Asn1UTF8String();
                u8sVersion.Decode(buffer, true, ldecInfo.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 12, ldecInfo, false))
            {
                u8sServerName = new Asn1UTF8String();
                u8sServerName.Decode(buffer, true, ldecInfo.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 12, ldecInfo, false))
            {
                u8sServerID = new Asn1UTF8String();
                u8sServerID.Decode(buffer, true, ldecInfo.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 12, ldecInfo, false))
            {
                u8sServerPassword = new Asn1UTF8String();
                u8sServerPassword.Decode(buffer, true, ldecInfo.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // (0, 32, 16) is a universal constructed SEQUENCE, the encoding of the list itself.
            if (context.MatchElemTag(0, 32, 16, ldecInfo, false))
            {
                presenceDomains = new UTF8StringList();
                presenceDomains.Decode(buffer, true, ldecInfo.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 12, ldecInfo, false))
            {
                u8sSystemID = new Asn1UTF8String();
                u8sSystemID.Decode(buffer, true, ldecInfo.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 2, ldecInfo, false))
            {
                iInterfaceVersion = new Asn1Integer();
                iInterfaceVersion.Decode(buffer, true, ldecInfo.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Class 128 is context-specific, so this matches [0]; the last argument marks the tag
            // as implicit. The content is decoded with explicitTagging false because no UTF8String
            // tag is on the wire. A failed match is not an error, since the field is optional.
            if (context.MatchElemTag(128, 0, 0, ldecInfo, true))
            {
                u8sJWTPublicKey = new Asn1UTF8String();
                u8sJWTPublicKey.Decode(buffer, false, ldecInfo.mValue);
            }

            if (context.MatchElemTag(128, 0, 1, ldecInfo, true))
            {
                u8sHardwareID = new Asn1UTF8String();
                u8sHardwareID.Decode(buffer, false, ldecInfo.mValue);
            }

            // Any content left over is treated as extension data. If the next tag belongs to a
            // root component, that component is out of order or repeated, so Asn1SeqOrderException
            // is raised. For example, a second INTEGER right after iInterfaceVersion, with no
            // optional elements, ends up here.
            if (!context.Expired())
            {
                Asn1Tag ltag = buffer.PeekTag();
                if (ltag.Equals(0, 0, 2) || ltag.Equals(0, 0, 12) || ltag.Equals(0, 32, 16) || ltag.Equals(128, 0, 0) || ltag.Equals(128, 0, 1))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
                extElem1 = null;
            // An indefinite-length outer SEQUENCE ends with an end-of-contents marker. It must be
            // consumed here, or the caller would read it as the next element.
            if (explicitTagging && llen == UNKNOWN_LENGTH)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// The encode buffer grows from the end toward the start, so components are written last to
        /// first and each tag and length is written after its content. Returns the number of bytes
        /// this call added.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLen = 0;
            int len;
            // Extension data is written first so that it ends up after all known components in the
            // output.
            if (extElem1 != null)
            {
                len = extElem1.Encode(buffer, false);
                totalEncodedLen += len;
            }
            if (u8sHardwareID != null)
            {
                len = u8sHardwareID.Encode(buffer, false);
                totalEncodedLen += len;
                // Puts the context-specific primitive [1] tag in place of the UTF8String tag. For
                // a 5-byte string in short form this adds a one-byte tag and a one-byte length, so
                // the running total grows by 7.
                totalEncodedLen += buffer.EncodeTagAndLength(128, 0, 1, len);
            }
            if (u8sJWTPublicKey != null)
            {
                len = u8sJWTPublicKey.Encode(buffer, false);
                totalEncodedLen += len;
                totalEncodedLen += buffer.EncodeTagAndLength(128, 0, 0, len);
            }
            // Required components carry their own universal tags and are written in the reverse of
            // the Decode order.
            len = iInterfaceVersion.Encode(buffer, true);
            totalEncodedLen += len;
            len = u8sSystemID.Encode(buffer, true);
            totalEncodedLen += len;
            len = presenceDomains.Encode(buffer, true);
            totalEncodedLen += len;
            len = u8sServerPassword.Encode(buffer, true);
            totalEncodedLen += len;
            len = u8sServerID.Encode(buffer, true);
            totalEncodedLen += len;
            len = u8sServerName.Encode(buffer, true);
            totalEncodedLen += len;
            len = u8sVersion.Encode(buffer, true);
            totalEncodedLen += len;
            len = iVersion.Encode(buffer, true);
            totalEncodedLen += len;
            // The SEQUENCE tag is added around the whole content only with explicit tagging. With
            // false, the caller wraps totalEncodedLen bytes in its own tag.
            if (explicitTagging)
            {
                totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
            }
            return totalEncodedLen;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            // Null fields are skipped, so an instance without optional elements prints only what
            // is present. Nested values are indented one level deeper.
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (iVersion != null) iVersion.Print(_out, "iVersion", _level + 1);
            if (u8sVersion != null) u8sVersion.Print(_out, "u8sVersion", _level + 1);
            if (u8sServerName != null) u8sServerName.Print(_out, "u8sServerName", _level + 1);
            if (u8sServerID != null) u8sServerID.Print(_out, "u8sServerID", _level + 1);
            if (u8sServerPassword != null) u8sServerPassword.Print(_out, "u8sServerPassword", _level + 1);
            if (presenceDomains != null) presenceDomains.Print(_out, "presenceDomains", _level + 1);
            if (u8sSystemID != null) u8sSystemID.Print(_out, "u8sSystemID", _level + 1);
            if (iInterfaceVersion != null) iInterfaceVersion.Print(_out, "iInterfaceVersion", _level + 1);
            if (u8sJWTPublicKey != null) u8sJWTPublicKey.Print(_out, "u8sJWTPublicKey", _level + 1);
            if (u8sHardwareID != null) u8sHardwareID.Print(_out, "u8sHardwareID", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
