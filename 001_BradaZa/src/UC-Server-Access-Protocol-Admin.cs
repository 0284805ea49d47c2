/*
 * Defines four BER message types from an ASN.1 schema: a user-manager settings result, a
 * user-token request argument, and two token results, one with a UTF-8 token and one with an
 * octet-string token. Each type maps one SEQUENCE onto public fields. Decode reads the outer
 * SEQUENCE header and clears the fields with Init. It then matches each root element's tag in
 * schema order, throws when a required element is absent, and gathers any trailing elements into
 * an open extension holder. Encode walks the fields in reverse, totals the bytes written and adds
 * the SEQUENCE header last. BER needs a header to come before the contents whose length it states.
 * Print writes an indented tree of the fields that are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using IxmeRen;
using NLog;

namespace BradaZa
{

    /*
     AsnGetUserManagerSettingsResult ::= SEQUENCE
     {
    iSelectedUMMode     INTEGER,
    iUMSecurity     INTEGER,
    iUMSelfInstall INTEGER,
    bAutoBindFirstLine BOOLEAN,
    bAutoBindSecondLine BOOLEAN,
    iPhoneNumberPreformatFormat    INTEGER,
    bLDAPBaseAttributeWriteBackEnabled    BOOLEAN,
    u8slistPresenceDomain    UTF8StringList,
    ...
     }
 */
    public class AsnGetUserManagerSettingsResult : Asn1Type
    {
        /// <summary>
        /// The fields down to u8slistPresenceDomain are required. Decode throws if any of them is
        /// missing, and Encode uses them without a null check, so all eight must be set before
        /// encoding.
        /// </summary>
        public Asn1Integer iSelectedUMMode;
        public Asn1Integer iUMSecurity;
        public Asn1Integer iUMSelfInstall;
        public Asn1Boolean bAutoBindFirstLine;
        public Asn1Boolean bAutoBindSecondLine;
        public Asn1Integer iPhoneNumberPreformatFormat;
        public Asn1Boolean bLDAPBaseAttributeWriteBackEnabled;
        public UTF8StringList u8slistPresenceDomain;
        /// <summary>
        /// This field is optional. Decode fills it only when a second constructed SEQUENCE follows
        /// u8slistPresenceDomain, and Encode skips it when it is null.
        /// </summary>
        public AsnOptionalParameters optionalParams;

        /// <summary>
        /// Holds any elements found after the known ones, so they are written back out on a later
        /// Encode; it is null when nothing trailed the root elements.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Leaves every field null. This suits Decode, which fills them, but calling Encode on this
        /// state would reach a null required field.
        /// </summary>
        public AsnGetUserManagerSettingsResult()
        {
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /// <summary>
        /// Stores the given ASN.1 objects directly in the fields, so the caller and this instance
        /// share them.
        /// </summary>
        public AsnGetUserManagerSettingsResult(Asn1Integer iSelectedUMMode_, Asn1Integer iUMSecurity_, Asn1Integer iUMSelfInstall_, Asn1Boolean bAutoBindFirstLine_, Asn1Boolean bAutoBindSecondLine_, Asn1Integer iPhoneNumberPreformatFormat_, Asn1Boolean bLDAPBaseAttributeWriteBackEnabled_, UTF8StringList u8slistPresenceDomain_, AsnOptionalParameters optionalParams_)
        {
            iSelectedUMMode = iSelectedUMMode_;
            iUMSecurity = iUMSecurity_;
            iUMSelfInstall = iUMSelfInstall_;
            bAutoBindFirstLine = bAutoBindFirstLine_;
            bAutoBindSecondLine = bAutoBindSecondLine_;
            iPhoneNumberPreformatFormat = iPhoneNumberPreformatFormat_;
            bLDAPBaseAttributeWriteBackEnabled = bLDAPBaseAttributeWriteBackEnabled_;
            u8slistPresenceDomain = u8slistPresenceDomain_;
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }
        /// <summary>
        /// Same as the previous constructor, but optionalParams stays null, so Encode leaves that
        /// element out.
        /// </summary>
        public AsnGetUserManagerSettingsResult(Asn1Integer iSelectedUMMode_, Asn1Integer iUMSecurity_, Asn1Integer iUMSelfInstall_, Asn1Boolean bAutoBindFirstLine_, Asn1Boolean bAutoBindSecondLine_, Asn1Integer iPhoneNumberPreformatFormat_, Asn1Boolean bLDAPBaseAttributeWriteBackEnabled_, UTF8StringList u8slistPresenceDomain_)
        {
            iSelectedUMMode = iSelectedUMMode_;
            iUMSecurity = iUMSecurity_;
            iUMSelfInstall = iUMSelfInstall_;
            bAutoBindFirstLine = bAutoBindFirstLine_;
            bAutoBindSecondLine = bAutoBindSecondLine_;
            iPhoneNumberPreformatFormat = iPhoneNumberPreformatFormat_;
            bLDAPBaseAttributeWriteBackEnabled = bLDAPBaseAttributeWriteBackEnabled_;
            u8slistPresenceDomain = u8slistPresenceDomain_;
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }
        /// <summary>
        /// Wraps plain values in runtime types; for example, 2 becomes new Asn1Integer(2) and true
        /// becomes an Asn1Boolean. The list and the optional parameters are stored as passed.
        /// </summary>
        public AsnGetUserManagerSettingsResult(long iSelectedUMMode_, long iUMSecurity_, long iUMSelfInstall_, bool bAutoBindFirstLine_, bool bAutoBindSecondLine_, long iPhoneNumberPreformatFormat_, bool bLDAPBaseAttributeWriteBackEnabled_, UTF8StringList u8slistPresenceDomain_, AsnOptionalParameters optionalParams_)
        {
            iSelectedUMMode = new Asn1Integer(iSelectedUMMode_);
            iUMSecurity = new Asn1Integer(iUMSecurity_);
            iUMSelfInstall = new Asn1Integer(iUMSelfInstall_);
            bAutoBindFirstLine = new Asn1Boolean(bAutoBindFirstLine_);
            bAutoBindSecondLine = new Asn1Boolean(bAutoBindSecondLine_);
            iPhoneNumberPreformatFormat = new Asn1Integer(iPhoneNumberPreformatFormat_);
            bLDAPBaseAttributeWriteBackEnabled = new Asn1Boolean(bLDAPBaseAttributeWriteBackEnabled_);
            u8slistPresenceDomain = u8slistPresenceDomain_;
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }
        /// <summary>
        /// Plain-value form without optional parameters; optionalParams stays null and is not
        /// encoded.
        /// </summary>
        public AsnGetUserManagerSettingsResult(long iSelectedUMMode_, long iUMSecurity_, long iUMSelfInstall_, bool bAutoBindFirstLine_, bool bAutoBindSecondLine_, long iPhoneNumberPreformatFormat_, bool bLDAPBaseAttributeWriteBackEnabled_, UTF8StringList u8slistPresenceDomain_)
        {
            iSelectedUMMode = new Asn1Integer(iSelectedUMMode_);
            iUMSecurity = new Asn1Integer(iUMSecurity_);
            iUMSelfInstall = new Asn1Integer(iUMSelfInstall_);
            bAutoBindFirstLine = new Asn1Boolean(bAutoBindFirstLine_);
            bAutoBindSecondLine = new Asn1Boolean(bAutoBindSecondLine_);
            iPhoneNumberPreformatFormat = new Asn1Integer(iPhoneNumberPreformatFormat_);
            bLDAPBaseAttributeWriteBackEnabled = new Asn1Boolean(bLDAPBaseAttributeWriteBackEnabled_);
            u8slistPresenceDomain = u8slistPresenceDomain_;
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }
        /// <summary>
        /// Clears every field, extElem1 included, so an instance that is reused keeps nothing from
        /// an earlier decode. Without this, an optional element or extension absent from the new
        /// data would keep its old value.
        /// </summary>
        public void Init()
        {

            iSelectedUMMode = null;
            iUMSecurity = null;
            iUMSelfInstall = null;
            bAutoBindFirstLine = null;
            bAutoBindSecondLine = null;
            iPhoneNumberPreformatFormat = null;
            bLDAPBaseAttributeWriteBackEnabled = null;
            u8slistPresenceDomain = null;
            optionalParams = null;
            extElem1 = null;
        }
        /// <summary>
        /// Reads the elements strictly in schema order. Each MatchElemTag tests the next tag inside
        /// the sequence's bounds and puts that element's length in lenHolder for the element's own
        /// Decode.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer  buffer, bool explicitTagging, int implicitLength)
        {
            int expLen;
            // With explicitTagging, the universal SEQUENCE header is read here and its length is
            // used; otherwise an enclosing type has already read the tag and passes the length in.
            expLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Init must come after the header is read and before any element is filled.
            Init();
            // The context limits the element reads to expLen bytes, which is the limit Expired
            // checks below.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, expLen);
            IntHolder lenHolder = new IntHolder();
            // Tag triples are class, form and number: (0,0,2) is universal primitive INTEGER and
            // (0,0,1) is BOOLEAN. A mismatch on a required element throws
            // Asn1MissingRequiredException; the decoder never skips ahead.
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iSelectedUMMode = new Asn1Integer();
                iSelectedUMMode.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);



            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iUMSecurity = new Asn1Integer();
                iUMSecurity.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);



            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iUMSelfInstall = new Asn1Integer();
                iUMSelfInstall.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);



            if (context.MatchElemTag(0, 0, 1, lenHolder, false))
            {
                bAutoBindFirstLine = new Asn1Boolean();
                bAutoBindFirstLine.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);



            if (context.MatchElemTag(0, 0, 1, lenHolder, false))
            {
                bAutoBindSecondLine = new Asn1Boolean();
                bAutoBindSecondLine.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);



            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iPhoneNumberPreformatFormat = new Asn1Integer();
                iPhoneNumberPreformatFormat.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);



            if (context.MatchElemTag(0, 0, 1, lenHolder, false))
            {
                bLDAPBaseAttributeWriteBackEnabled = new Asn1Boolean();
                bLDAPBaseAttributeWriteBackEnabled.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);



            // (0,32,16) is a universal constructed SEQUENCE. This list and optionalParams carry
            // the same tag, so position alone decides which is which: the first SEQUENCE after the
            // booleans and integers goes to u8slistPresenceDomain, and a second one goes to
            // optionalParams.
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                u8slistPresenceDomain = new UTF8StringList();
                u8slistPresenceDomain.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);



            // There is no else branch: when the next tag is not a SEQUENCE, or the contents have
            // ended, optionalParams stays null.
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, true, lenHolder.mValue);
            }

            // Bytes left in the sequence after the root elements are either extensions or root
            // elements in the wrong place.
            if (context.Expired() == false)
            {
                Asn1Tag tag = buffer.PeekTag();

                // A leftover INTEGER, BOOLEAN or SEQUENCE tag can only be a root element that is
                // out of order or repeated, such as a third SEQUENCE after optionalParams. It is
                // rejected here; it is not taken as an extension.
                if ((tag.Equals(0, 0, 2)) || (tag.Equals(0, 0, 1)) || (tag.Equals(0, 32, 16)))
                {
                    throw new Asn1SeqOrderException();
                }


                // Each remaining component is added to the holder, one DecodeComponent call per
                // element, until the context's length is used up.
                extElem1 = new Asn1OpenExt();

                while (context.Expired() == false)
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            // When the outer length came back as -9999, the sequence closes with an
            // end-of-contents tag and has no byte count. That tag is matched here so the buffer
            // position ends after this sequence.
            if (explicitTagging && expLen == -9999)
            {
                MatchTag(buffer, (Asn1Tag.EOC));
            }
        }

        /// <summary>
        /// Returns the number of bytes written. Elements are encoded last to first, extElem1 first
        /// and iSelectedUMMode last, and each header is written after its contents, so the finished
        /// output reads in schema order.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int codedLength;

            // Because they are encoded first, extensions end up last in the output, after
            // optionalParams, where Decode collected them.
            if (extElem1 != null)
            {
                codedLength = extElem1.Encode(buffer, false);
                totalLength += codedLength;

            }

            // Skipped when null, which is the state the constructors without optionalParams leave
            // it in.
            if (optionalParams != null)
            {
                codedLength = optionalParams.Encode(buffer, true);
                totalLength += codedLength;

            }

            // Required elements have no null check here, so a NullReferenceException from this
            // block means one of them was never set.
            codedLength = u8slistPresenceDomain.Encode(buffer, true);
            totalLength += codedLength;


            codedLength = bLDAPBaseAttributeWriteBackEnabled.Encode(buffer, true);
            totalLength += codedLength;


            codedLength = iPhoneNumberPreformatFormat.Encode(buffer, true);
            totalLength += codedLength;


            codedLength = bAutoBindSecondLine.Encode(buffer, true);
            totalLength += codedLength;


            codedLength = bAutoBindFirstLine.Encode(buffer, true);
            totalLength += codedLength;


            codedLength = iUMSelfInstall.Encode(buffer, true);
            totalLength += codedLength;


            codedLength = iUMSecurity.Encode(buffer, true);
            totalLength += codedLength;


            // Each required element is encoded with its own universal tag. For example,
            // iSelectedUMMode of 5 becomes 02 01 05, adding three bytes to totalLength.
            codedLength = iSelectedUMMode.Encode(buffer, true);
            totalLength += codedLength;




            // The SEQUENCE header is added only when explicitly tagged, and it covers totalLength
            // bytes. For example, 30 bytes of contents gain the header 30 1E, and 32 is returned.
            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);

            }

            return totalLength;

        }
        /// <summary>
        /// Writes _varName and an opening brace at _level, then each set field one level deeper
        /// under its schema name, then the closing brace. Null fields are skipped, so a partly
        /// filled object still prints.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (iSelectedUMMode != null) iSelectedUMMode.Print(_out, "iSelectedUMMode", _level + 1);

            if (iUMSecurity != null) iUMSecurity.Print(_out, "iUMSecurity", _level + 1);

            if (iUMSelfInstall != null) iUMSelfInstall.Print(_out, "iUMSelfInstall", _level + 1);

            if (bAutoBindFirstLine != null) bAutoBindFirstLine.Print(_out, "bAutoBindFirstLine", _level + 1);

            if (bAutoBindSecondLine != null) bAutoBindSecondLine.Print(_out, "bAutoBindSecondLine", _level + 1);

            if (iPhoneNumberPreformatFormat != null) iPhoneNumberPreformatFormat.Print(_out, "iPhoneNumberPreformatFormat", _level + 1);

            if (bLDAPBaseAttributeWriteBackEnabled != null) bLDAPBaseAttributeWriteBackEnabled.Print(_out, "bLDAPBaseAttributeWriteBackEnabled", _level + 1);

            if (u8slistPresenceDomain != null) u8slistPresenceDomain.Print(_out, "u8slistPresenceDomain", _level + 1);

            if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);

            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }

    }


