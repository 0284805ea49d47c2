/*
 * Encodes, decodes and prints several SEQUENCE message bodies under BER, each holding at most one
 * required component followed by an open extension container. Decode first reads the outer tag or
 * takes the caller's length, then clears the object with Init. It decodes the required component
 * inside a length-bounded context and gathers everything left into extElem1. Encode runs the other
 * way: extElem1 first, then the required component, then the outer tag and length, since the
 * buffer is filled back to front. Every constructor sets the shared runtime key from
 * _UC_Server_Access_Protocol_ManagementValues, and Print writes an indented, brace-delimited text
 * dump.
 */
using System;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    /// <summary>
    /// A SEQUENCE with one required component, certificateDetailsList, followed by zero or more
    /// extension components that Decode collects into extElem1 so that Encode can write them back.
    /// </summary>
    [ComVisible(false)]
    public class AsnMgmtGetAvailableCertificatesResult : Asn1Type
    {
        // Fields
        public AsnSSLCertificateDetailsList certificateDetailsList;
        /// <summary>
        /// Holds every component found after the required one. It is null when the SEQUENCE had
        /// nothing more, and Encode and Print then skip it.
        /// </summary>
        public Asn1OpenExt extElem1;

        // Constructor
        public AsnMgmtGetAvailableCertificatesResult()
        {
            // The parameterless constructor leaves both fields null, and certificateDetailsList
            // must be assigned before Encode, which dereferences it without a check.
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetAvailableCertificatesResult(AsnSSLCertificateDetailsList certificateDetailsList_)
        {
            certificateDetailsList = certificateDetailsList_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Clears both fields so a reused instance carries nothing over from an earlier Decode.
        /// Decode calls it after the outer length is read, so a decode that throws partway leaves
        /// only the parts read so far.
        /// </summary>
        public void Init()
        {
            certificateDetailsList = null;
            extElem1 = null;
        }

        // Decode
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicitTagging the SEQUENCE tag is matched here and its length returned, which
            // may be INDEFLEN. Otherwise the caller has already consumed the tag and passes the
            // content length in implicitLength.
            int llen = explicitTagging ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            // Bounds reading to this SEQUENCE's content, so Expired reports when its llen bytes
            // are used up rather than the end of the whole buffer.
            Asn1BerDecodeContext con = new Asn1BerDecodeContext(buffer, llen);
            IntHolder lenHolder = new IntHolder();

            // Decode required element: certificateDetailsList
            bool bMatch = con.MatchElemTag(0, 32, 16, lenHolder, false);
            // The tag tested is universal class, constructed, number 16, which is the BER SEQUENCE
            // tag. A first component with any other tag throws Asn1MissingRequiredException.
            if (bMatch)
            {
                certificateDetailsList = new AsnSSLCertificateDetailsList();
                // Decoded with explicitTagging true, so the list reads its own tag and length from
                // the buffer.
                certificateDetailsList.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // Decode open extension elements if present
            if (!con.Expired())
            {
                // Peeks rather than reads, so the same tag is still there for DecodeComponent
                // afterwards.
                Asn1Tag lookAheadT = buffer.PeekTag();
                // A second SEQUENCE-tagged component right after the required one is rejected with
                // Asn1SeqOrderException instead of being stored, so only components with other
                // tags reach extElem1.
                if (lookAheadT.Equals(0, 32, 16))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                // Each DecodeComponent call consumes one whole component, and the loop stops once
                // the content bytes counted by the context are exhausted.
                while (!con.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else extElem1 = null;

            // Match end-of-contents marker for indefinite length encodings
            if (explicitTagging && llen == Asn1Status.INDEFLEN)
                MatchTag(buffer, Asn1Tag.EOC);
        } //Decode

        // Encode
        public override int Encode(Asn1BerEncodeBuffer buffer,
                                    bool explicitTagging)
        {
            // Counts every byte written for this SEQUENCE. The count becomes the content length
            // given to EncodeTagAndLength and is also the return value.
            int totallen = 0;
            int enclen;

            // Encode extension element1    if non-null
            if (extElem1 != null) 
            {
                // Written before the required list because the buffer grows toward the front. The
                // extensions therefore come after the list in the output, in the order Decode
                // expects.
                enclen = extElem1.Encode(buffer, false);
                totallen += enclen;
            }

            // Encode certificateDetailsList
            enclen = certificateDetailsList.Encode(buffer, true);
            // For example, a list that encodes to 10 bytes with no extensions leaves totallen at
            // 10 here.
            totallen += enclen;

            // With explicit tagging, a SEQUENCE tag and a definite length are written in front of
            // the content. For 10 content bytes that is one tag byte and one short-form length
            // byte, so 12 is returned. Without it, only the content length is returned and the
            // caller writes its own tag.
            if (explicitTagging)
                totallen += buffer.EncodeTagAndLength(
                    Asn1Tag.SEQUENCE, totallen);
            return totallen;
        } // Encode
        
        // Print
        public override void Print(System.IO.TextWriter _out,
                                   string _varName, int _level)
        {
            // Children print one level deeper inside the braces, and null fields are left out
            // rather than printed empty.
            Indent(_out, _level); _out.WriteLine(_varName + " {");

            if (certificateDetailsList != null)
                certificateDetailsList.Print(_out, "certificateDetailsList", _level+1);

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level); _out.WriteLine("}");
        } // Print
    } //AsnMgmtGetAvailableCertificatesResult

    /// <summary>
    /// Same layout as the certificates result, with an AsnMgmtDatabaseManagerSettings value as the
    /// one required component, encoded under the SEQUENCE tag.
    /// </summary>
    [ComVisible(false)]
    public class AsnMgmtGetAvailableDatabasesArgument : Asn1Type
    {
        // Fields
        public AsnMgmtDatabaseManagerSettings settings;
        public Asn1OpenExt extElem1;

        // Constructor
        public AsnMgmtGetAvailableDatabasesArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Stores the given reference as is. As in the other constructors, SetKey runs afterwards
        /// so every instance gets the shared runtime key.
        /// </summary>
        public AsnMgmtGetAvailableDatabasesArgument(AsnMgmtDatabaseManagerSettings settings_)
        {
            settings = settings_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Clearing extElem1 matters because Decode only reassigns it on one of its branches before
        /// the final else.
        /// </summary>
        public void Init()
        {
            settings = null;
            extElem1 = null;
        }

        // Decode
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // llen is either the outer SEQUENCE length just matched or the length the caller found
            // when it read an implicit tag.
            int llen = explicitTagging ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext con = new Asn1BerDecodeContext(buffer, llen);
            IntHolder lenHolder = new IntHolder();

            // Decode required element: settings
            bool bMatch = con.MatchElemTag(0, 32, 16, lenHolder, false);
            if (bMatch)
            {
                settings = new AsnMgmtDatabaseManagerSettings();
                // The settings object reads its own tag and length because explicitTagging is
                // true, and lenHolder supplies the length that MatchElemTag found.
                settings.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // Decode open extension elements if present
            if (!con.Expired())
            {
                Asn1Tag lookAheadT = buffer.PeekTag();
                // Any further SEQUENCE directly after settings is refused with
                // Asn1SeqOrderException, even though a SEQUENCE-tagged extension would otherwise
                // be legal BER.
                if (lookAheadT.Equals(0, 32, 16))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                while (!con.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else extElem1 = null;

            // Match end-of-contents marker for indefinite length encodings
            if (explicitTagging && llen == Asn1Status.INDEFLEN)
                MatchTag(buffer, Asn1Tag.EOC);
        } //Decode

        // Encode
        public override int Encode(Asn1BerEncodeBuffer buffer,
                                    bool explicitTagging)
        {
            int totallen = 0;
            int enclen;

            // Encode extension element1    if non-null
            if (extElem1 != null) 
            {
                // Encoded before settings, so in the finished bytes the extensions trail settings.
                enclen = extElem1.Encode(buffer, false);
                totallen += enclen;
            }

            // Encode settings
            enclen = settings.Encode(buffer, true);
            // settings is required here: a null value fails on this line, so callers must set it
            // through the constructor or field first.
            totallen += enclen;

            // The outer length covers both settings and any extensions, since totallen already
            // includes them.
            if (explicitTagging)
                totallen += buffer.EncodeTagAndLength(
                    Asn1Tag.SEQUENCE, totallen);
            return totallen;
        } // Encode
        
        // Print
        public override void Print(System.IO.TextWriter _out,
                                   string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");

            if (settings != null)
                settings.Print(_out, "settings", _level+1);

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level); _out.WriteLine("}");
        } // Print
    } //AsnMgmtGetAvailableDatabasesArgument

    /// <summary>
    /// SEQUENCE whose one required component is a UTF8StringList of names, followed by optional
    /// extension components.
    /// </summary>
    [ComVisible(false)]
    public class AsnMgmtGetAvailableDatabasesResult : Asn1Type
    {
        // Fields
        public UTF8StringList u8slistDatabaseNames;
        public Asn1OpenExt extElem1;

        // Constructor
        public AsnMgmtGetAvailableDatabasesResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Keeps the caller's list instance, so later changes to that list show up when this object
        /// is encoded.
        /// </summary>
        public AsnMgmtGetAvailableDatabasesResult(UTF8StringList u8slistDatabaseNames_)
        {
            u8slistDatabaseNames = u8slistDatabaseNames_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            u8slistDatabaseNames = null;
            extElem1 = null;
        }

        // Decode
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int llen = explicitTagging ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Init runs after the outer tag is matched, so a tag mismatch thrown by MatchTag
            // leaves the earlier field values untouched.
            Init();

            Asn1BerDecodeContext con = new Asn1BerDecodeContext(buffer, llen);
            IntHolder lenHolder = new IntHolder();

            // Decode required element: u8slistDatabaseNames
            bool bMatch = con.MatchElemTag(0, 32, 16, lenHolder, false);
            if (bMatch)
            {
                u8slistDatabaseNames = new UTF8StringList();
                u8slistDatabaseNames.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // Decode open extension elements if present
            if (!con.Expired())
            {
                Asn1Tag lookAheadT = buffer.PeekTag();
                // Rejects a repeated SEQUENCE right after the names list. Extensions with other
                // tags are collected until the content runs out.
                if (lookAheadT.Equals(0, 32, 16))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                while (!con.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else extElem1 = null;

            // Match end-of-contents marker for indefinite length encodings
            if (explicitTagging && llen == Asn1Status.INDEFLEN)
                MatchTag(buffer, Asn1Tag.EOC);
        } //Decode

        // Encode
        public override int Encode(Asn1BerEncodeBuffer buffer,
                                    bool explicitTagging)
        {
            int totallen = 0;
            int enclen;

            // Encode extension element1    if non-null
            if (extElem1 != null) 
            {
                // Extensions are encoded first because of the back-to-front buffer; their length
                // is added to the same running total as the list.
                enclen = extElem1.Encode(buffer, false);
                totallen += enclen;
            }

            // Encode u8slistDatabaseNames
            enclen = u8slistDatabaseNames.Encode(buffer, true);
            // If the names list encodes to 20 bytes and extElem1 adds 5, totallen is 25 before the
            // outer tag.
            totallen += enclen;

            // For that 25-byte content, explicit tagging adds a tag byte and a one-byte length,
            // returning 27.
            if (explicitTagging)
                totallen += buffer.EncodeTagAndLength(
                    Asn1Tag.SEQUENCE, totallen);
            return totallen;
        } // Encode
        
        // Print
        public override void Print(System.IO.TextWriter _out,
                                   string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");

            if (u8slistDatabaseNames != null)
                u8slistDatabaseNames.Print(_out, "u8slistDatabaseNames", _level+1);

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level); _out.WriteLine("}");
        } // Print
    } //AsnMgmtGetAvailableDatabasesResult

    /// <summary>
    /// SEQUENCE carrying one required AsnMgmtACUFileForUpdateDescriptionList plus optional
    /// extension components, with the same decode and encode order as its neighbours.
    /// </summary>
    [ComVisible(false)]
    public class AsnMgmtGetAvailableUpdatesResult : Asn1Type
    {
        // Fields
        public AsnMgmtACUFileForUpdateDescriptionList updateDescriptionList;
        public Asn1OpenExt extElem1;

        // Constructor
        public AsnMgmtGetAvailableUpdatesResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetAvailableUpdatesResult(AsnMgmtACUFileForUpdateDescriptionList updateDescriptionList_)
        {
            updateDescriptionList = updateDescriptionList_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Resets both fields so a failed or repeated Decode never mixes old and new content.
        /// </summary>
        public void Init()
        {
            updateDescriptionList = null;
            extElem1 = null;
        }

        // Decode
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int llen = explicitTagging ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext con = new Asn1BerDecodeContext(buffer, llen);
            IntHolder lenHolder = new IntHolder();

            // Decode required element: updateDescriptionList
            bool bMatch = con.MatchElemTag(0, 32, 16, lenHolder, false);
            if (bMatch)
            {
                updateDescriptionList = new AsnMgmtACUFileForUpdateDescriptionList();
                updateDescriptionList.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // Decode open extension elements if present
            if (!con.Expired())
            {
                Asn1Tag lookAheadT = buffer.PeekTag();
                // A second SEQUENCE here counts as an ordering error, not an extension.
                if (lookAheadT.Equals(0, 32, 16))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                // Every remaining component, whatever its tag, is appended to extElem1 until the
                // context expires.
                while (!con.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else extElem1 = null;

            // Match end-of-contents marker for indefinite length encodings
            if (explicitTagging && llen == Asn1Status.INDEFLEN)
                MatchTag(buffer, Asn1Tag.EOC);
        } //Decode

        // Encode
        public override int Encode(Asn1BerEncodeBuffer buffer,
                                    bool explicitTagging)
        {
            int totallen = 0;
            int enclen;

            // Encode extension element1    if non-null
            if (extElem1 != null) 
            {
                enclen = extElem1.Encode(buffer, false);
                totallen += enclen;
            }

            // Encode updateDescriptionList
            enclen = updateDescriptionList.Encode(buffer, true);
            totallen += enclen;

            if (explicitTagging)
                totallen += buffer.EncodeTagAndLength(
                    Asn1Tag.SEQUENCE, totallen);
            return totallen;
        } // Encode
        
        // Print
        public override void Print(System.IO.TextWriter _out,
                                   string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");

            if (updateDescriptionList != null)
                updateDescriptionList.Print(_out, "updateDescriptionList", _level+1);

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level); _out.WriteLine("}");
        } // Print
    } //AsnMgmtGetAvailableUpdatesResult

    /// <summary>
    /// A SEQUENCE with no required components: all of its content, if any, ends up in extElem1.
    /// </summary>
    [ComVisible(false)]
    public class AsnMgmtGetBinaryTransferSettingsArgument : Asn1Type
    {
        // Fields
        public Asn1OpenExt extElem1;

        // Constructor
        public AsnMgmtGetBinaryTransferSettingsArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Only extElem1 exists to reset.
        /// </summary>
        public void Init()
        {
            extElem1 = null;
        }

        // Decode
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int llen = explicitTagging ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            // The context still bounds reading to llen, so the loop below stops at this SEQUENCE's
            // end rather than reading into what follows.
            Asn1BerDecodeContext con = new Asn1BerDecodeContext(buffer, llen);
            IntHolder lenHolder = new IntHolder();


            // Decode open extension elements if present
            if (!con.Expired())
            {
                extElem1 = new Asn1OpenExt();
                while (!con.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else extElem1 = null;

            // Match end-of-contents marker for indefinite length encodings
            if (explicitTagging && llen == Asn1Status.INDEFLEN)
                MatchTag(buffer, Asn1Tag.EOC);
        } //Decode

        // Encode
        public override int Encode(Asn1BerEncodeBuffer buffer,
                                    bool explicitTagging)
        {
            // With extElem1 null nothing is written before the tag, so totallen stays 0.
            int totallen = 0;
            int enclen;

            // Encode extension element1    if non-null
            if (extElem1 != null) 
            {
                enclen = extElem1.Encode(buffer, false);
                totallen += enclen;
            }


            // An empty argument encoded with explicit tagging is just a SEQUENCE tag byte and a
            // zero length byte, so 2 is returned. Without explicit tagging it returns 0.
            if (explicitTagging)
                totallen += buffer.EncodeTagAndLength(
                    Asn1Tag.SEQUENCE, totallen);
            return totallen;
        } // Encode
        
        // Print
        public override void Print(System.IO.TextWriter _out,
                                   string _varName, int _level)
        {
            // For an instance with no extensions this prints only the opening and closing brace
            // lines.
            Indent(_out, _level); _out.WriteLine(_varName + " {");


            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level); _out.WriteLine("}");
        } // Print
    } //AsnMgmtGetBinaryTransferSettingsArgument

    /// <summary>
    /// SEQUENCE holding one required AsnBinaryTransferStorageSettings and optional extension
    /// components.
    /// </summary>
    [ComVisible(false)]
    public class AsnMgmtGetBinaryTransferSettingsResult : Asn1Type
    {
        // Fields
        public AsnBinaryTransferStorageSettings storageSettings;
        public Asn1OpenExt extElem1;

        // Constructor
        public AsnMgmtGetBinaryTransferSettingsResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Takes the storage settings reference without copying it. extElem1 stays null until
        /// Decode fills it or a caller assigns it.
        /// </summary>
        public AsnMgmtGetBinaryTransferSettingsResult(AsnBinaryTransferStorageSettings storageSettings_)
        {
            storageSettings = storageSettings_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            storageSettings = null;
            extElem1 = null;
        }

        // Decode
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int llen = explicitTagging ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext con = new Asn1BerDecodeContext(buffer, llen);
            IntHolder lenHolder = new IntHolder();

            // Decode required element: storageSettings
            bool bMatch = con.MatchElemTag(0, 32, 16, lenHolder, false);
            if (bMatch)
            {
                storageSettings = new AsnBinaryTransferStorageSettings();
                storageSettings.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // Decode open extension elements if present
            if (!con.Expired())
            {
                Asn1Tag lookAheadT = buffer.PeekTag();
                // A repeated SEQUENCE after storageSettings stops decoding with
                // Asn1SeqOrderException.
                if (lookAheadT.Equals(0, 32, 16))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                while (!con.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else extElem1 = null;

            // Match end-of-contents marker for indefinite length encodings
            if (explicitTagging && llen == Asn1Status.INDEFLEN)
                MatchTag(buffer, Asn1Tag.EOC);
        } //Decode

        // Encode
        public override int Encode(Asn1BerEncodeBuffer buffer,
                                    bool explicitTagging)
        {
            int totallen = 0;
            int enclen;

            // Encode extension element1    if non-null
            if (extElem1 != null) 
            {
                enclen = extElem1.Encode(buffer, false);
                totallen += enclen;
            }

            // Encode storageSettings
            enclen = storageSettings.Encode(buffer, true);
            totallen += enclen;

            // Prepends the outer tag and the length of everything counted so far, and adds those
            // bytes to the returned total.
            if (explicitTagging)
                totallen += buffer.EncodeTagAndLength(
                    Asn1Tag.SEQUENCE, totallen);
            return totallen;
        } // Encode
        
        // Print
        public override void Print(System.IO.TextWriter _out,
                                   string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");

            if (storageSettings != null)
                storageSettings.Print(_out, "storageSettings", _level+1);

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level); _out.WriteLine("}");
        } // Print
    } //AsnMgmtGetBinaryTransferSettingsResult

    /// <summary>
    /// SEQUENCE with one required AsnCallRecorderSettings component plus optional extension
    /// components, using the same BER flow as the other settings results.
    /// </summary>
    [ComVisible(false)]
    public class AsnMgmtGetCallRecorderSettingsResult : Asn1Type
    {
        // Fields
        public AsnCallRecorderSettings settings;
        public Asn1OpenExt extElem1;

        // Constructor
        public AsnMgmtGetCallRecorderSettingsResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetCallRecorderSettingsResult(AsnCallRecorderSettings settings_)
        {
            settings = settings_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Sets both fields back to null so Decode starts from an empty object.
        /// </summary>
        public void Init()
        {
            settings = null;
            extElem1 = null;
        }

        // Decode
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int llen = explicitTagging ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext con = new Asn1BerDecodeContext(buffer, llen);
            IntHolder lenHolder = new IntHolder();

            // Decode required element: settings
            bool bMatch = con.MatchElemTag(0, 32, 16, lenHolder, false);
            if (bMatch)
            {
                settings = new AsnCallRecorderSettings();
                settings.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // Decode open extension elements if present
            if (!con.Expired())
            {
                Asn1Tag lookAheadT = buffer.PeekTag();
                // Extensions may not start with another SEQUENCE, since that would look like a
                // second settings component.
                if (lookAheadT.Equals(0, 32, 16))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                while (!con.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else extElem1 = null;

            // Match end-of-contents marker for indefinite length encodings
            if (explicitTagging && llen == Asn1Status.INDEFLEN)
                MatchTag(buffer, Asn1Tag.EOC);
        } //Decode

        // Encode
        public override int Encode(Asn1BerEncodeBuffer buffer,
                                    bool explicitTagging)
        {
            int totallen = 0;
            int enclen;

            // Encode extension element1    if non-null
            if (extElem1 != null) 
            {
                enclen = extElem1.Encode(buffer, false);
                totallen += enclen;
            }

            // Encode settings
            enclen = settings.Encode(buffer, true);
            totallen += enclen;

            if (explicitTagging)
                totallen += buffer.EncodeTagAndLength(
                    Asn1Tag.SEQUENCE, totallen);
            return totallen;
        } // Encode
        
        // Print
        public override void Print(System.IO.TextWriter _out,
                                   string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");

            if (settings != null)
                settings.Print(_out, "settings", _level+1);

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level); _out.WriteLine("}");
        } // Print
    } //AsnMgmtGetCallRecorderSettingsResult

    /// <summary>
    /// SEQUENCE with one required AsnChatGPTSettings component plus optional extension components,
    /// decoded and encoded like the other settings results.
    /// </summary>
    [ComVisible(false)]
    public class AsnMgmtGetChatGPTSettingsResult : Asn1Type
    {
        // Fields
        public AsnChatGPTSettings settings;
        public Asn1OpenExt extElem1;

        // Constructor
        public AsnMgmtGetChatGPTSettingsResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetChatGPTSettingsResult(AsnChatGPTSettings settings_)
        {
            settings = settings_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            settings = null;
            extElem1 = null;
        }

        // Decode
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int llen = explicitTagging ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            // Limits the required-element match and the extension loop to this SEQUENCE's content
            // length.
            Asn1BerDecodeContext con = new Asn1BerDecodeContext(buffer, llen);
            IntHolder lenHolder = new IntHolder();

            // Decode required element: settings
            bool bMatch = con.MatchElemTag(0, 32, 16, lenHolder, false);
            if (bMatch)
            {
                settings = new AsnChatGPTSettings();
                settings.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // Decode open extension elements if present
            if (!con.Expired())
            {
                Asn1Tag lookAheadT = buffer.PeekTag();
                // A second SEQUENCE directly after settings throws Asn1SeqOrderException, so
                // extElem1 never receives it.
                if (lookAheadT.Equals(0, 32, 16))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                while (!con.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else extElem1 = null;

            // Match end-of-contents marker for indefinite length encodings
            if (explicitTagging && llen == Asn1Status.INDEFLEN)
                MatchTag(buffer, Asn1Tag.EOC);
        } //Decode

        // Encode
        public override int Encode(Asn1BerEncodeBuffer buffer,
                                    bool explicitTagging)
        {
            int totallen = 0;
            int enclen;

            // Encode extension element1    if non-null
            if (extElem1 != null) 
            {
                enclen = extElem1.Encode(buffer, false);
                totallen += enclen;
            }

            // Encode settings
            enclen = settings.Encode(buffer, true);
            totallen += enclen;

            // If settings encodes to 30 bytes with no extensions, one tag byte and one length byte
            // are added, returning 32.
            if (explicitTagging)
                totallen += buffer.EncodeTagAndLength(
                    Asn1Tag.SEQUENCE, totallen);
            return totallen;
        } // Encode
        
        // Print
        public override void Print(System.IO.TextWriter _out,
                                   string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");

            if (settings != null)
                settings.Print(_out, "settings", _level+1);

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level); _out.WriteLine("}");
        } // Print
    } //AsnMgmtGetChatGPTSettingsResult

    /// <summary>
    /// SEQUENCE with one required UTF8String, u8sComputer, plus optional extension components. It
    /// is the only type here whose required component is primitive rather than a SEQUENCE.
    /// </summary>
    [ComVisible(false)]
    public class AsnMgmtGetClientInstallProfileArgument : Asn1Type
    {
        // Fields
        public Asn1UTF8String u8sComputer;
        public Asn1OpenExt extElem1;

        // Constructor
        public AsnMgmtGetClientInstallProfileArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetClientInstallProfileArgument(Asn1UTF8String u8sComputer_)
        {
            u8sComputer = u8sComputer_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        // String conversion constructor
        public AsnMgmtGetClientInstallProfileArgument(string u8sComputer_)
        {
            u8sComputer = new Asn1UTF8String(u8sComputer_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            u8sComputer = null;
            extElem1 = null;
        }

        // Decode
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int llen = explicitTagging ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext con = new Asn1BerDecodeContext(buffer, llen);
            IntHolder lenHolder = new IntHolder();

            // Decode required element: u8sComputer
            bool bMatch = con.MatchElemTag(0, 0, 12, lenHolder, false);
            if (bMatch)
            {
                u8sComputer = new Asn1UTF8String();
                // The string reads its own tag and length because explicitTagging is true.
                u8sComputer.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // Decode open extension elements if present
            if (!con.Expired())
            {
                Asn1Tag lookAheadT = buffer.PeekTag();
                // Here the ordering check looks for a second UTF8String instead of a SEQUENCE,
                // matching the required component's own tag.
                if (lookAheadT.Equals(0, 0, 12))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                while (!con.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else extElem1 = null;

            // Match end-of-contents marker for indefinite length encodings
            if (explicitTagging && llen == Asn1Status.INDEFLEN)
                MatchTag(buffer, Asn1Tag.EOC);
        } //Decode

        // Encode
        public override int Encode(Asn1BerEncodeBuffer buffer,
                                    bool explicitTagging)
        {
            int totallen = 0;
            int enclen;

            // Encode extension element1    if non-null
            if (extElem1 != null) 
            {
                enclen = extElem1.Encode(buffer, false);
                totallen += enclen;
            }

            // Encode u8sComputer
            enclen = u8sComputer.Encode(buffer, true);
            totallen += enclen;

            // Continuing that example with no extensions, the outer SEQUENCE tag and length add 2
            // bytes, so 7 is returned.
            if (explicitTagging)
                totallen += buffer.EncodeTagAndLength(
                    Asn1Tag.SEQUENCE, totallen);
            return totallen;
        } // Encode
        
        // Print
        public override void Print(System.IO.TextWriter _out,
                                   string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");

            // Printing delegates to the Asn1UTF8String, one level deeper than the enclosing
            // braces.
            if (u8sComputer != null)
                u8sComputer.Print(_out, "u8sComputer", _level+1);

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level); _out.WriteLine("}");
        } // Print
    } //AsnMgmtGetClientInstallProfileArgument
    
} // namespace BradaZa
