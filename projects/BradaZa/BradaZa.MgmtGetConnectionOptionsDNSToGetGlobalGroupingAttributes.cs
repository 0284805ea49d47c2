/*
 * Maps a set of management request arguments and results to and from BER. Each type is an Asn1Type
 * with public fields, a Decode that reads them from an Asn1BerDecodeBuffer, an Encode that writes
 * them to an Asn1BerEncodeBuffer, and a Print that dumps them as indented text. Most types are a
 * SEQUENCE of one or two required components, followed by an open extension area that collects
 * trailing unknown elements into extElem1. Decode calls Init first, then matches the required
 * components in declared order. Encode writes the extension area first and the first component
 * last, then adds the SEQUENCE tag and length in front.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
    /// <summary>
    /// Result holding one required nested SEQUENCE of connection options plus the open extension
    /// area.
    /// </summary>
    [ComVisible(false)]
    public class AsnMgmtGetConnectionOptionsDNSResult : Asn1Type
    {
        
        /// <summary>
        /// Required. Decode throws Asn1MissingRequiredException when it is absent, and Encode calls
        /// it without a null check, so it must be set before encoding.
        /// </summary>
        public AsnMgmtConnectionOptions listConnectionOptions;
        
        /// <summary>
        /// Holds the unknown trailing elements found after the known components. It is null when
        /// there were none, and then Encode writes nothing for it.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Leaves both fields null, which is the usual state before Decode fills them.
        /// </summary>
        public AsnMgmtGetConnectionOptionsDNSResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetConnectionOptionsDNSResult(AsnMgmtConnectionOptions listConnectionOptions_)
        {
            this.listConnectionOptions = listConnectionOptions_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Decode calls this before reading, so a reused object never keeps values from an earlier
        /// message.
        /// </summary>
        public void Init()
        {
            listConnectionOptions = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging, the outer SEQUENCE tag is matched here and its length is
            // read. Otherwise the caller has already handled the tag and passes the content length
            // in implicitLength.
            int totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            // The context bounds the reads that follow to totalLen, so Expired reports when this
            // SEQUENCE's contents are used up.
            Asn1BerDecodeContext container = new Asn1BerDecodeContext(buffer, totalLen);
            IntHolder lenHolder = new IntHolder();

            // Tag (0, 32, 16) is the BER universal-class, constructed SEQUENCE tag. The required
            // component must be the first element, and its length comes back through lenHolder for
            // the nested Decode.
            if (container.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                listConnectionOptions = new AsnMgmtConnectionOptions();
                listConnectionOptions.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // Anything still left inside the SEQUENCE after the required component belongs to the
            // extension area.
            if (!container.Expired())
            {
                Asn1Tag tempTag = buffer.PeekTag();
                // A second SEQUENCE tag here would be the known component appearing again out of
                // place, so it is rejected rather than taken as an extension.
                if (tempTag.Equals(0, 32, 16))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();

                // Each call consumes one whole element, so the loop stops at the end of the
                // contents.
                while (!container.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
                extElem1 = null;
            // When MatchTag returned -9999, an end-of-contents tag follows the contents and is
            // consumed here. This happens only under explicit tagging, because only then was the
            // opening tag read by this method.
            if (explicitTagging && totalLen == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // The SEQUENCE header is written after its contents, so the buffer fills from the end.
            // Components therefore go in last-to-first, each Encode returning the number of bytes
            // it wrote.
            int totalLen = 0;

            if (extElem1 != null)
            {
                int encLen;
                encLen = extElem1.Encode(buffer, false);
                totalLen += encLen;
            }
            int sublen2;
            // Example: with no extension area and a 10-byte component, totalLen is 10. The
            // explicit header then adds a tag byte and a one-byte length, so the method returns
            // 12.
            sublen2 = listConnectionOptions.Encode(buffer, true);
            totalLen += sublen2;
            // Without explicit tagging only the contents are written, and the caller must add the
            // tag and length.
            if (explicitTagging)
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            return totalLen;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            // Writes the name and an opening brace at the given indent, then each set field one
            // level deeper, then the closing brace. Null fields are skipped, so a fresh object
            // prints as empty braces.
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (listConnectionOptions != null)
                listConnectionOptions.Print(_out, "listConnectionOptions", _level + 1);
            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Same wire shape as the connection options result, with server settings as the required
    /// nested SEQUENCE.
    /// </summary>
    [ComVisible(false)]
    public class AsnMgmtGetCSTAServerSettingsResult : Asn1Type
    {
        
        /// <summary>
        /// Required at decode time and dereferenced unchecked by Encode.
        /// </summary>
        public AsnCSTAServerSettings settings;
        
        public Asn1OpenExt extElem1;

        public AsnMgmtGetCSTAServerSettingsResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetCSTAServerSettingsResult(AsnCSTAServerSettings settings_)
        {
            this.settings = settings_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            settings = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext container = new Asn1BerDecodeContext(buffer, totalLen);
            IntHolder lenHolder = new IntHolder();

            if (container.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                settings = new AsnCSTAServerSettings();
                settings.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (!container.Expired())
            {
                Asn1Tag tempTag = buffer.PeekTag();
                // Rejects the known SEQUENCE tag reappearing where only extension elements may
                // follow.
                if (tempTag.Equals(0, 32, 16))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();

                while (!container.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
                extElem1 = null;
            if (explicitTagging && totalLen == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0;

            if (extElem1 != null)
            {
                int encLen;
                encLen = extElem1.Encode(buffer, false);
                totalLen += encLen;
            }
            int sublen2;
            // Written after the extension area so that it comes first in the output, directly
            // behind the header.
            sublen2 = settings.Encode(buffer, true);
            totalLen += sublen2;
            if (explicitTagging)
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            return totalLen;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (settings != null)
                settings.Print(_out, "settings", _level + 1);
            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Argument with no known components: its SEQUENCE carries only the extension area, so an empty
    /// SEQUENCE is a complete value.
    /// </summary>
    [ComVisible(false)]
    public class AsnMgmtGetCtiServerTypeArgument : Asn1Type
    {
        
        public Asn1OpenExt extElem1;

        public AsnMgmtGetCtiServerTypeArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext container = new Asn1BerDecodeContext(buffer, totalLen);
            IntHolder lenHolder = new IntHolder();

            // Empty contents leave extElem1 null. Otherwise every element goes into the extension
            // area, with no order check because there is no known tag to clash with.
            if (!container.Expired())
            {
                extElem1 = new Asn1OpenExt();

                while (!container.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
                extElem1 = null;
            if (explicitTagging && totalLen == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0;

            if (extElem1 != null)
            {
                int encLen;
                encLen = extElem1.Encode(buffer, false);
                totalLen += encLen;
            }
            // With no extension and explicit tagging, only the header is written: a zero-length
            // SEQUENCE of two bytes.
            if (explicitTagging)
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            return totalLen;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Result with two required primitive components, an enumerated server type followed by an
    /// integer of feature values, then the extension area.
    /// </summary>
    [ComVisible(false)]
    public class AsnMgmtGetCtiServerTypeResult : Asn1Type
    {
        
        public AsnMgmtUCServerType iServerType;
        
        public Asn1Integer iServerFeatures;
        
        public Asn1OpenExt extElem1;

        public AsnMgmtGetCtiServerTypeResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetCtiServerTypeResult(AsnMgmtUCServerType iServerType_, Asn1Integer iServerFeatures_)
        {
            this.iServerType = iServerType_;
            this.iServerFeatures = iServerFeatures_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Convenience form that wraps plain numbers, the int into the enumerated type and the long
        /// into an Asn1Integer.
        /// </summary>
        public AsnMgmtGetCtiServerTypeResult(int iServerType_, long iServerFeatures_)
        {
            this.iServerType = new AsnMgmtUCServerType(iServerType_);
            this.iServerFeatures = new Asn1Integer(iServerFeatures_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            iServerType = null;
            iServerFeatures = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext container = new Asn1BerDecodeContext(buffer, totalLen);
            IntHolder lenHolder = new IntHolder();

            // Tag (0, 0, 10) is the universal primitive ENUMERATED tag. The server type has to
            // come first.
            if (container.MatchElemTag(0, 0, 10, lenHolder, false))
            {
                iServerType = new AsnMgmtUCServerType();
                iServerType.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // Tag (0, 0, 2) is the universal INTEGER tag. It must directly follow the server type,
            // and its absence fails just like the first.
            if (container.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iServerFeatures = new Asn1Integer();
                iServerFeatures.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (!container.Expired())
            {
                Asn1Tag tempTag = buffer.PeekTag();
                // After both components have been read, either known tag means a repeated or
                // misplaced component, not an extension.
                if (tempTag.Equals(0, 0, 10) || tempTag.Equals(0, 0, 2))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();

                while (!container.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
                extElem1 = null;
            if (explicitTagging && totalLen == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0;

            if (extElem1 != null)
            {
                int encLen;
                encLen = extElem1.Encode(buffer, false);
                totalLen += encLen;
            }
            int sublen1;
            // Because writing runs backwards, the features integer is written before the server
            // type. This puts the server type first in the output, matching the order Decode
            // expects.
            sublen1 = iServerFeatures.Encode(buffer, true);
            totalLen += sublen1;
            int sublen2;
            sublen2 = iServerType.Encode(buffer, true);
            totalLen += sublen2;
            if (explicitTagging)
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            return totalLen;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            // Prints the two components in wire order; each is skipped if null.
            if (iServerType != null)
                iServerType.Print(_out, "iServerType", _level + 1);
            if (iServerFeatures != null)
                iServerFeatures.Print(_out, "iServerFeatures", _level + 1);
            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Enumerated result code with two named values. Other values still decode and encode but print
    /// as UNDEFINED.
    /// </summary>
    [ComVisible(false)]
    public class AsnMgmtGetDatabaseManagerSettingsErrorEnum : Asn1Enumerated
    {
        public const int success = 0;
        public const int accessdenied = 1;

        public AsnMgmtGetDatabaseManagerSettingsErrorEnum()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetDatabaseManagerSettingsErrorEnum(int value_) : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // Adds nothing to the base decoding. Callers get the same value in mValue, which
            // ToString maps to a label.
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Passing false makes the base write only the value bytes, so the ENUMERATED tag is
            // added here at most once.
            int totalLen = base.Encode(buffer, false);
            if (explicitTagging)
                totalLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalLen);
            return totalLen;
        }

        public override string ToString()
        {
            // Example: mValue 1 gives accessdenied, while 2 or -1 fall through to UNDEFINED.
            switch (mValue)
            {
                case success:
                    return "success";
                case accessdenied:
                    return "accessdenied";
                default:
                    return "UNDEFINED";
            }
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            // Prints on a single line as name = label, not as a braced block like the SEQUENCE
            // types.
            _out.WriteLine(_varName + " = " + ToString());
        }
    }

    /// <summary>
    /// Result with one required nested SEQUENCE of database manager settings plus the extension
    /// area.
    /// </summary>
    [ComVisible(false)]
    public class AsnMgmtGetDatabaseManagerSettingsResult : Asn1Type
    {
        
        public AsnMgmtDatabaseManagerSettings settings;
        
        public Asn1OpenExt extElem1;

        public AsnMgmtGetDatabaseManagerSettingsResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetDatabaseManagerSettingsResult(AsnMgmtDatabaseManagerSettings settings_)
        {
            this.settings = settings_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            settings = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext container = new Asn1BerDecodeContext(buffer, totalLen);
            IntHolder lenHolder = new IntHolder();

            // The settings SEQUENCE must be the first element. Without it,
            // Asn1MissingRequiredException is thrown before any extension is read.
            if (container.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                settings = new AsnMgmtDatabaseManagerSettings();
                settings.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (!container.Expired())
            {
                Asn1Tag tempTag = buffer.PeekTag();
                // A repeated SEQUENCE tag is an order error, not an extension.
                if (tempTag.Equals(0, 32, 16))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();

                while (!container.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
                extElem1 = null;
            if (explicitTagging && totalLen == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0;

            if (extElem1 != null)
            {
                int encLen;
                encLen = extElem1.Encode(buffer, false);
                totalLen += encLen;
            }
            int sublen2;
            // Must be non-null here, because there is no check before the call.
            sublen2 = settings.Encode(buffer, true);
            totalLen += sublen2;
            if (explicitTagging)
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            return totalLen;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (settings != null)
                settings.Print(_out, "settings", _level + 1);
            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Argument carrying a full settings SEQUENCE. Its wire shape matches the result type that
    /// follows, so only the class chosen tells the two apart.
    /// </summary>
    [ComVisible(false)]
    public class AsnMgmtGetDBManSettingsArgument : Asn1Type
    {
        
        public AsnMgmtDBManSettings settings;
        
        public Asn1OpenExt extElem1;

        public AsnMgmtGetDBManSettingsArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetDBManSettingsArgument(AsnMgmtDBManSettings settings_)
        {
            this.settings = settings_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            settings = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext container = new Asn1BerDecodeContext(buffer, totalLen);
            IntHolder lenHolder = new IntHolder();

            // Same single required SEQUENCE match as the other settings types. The nested type
            // reads its own contents from here.
            if (container.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                settings = new AsnMgmtDBManSettings();
                settings.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (!container.Expired())
            {
                Asn1Tag tempTag = buffer.PeekTag();
                if (tempTag.Equals(0, 32, 16))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();

                while (!container.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
                extElem1 = null;
            if (explicitTagging && totalLen == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0;

            if (extElem1 != null)
            {
                int encLen;
                encLen = extElem1.Encode(buffer, false);
                totalLen += encLen;
            }
            int sublen2;
            // Encoded after the extension area so that it appears first in the output.
            sublen2 = settings.Encode(buffer, true);
            totalLen += sublen2;
            if (explicitTagging)
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            return totalLen;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (settings != null)
                settings.Print(_out, "settings", _level + 1);
            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Result counterpart of the argument above, with the same settings component and extension
    /// handling.
    /// </summary>
    [ComVisible(false)]
    public class AsnMgmtGetDBManSettingsResult : Asn1Type
    {
        
        public AsnMgmtDBManSettings settings;
        
        public Asn1OpenExt extElem1;

        public AsnMgmtGetDBManSettingsResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetDBManSettingsResult(AsnMgmtDBManSettings settings_)
        {
            this.settings = settings_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            settings = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext container = new Asn1BerDecodeContext(buffer, totalLen);
            IntHolder lenHolder = new IntHolder();

            if (container.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                settings = new AsnMgmtDBManSettings();
                settings.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (!container.Expired())
            {
                Asn1Tag tempTag = buffer.PeekTag();
                // Rejects the known SEQUENCE tag reappearing after the required component.
                if (tempTag.Equals(0, 32, 16))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();

                while (!container.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
                extElem1 = null;
            if (explicitTagging && totalLen == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0;

            if (extElem1 != null)
            {
                int encLen;
                encLen = extElem1.Encode(buffer, false);
                totalLen += encLen;
            }
            int sublen2;
            // Required. Encoding fails unless settings was set or decoded beforehand.
            sublen2 = settings.Encode(buffer, true);
            totalLen += sublen2;
            if (explicitTagging)
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            return totalLen;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (settings != null)
                settings.Print(_out, "settings", _level + 1);
            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Result whose single required component is a UTF-8 string rather than a nested SEQUENCE.
    /// </summary>
    [ComVisible(false)]
    public class AsnMgmtGetGlobalGroupingAttributesResult : Asn1Type
    {
        
        public Asn1UTF8String u8sGroupingAttributeSetGlobal;
        
        public Asn1OpenExt extElem1;

        public AsnMgmtGetGlobalGroupingAttributesResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetGlobalGroupingAttributesResult(Asn1UTF8String u8sGroupingAttributeSetGlobal_)
        {
            this.u8sGroupingAttributeSetGlobal = u8sGroupingAttributeSetGlobal_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps a plain string in an Asn1UTF8String so callers need not build the wrapper.
        /// </summary>
        public AsnMgmtGetGlobalGroupingAttributesResult(string u8sGroupingAttributeSetGlobal_)
        {
            this.u8sGroupingAttributeSetGlobal = new Asn1UTF8String(u8sGroupingAttributeSetGlobal_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            u8sGroupingAttributeSetGlobal = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext container = new Asn1BerDecodeContext(buffer, totalLen);
            IntHolder lenHolder = new IntHolder();

            // Tag (0, 0, 12) is the universal primitive UTF8String tag, which must be the first
            // element.
            if (container.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sGroupingAttributeSetGlobal = new Asn1UTF8String();
                u8sGroupingAttributeSetGlobal.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (!container.Expired())
            {
                Asn1Tag tempTag = buffer.PeekTag();
                // A second string tag after the required one is treated as out of order rather
                // than as an extension.
                if (tempTag.Equals(0, 0, 12))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();

                while (!container.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
                extElem1 = null;
            if (explicitTagging && totalLen == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0;

            if (extElem1 != null)
            {
                int encLen;
                encLen = extElem1.Encode(buffer, false);
                totalLen += encLen;
            }
            int sublen1;
            // Encoded with its own tag after the extension area, so it lands right after the
            // SEQUENCE header. It must be non-null.
            sublen1 = u8sGroupingAttributeSetGlobal.Encode(buffer, true);
            totalLen += sublen1;
            if (explicitTagging)
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            return totalLen;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            // Prints the string component one level deeper, then the extension area if present.
            if (u8sGroupingAttributeSetGlobal != null)
                u8sGroupingAttributeSetGlobal.Print(_out, "u8sGroupingAttributeSetGlobal", _level + 1);
            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