/*
    AsnGetUserTokenArgument ::= SEQUENCE
     {
    iType   [0] INTEGER OPTIONAL,
    iTTL    [1] INTEGER OPTIONAL,
    lstServiceType  [2] UTF8StringList OPTIONAL,
    lstProfileAttributes    [3] AsnProfileAttributeList OPTIONAL,
    adminLogin [4] AsnAdminLogin OPTIONAL,
    ...
     }
 */
    public class AsnGetUserTokenArgument : Asn1Type
    {
        /// <summary>
        /// All five elements are optional and context-tagged [0] to [4], so any of them may be
        /// null; Encode and Print skip the null ones.
        /// </summary>
        public Asn1Integer iType;
        public Asn1Integer iTTL;
        public UTF8StringList lstServiceType;
        public AsnProfileAttributeList lstProfileAttributes;
        public AsnAdminLogin adminLogin;

        public Asn1OpenExt extElem1;

        /// <summary>
        /// Each constructor of this type uses the key from _UC_Server_Access_Protocol_AuthValues,
        /// not the Admin values used by the settings result.
        /// </summary>
        public AsnGetUserTokenArgument()
        {
            SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }

        public AsnGetUserTokenArgument(Asn1Integer iType_, Asn1Integer iTTL_, UTF8StringList lstServiceType_, AsnProfileAttributeList lstProfileAttributes_, AsnAdminLogin adminLogin_)
        {
            iType = iType_;
            iTTL = iTTL_;
            lstServiceType = lstServiceType_;
            lstProfileAttributes = lstProfileAttributes_;
            adminLogin = adminLogin_;
            SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }
        /// <summary>
        /// Wraps iType_ and iTTL_ in new Asn1Integer objects, so this form always sets both. To
        /// leave them out, use the other constructor and pass null.
        /// </summary>
        public AsnGetUserTokenArgument(long iType_, long iTTL_, UTF8StringList lstServiceType_, AsnProfileAttributeList lstProfileAttributes_, AsnAdminLogin adminLogin_)
        {
            iType = new Asn1Integer(iType_);
            iTTL = new Asn1Integer(iTTL_);
            lstServiceType = lstServiceType_;
            lstProfileAttributes = lstProfileAttributes_;
            adminLogin = adminLogin_;
            SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }
        /// <summary>
        /// Resets every field to null before a decode, so an element absent from new input does not
        /// keep a value from an earlier one.
        /// </summary>
        public void Init()
        {

            iType = null;
            iTTL = null;
            lstServiceType = null;
            lstProfileAttributes = null;
            adminLogin = null;
            extElem1 = null;
        }
        /// <summary>
        /// Every element is optional, so there is no missing-required error. A failed MatchElemTag
        /// leaves its field null, and the next tag is tried at the same position.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer  buffer, bool explicitTagging, int implicitLength)
        {
            int expLen, elmtLen;
            expLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, expLen);
            IntHolder lenHolder = new IntHolder();
            // 0x80 is the context-specific class, so (0x80,0,0) is [0], primitive. Decode gets
            // explicitTagging false because the context tag takes the place of INTEGER's universal
            // tag, and lenHolder supplies the contents length.
            if (context.MatchElemTag(0x80, 0, 0, lenHolder, true))
            {
                iType = new Asn1Integer();
                iType.Decode(buffer, false, lenHolder.mValue);
            }
            if (context.MatchElemTag(0x80, 0, 1, lenHolder, true))
            {
                iTTL = new Asn1Integer();
                iTTL.Decode(buffer, false, lenHolder.mValue);
            }
            // Form 32 marks a constructed encoding, which the list and sequence elements [2] to
            // [4] use.
            if (context.MatchElemTag(0x80, 32, 2, lenHolder, true))
            {
                lstServiceType = new UTF8StringList();
                lstServiceType.Decode(buffer, false, elmtLen = lenHolder.mValue);
                // elmtLen keeps the length passed to Decode. When it is -9999, the element closes
                // with an end-of-contents tag, which is matched here after its contents.
                if (elmtLen == -9999)
                {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }
            if (context.MatchElemTag(0x80, 32, 3, lenHolder, true))
            {
                lstProfileAttributes = new AsnProfileAttributeList();
                lstProfileAttributes.Decode(buffer, false, elmtLen = lenHolder.mValue);
                if (elmtLen == -9999)
                {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }
            if (context.MatchElemTag(0x80, 32, 4, lenHolder, true))
            {
                adminLogin = new AsnAdminLogin();
                adminLogin.Decode(buffer, false, elmtLen = lenHolder.mValue);
                if (elmtLen == -9999)
                {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }

            // As in the settings result, leftover bytes are either extensions or root elements out
            // of order.
            if (context.Expired() == false)
            {
                Asn1Tag tag = buffer.PeekTag();

                // 128 is the same context class as 0x80. Any leftover [0] to [4] tag breaks the
                // ascending order, for example [1] after [3], and raises Asn1SeqOrderException.
                if ((tag.Equals(128, 0, 0)) || (tag.Equals(128, 0, 1)) || (tag.Equals(128, 32, 2)) || (tag.Equals(128, 32, 3)) || (tag.Equals(128, 32, 4)))
                {
                    throw new Asn1SeqOrderException();
                }


                extElem1 = new Asn1OpenExt();

                while (context.Expired() == false)
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            if (explicitTagging && expLen == -9999)
            {
                MatchTag(buffer, (Asn1Tag.EOC));
            }
        }

        /// <summary>
        /// Writes the elements that are set, from [4] down to [0]. Each is written as contents
        /// followed by its context tag and length, and the total byte count is returned.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int codedLength;

            if (extElem1 != null)
            {
                codedLength = extElem1.Encode(buffer, false);
                totalLength += codedLength;

            }




            // The contents are encoded without their own SEQUENCE header, and the [4] constructed
            // header then wraps them; both lengths go into totalLength.
            if (adminLogin != null)
            {
                codedLength = adminLogin.Encode(buffer, false); //context-specific, constructed classes
                totalLength += codedLength;
                totalLength += buffer.EncodeTagAndLength(128, 32, 4, codedLength);
            }


            if (lstProfileAttributes != null)
            {
                codedLength = lstProfileAttributes.Encode(buffer, false); //context-specific, constructed classes
                totalLength += codedLength;
                totalLength += buffer.EncodeTagAndLength(128, 32, 3, codedLength);
            }


            if (lstServiceType != null)
            {
                codedLength = lstServiceType.Encode(buffer, false); //context-specific, constructed classes
                totalLength += codedLength;
                totalLength += buffer.EncodeTagAndLength(128, 32, 2, codedLength);
            }


            if (iTTL != null)
            {
                // Example: an iTTL of 300 needs two content bytes, 01 2C, and the header 81 02
                // adds two more, so four bytes are counted.
                codedLength = iTTL.Encode(buffer, false); //context-specific, primitive classes
                totalLength += codedLength;
                totalLength += buffer.EncodeTagAndLength(128, 0, 1, codedLength);
            }


            if (iType != null)
            {
                codedLength = iType.Encode(buffer, false); //context-specific, primitive classes
                totalLength += codedLength;
                totalLength += buffer.EncodeTagAndLength(128, 0, 0, codedLength);
            }




            // If no element and no extension is set, the contents are empty and the explicit
            // header 30 00 is all that is written.
            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);

            }

            return totalLength;

        }
        /// <summary>
        /// Prints each set element one level deeper than the braces, in schema order, and skips
        /// null ones.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (iType != null) iType.Print(_out, "iType", _level + 1);

            if (iTTL != null) iTTL.Print(_out, "iTTL", _level + 1);

            if (lstServiceType != null) lstServiceType.Print(_out, "lstServiceType", _level + 1);

            if (lstProfileAttributes != null) lstProfileAttributes.Print(_out, "lstProfileAttributes", _level + 1);

            if (adminLogin != null) adminLogin.Print(_out, "adminLogin", _level + 1);

            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }

    }


/*
    AsnGetUserTokenExResult ::= SEQUENCE
     {
    sToken  UTF8String,
    ...
     }
 */
    public class AsnGetUserTokenExResult : Asn1Type
    {
        /// <summary>
        /// Required UTF8String token: Decode throws if it is absent and Encode uses it without a
        /// null check, so it must be set before encoding.
        /// </summary>
        public Asn1UTF8String sToken;

        public Asn1OpenExt extElem1;

        public AsnGetUserTokenExResult()
        {
            SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }

        public AsnGetUserTokenExResult(Asn1UTF8String sToken_)
        {
            sToken = sToken_;
            SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }
        /// <summary>
        /// Wraps a .NET string in a new Asn1UTF8String.
        /// </summary>
        public AsnGetUserTokenExResult(string sToken_)
        {
            sToken = new Asn1UTF8String(sToken_);
            SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }
        public void Init()
        {

            sToken = null;
            extElem1 = null;
        }
        /// <summary>
        /// The first element must be a universal UTF8String, tag (0,0,12); anything else at that
        /// position throws Asn1MissingRequiredException.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer  buffer, bool explicitTagging, int implicitLength)
        {
            int expLen;
            expLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, expLen);
            IntHolder lenHolder = new IntHolder();
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                sToken = new Asn1UTF8String();
                sToken.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);


            if (context.Expired() == false)
            {
                Asn1Tag tag = buffer.PeekTag();

                // A second UTF8String after the token counts as a repeated root element and is
                // rejected; it is not kept as an extension.
                if (tag.Equals(0, 0, 12))
                {
                    throw new Asn1SeqOrderException();
                }


                extElem1 = new Asn1OpenExt();

                while (context.Expired() == false)
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            if (explicitTagging && expLen == -9999)
            {
                MatchTag(buffer, (Asn1Tag.EOC));
            }
        }

        /// <summary>
        /// Encodes extensions, then the token, then the optional SEQUENCE header, in the same
        /// reverse order as the other types.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int codedLength;

            if (extElem1 != null)
            {
                codedLength = extElem1.Encode(buffer, false);
                totalLength += codedLength;

            }



            // The token is untagged in the schema, so it is encoded with its own universal
            // UTF8String tag.
            codedLength = sToken.Encode(buffer, true);
            totalLength += codedLength;




            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);

            }

            return totalLength;

        }
        /// <summary>
        /// Prints the token and any extensions between braces, one level deeper, and skips null
        /// fields.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (sToken != null) sToken.Print(_out, "sToken", _level + 1);

            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }

    }


/*
    AsnGetUserTokenResult ::= SEQUENCE
     {
    sToken  OCTET STRING,
    ...
     }
 */
    public class AsnGetUserTokenResult : Asn1Type
    {
        /// <summary>
        /// Same layout as the UTF-8 result, but here the token is raw bytes held as an OCTET
        /// STRING, universal tag (0,0,4).
        /// </summary>
        public Asn1OctetString sToken;

        public Asn1OpenExt extElem1;

        public AsnGetUserTokenResult()
        {
            SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }

        public AsnGetUserTokenResult(Asn1OctetString sToken_)
        {
            sToken = sToken_;
            SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }
        /// <summary>
        /// Wraps the byte array in a new Asn1OctetString.
        /// </summary>
        public AsnGetUserTokenResult(byte[] sToken_)
        {
            sToken = new Asn1OctetString(sToken_);
            SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }
        public void Init()
        {

            sToken = null;
            extElem1 = null;
        }
        /// <summary>
        /// Same flow as the other decoders: read the header, clear the fields, require the token,
        /// then collect extensions.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer  buffer, bool explicitTagging, int implicitLength)
        {
            int expLen;
            expLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, expLen);
            IntHolder lenHolder = new IntHolder();
            if (context.MatchElemTag(0, 0, 4, lenHolder, false))
            {
                sToken = new Asn1OctetString();
                sToken.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);


            if (context.Expired() == false)
            {
                Asn1Tag tag = buffer.PeekTag();

                // A second OCTET STRING after the token is treated as a repeated root element and
                // raises Asn1SeqOrderException.
                if (tag.Equals(0, 0, 4))
                {
                    throw new Asn1SeqOrderException();
                }


                extElem1 = new Asn1OpenExt();

                while (context.Expired() == false)
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            if (explicitTagging && expLen == -9999)
            {
                MatchTag(buffer, (Asn1Tag.EOC));
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int codedLength;

            if (extElem1 != null)
            {
                codedLength = extElem1.Encode(buffer, false);
                totalLength += codedLength;

            }



            // Required element with no null check, so sToken must be set before Encode.
            codedLength = sToken.Encode(buffer, true);
            totalLength += codedLength;




            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);

            }

            return totalLength;

        }
        /// <summary>
        /// Prints the token and any extensions between braces; null fields are skipped.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (sToken != null) sToken.Print(_out, "sToken", _level + 1);

            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");

        }
    }
}
