/*
 * Defines five BER-coded ASN.1 SEQUENCE types for management messages. Two of them are identical
 * pairs of required integers, one is a settings record of six integers, two time values and an
 * optional UTF-8 string, one holds nothing but extensions, and one holds a single integer result.
 * Each class follows the same pattern: constructors fill the public fields and call SetKey, and
 * Decode clears the fields with Init, then reads the components in declared order and throws when
 * a required one is missing. Encode writes the same components in reverse order and returns the
 * byte count. Trailing elements that Decode does not recognise are collected in extElem1, which
 * Encode emits again when it is set, and Print writes an indented dump of the non-null fields.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    /// <summary>
    /// SEQUENCE of two required INTEGERs, iProgressMax then iProgressCur, followed by optional
    /// extensions; its code matches AsnMgmtUpgradeProgressArgument below line for line, so a change
    /// to one layout usually has to be repeated in the other.
    /// </summary>
    [ComVisible(false)]
    public class AsnMgmtUpdateDatabaseProgressArgument : Asn1Type
    {
        /// <summary>
        /// Required on the wire: Decode throws when it is absent, and Encode calls it without a
        /// null check, so it must be set before encoding.
        /// </summary>
        public Asn1Integer iProgressMax = null;
        public Asn1Integer iProgressCur = null;
        /// <summary>
        /// Receives every element found after the two known fields while decoding; it stays null
        /// when none follow, and when null nothing extra is encoded. No constructor sets it.
        /// </summary>
        public Asn1OpenExt extElem1 = null;

        /// <summary>
        /// Leaves every field null, for use before Decode or when fields are assigned one by one
        /// afterwards.
        /// </summary>
        public AsnMgmtUpdateDatabaseProgressArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Stores the two arguments directly in the fields; both must be non-null by the time
        /// Encode is called.
        /// </summary>
        public AsnMgmtUpdateDatabaseProgressArgument(Asn1Integer iProgressMax_, Asn1Integer iProgressCur_)
        {
            iProgressMax = iProgressMax_;
            iProgressCur = iProgressCur_;

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps each Int64 in a new Asn1Integer; for example (100, 40) gives the pair traced in
        /// the Encode example below.
        /// </summary>
        public AsnMgmtUpdateDatabaseProgressArgument(Int64 iProgressMax_, Int64 iProgressCur_)
        {
            iProgressMax = new Asn1Integer(iProgressMax_);
            iProgressCur = new Asn1Integer(iProgressCur_);

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Clears all three fields so that a reused instance keeps nothing from an earlier decode;
        /// Decode calls it before reading anything.
        /// </summary>
        public void Init()
        {

            iProgressMax = null;
            iProgressCur = null;
            extElem1 = null;

        }

        /// <summary>
        /// When explicitTagging is true, the outer SEQUENCE tag is matched here and its length
        /// becomes totlen; otherwise the caller has already dealt with the tag and passes the
        /// content length in implicitLength.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, Int32 implicitLength)
        {
            Int32 totlen;
            IntHolder vlen_h = new IntHolder();
            Asn1Tag t;


            if (explicitTagging)
                totlen = MatchTag(buffer, Asn1Tag.SEQUENCE);
            else totlen = implicitLength;

            // Reset comes before reading, so if a later step throws, the fields already decoded
            // stay set and the rest remain null.
            Init();

            // The context limits reading to totlen bytes, and Expired reports when this sequence's
            // content is used up.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totlen);

            // Matches universal tag 2 (INTEGER); on a match, vlen_h carries the element's length
            // into the field's own Decode.
            if (context.MatchElemTag(0, 0, 2, vlen_h, false))
            {
                iProgressMax = new Asn1Integer();
                iProgressMax.Decode(buffer, true, vlen_h.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // The order is fixed, so the first INTEGER on the wire always lands in iProgressMax
            // and the second in iProgressCur.
            if (context.MatchElemTag(0, 0, 2, vlen_h, false))
            {
                iProgressCur = new Asn1Integer();
                iProgressCur.Decode(buffer, true, vlen_h.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Anything left inside the sequence is taken as extensions, but an INTEGER at this
            // point is a known field repeated or out of place and is rejected with
            // Asn1SeqOrderException instead of being stored.
            if (!context.Expired())
            {
                t = buffer.PeekTag();
                if (t.Equals(0, 0, 2))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();
                // DecodeComponent runs until the context's length is consumed, so every remaining
                // element, whatever its tag, ends up in extElem1.
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }

            // Only when this method read the outer tag itself and MatchTag returned -9999 is a
            // closing EOC tag expected and consumed after the content.
            if (explicitTagging && totlen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }

        }

        /// <summary>
        /// Components go in last to first (extensions, iProgressCur, iProgressMax), and the
        /// SEQUENCE header is added once the content length is known. Example: 100 and 40 each
        /// encode as 3 bytes (tag, length, one content byte), so totlen is 6, the header adds 2 and
        /// 8 is returned; with explicitTagging false the result is 6.
        /// </summary>
        public override Int32 Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
            Int32 totlen = 0;
            Int32 vlen = 0;

            // Encoded with explicitTagging false, and its byte count joins the content total.
            if (extElem1 != null)
            {
                vlen = extElem1.Encode(buffer, false);
                totlen += vlen;
            }

            // This is the reverse of Decode's order; swapping these two calls would swap the
            // values as seen by a decoder reading in field order.
            vlen = iProgressCur.Encode(buffer, true);
            totlen += vlen;
            vlen = iProgressMax.Encode(buffer, true);
            totlen += vlen;

            // When false, only the content is written and its length returned, for a caller that
            // supplies its own tag.
            if (explicitTagging)
            {
                totlen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totlen);
            }

            return totlen;
        }

        /// <summary>
        /// Writes _varName and an opening brace at _level, each non-null field one level deeper,
        /// then a closing brace; null fields are skipped rather than printed.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, Int32 _level)
        {

            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (iProgressMax != null)
            {
                iProgressMax.Print(_out, "iProgressMax", _level + 1);
            }
            if (iProgressCur != null)
            {
                iProgressCur.Print(_out, "iProgressCur", _level + 1);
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
    /// SEQUENCE of six required INTEGERs, two required time values under universal tag 9, an
    /// optional UTF-8 string under context-specific tag [0], and then optional extensions.
    /// </summary>
    [ComVisible(false)]
    public class AsnMgmtUpdateServiceSettings : Asn1Type
    {
        /// <summary>
        /// The first eight fields are required: Decode throws when any of them is missing, and
        /// Encode calls each one without a null check.
        /// </summary>
        public Asn1Integer iStatusUpdateService = null;
        public Asn1Integer iEACUServiceActive = null;
        public Asn1Integer iEACUServiceTimeLimited = null;
        public Asn1Integer iAllowVersionDowngrade = null;
        public Asn1Integer iAVBehaviour = null;
        public Asn1Integer iMaxWaitTimeForIdleMinutes = null;
        public AsnSystemTime dtTimeFrom = null;
        public AsnSystemTime dtTimeTo = null;
        /// <summary>
        /// Optional: when null it is left out of the encoding, and Decode reads it only when a [0]
        /// element comes next.
        /// </summary>
        public Asn1UTF8String u8sRemoteLocation = null;
        public Asn1OpenExt extElem1 = null;

        public AsnMgmtUpdateServiceSettings()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Stores all nine arguments as given, including the optional string; extElem1 stays null.
        /// </summary>
        public AsnMgmtUpdateServiceSettings(Asn1Integer iStatusUpdateService_, Asn1Integer iEACUServiceActive_, Asn1Integer iEACUServiceTimeLimited_, Asn1Integer iAllowVersionDowngrade_, Asn1Integer iAVBehaviour_, Asn1Integer iMaxWaitTimeForIdleMinutes_, AsnSystemTime dtTimeFrom_, AsnSystemTime dtTimeTo_, Asn1UTF8String u8sRemoteLocation_)
        {
            iStatusUpdateService = iStatusUpdateService_;
            iEACUServiceActive = iEACUServiceActive_;
            iEACUServiceTimeLimited = iEACUServiceTimeLimited_;
            iAllowVersionDowngrade = iAllowVersionDowngrade_;
            iAVBehaviour = iAVBehaviour_;
            iMaxWaitTimeForIdleMinutes = iMaxWaitTimeForIdleMinutes_;
            dtTimeFrom = dtTimeFrom_;
            dtTimeTo = dtTimeTo_;
            u8sRemoteLocation = u8sRemoteLocation_;

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Omits u8sRemoteLocation and leaves it null, so Encode writes no [0] element.
        /// </summary>
        public AsnMgmtUpdateServiceSettings(Asn1Integer iStatusUpdateService_, Asn1Integer iEACUServiceActive_, Asn1Integer iEACUServiceTimeLimited_, Asn1Integer iAllowVersionDowngrade_, Asn1Integer iAVBehaviour_, Asn1Integer iMaxWaitTimeForIdleMinutes_, AsnSystemTime dtTimeFrom_, AsnSystemTime dtTimeTo_)
        {
            iStatusUpdateService = iStatusUpdateService_;
            iEACUServiceActive = iEACUServiceActive_;
            iEACUServiceTimeLimited = iEACUServiceTimeLimited_;
            iAllowVersionDowngrade = iAllowVersionDowngrade_;
            iAVBehaviour = iAVBehaviour_;
            iMaxWaitTimeForIdleMinutes = iMaxWaitTimeForIdleMinutes_;
            dtTimeFrom = dtTimeFrom_;
            dtTimeTo = dtTimeTo_;

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Each Int64 becomes an Asn1Integer, each Double becomes an AsnSystemTime and the String
        /// becomes an Asn1UTF8String.
        /// </summary>
        public AsnMgmtUpdateServiceSettings(Int64 iStatusUpdateService_, Int64 iEACUServiceActive_, Int64 iEACUServiceTimeLimited_, Int64 iAllowVersionDowngrade_, Int64 iAVBehaviour_, Int64 iMaxWaitTimeForIdleMinutes_, Double dtTimeFrom_, Double dtTimeTo_, String u8sRemoteLocation_)
        {
            iStatusUpdateService = new Asn1Integer(iStatusUpdateService_);
            iEACUServiceActive = new Asn1Integer(iEACUServiceActive_);
            iEACUServiceTimeLimited = new Asn1Integer(iEACUServiceTimeLimited_);
            iAllowVersionDowngrade = new Asn1Integer(iAllowVersionDowngrade_);
            iAVBehaviour = new Asn1Integer(iAVBehaviour_);
            iMaxWaitTimeForIdleMinutes = new Asn1Integer(iMaxWaitTimeForIdleMinutes_);
            dtTimeFrom = new AsnSystemTime(dtTimeFrom_);
            dtTimeTo = new AsnSystemTime(dtTimeTo_);
            u8sRemoteLocation = new Asn1UTF8String(u8sRemoteLocation_);

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Same wrapping as the overload above, but without the remote location, which stays null.
        /// </summary>
        public AsnMgmtUpdateServiceSettings(Int64 iStatusUpdateService_, Int64 iEACUServiceActive_, Int64 iEACUServiceTimeLimited_, Int64 iAllowVersionDowngrade_, Int64 iAVBehaviour_, Int64 iMaxWaitTimeForIdleMinutes_, Double dtTimeFrom_, Double dtTimeTo_)
        {
            iStatusUpdateService = new Asn1Integer(iStatusUpdateService_);
            iEACUServiceActive = new Asn1Integer(iEACUServiceActive_);
            iEACUServiceTimeLimited = new Asn1Integer(iEACUServiceTimeLimited_);
            iAllowVersionDowngrade = new Asn1Integer(iAllowVersionDowngrade_);
            iAVBehaviour = new Asn1Integer(iAVBehaviour_);
            iMaxWaitTimeForIdleMinutes = new Asn1Integer(iMaxWaitTimeForIdleMinutes_);
            dtTimeFrom = new AsnSystemTime(dtTimeFrom_);
            dtTimeTo = new AsnSystemTime(dtTimeTo_);

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Decode calls this first so that an optional field missing from the new input cannot keep
        /// a value from a previous decode.
        /// </summary>
        public void Init()
        {

            iStatusUpdateService = null;
            iEACUServiceActive = null;
            iEACUServiceTimeLimited = null;
            iAllowVersionDowngrade = null;
            iAVBehaviour = null;
            iMaxWaitTimeForIdleMinutes = null;
            dtTimeFrom = null;
            dtTimeTo = null;
            u8sRemoteLocation = null;
            extElem1 = null;

        }

        /// <summary>
        /// Reads the components strictly in declared order, and each required one throws
        /// Asn1MissingRequiredException when the next tag does not match. A sender that leaves out
        /// iAVBehaviour therefore fails at that step even if the later fields are present.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, Int32 implicitLength)
        {
            Int32 totlen;
            IntHolder vlen_h = new IntHolder();
            Asn1Tag t;


            if (explicitTagging)
                totlen = MatchTag(buffer, Asn1Tag.SEQUENCE);
            else totlen = implicitLength;

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totlen);

            // All six integers share tag 2, so only their position tells them apart; a sender that
            // reorders them is not detected and the values land in the wrong fields.
            if (context.MatchElemTag(0, 0, 2, vlen_h, false))
            {
                iStatusUpdateService = new Asn1Integer();
                iStatusUpdateService.Decode(buffer, true, vlen_h.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 2, vlen_h, false))
            {
                iEACUServiceActive = new Asn1Integer();
                iEACUServiceActive.Decode(buffer, true, vlen_h.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 2, vlen_h, false))
            {
                iEACUServiceTimeLimited = new Asn1Integer();
                iEACUServiceTimeLimited.Decode(buffer, true, vlen_h.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 2, vlen_h, false))
            {
                iAllowVersionDowngrade = new Asn1Integer();
                iAllowVersionDowngrade.Decode(buffer, true, vlen_h.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 2, vlen_h, false))
            {
                iAVBehaviour = new Asn1Integer();
                iAVBehaviour.Decode(buffer, true, vlen_h.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 2, vlen_h, false))
            {
                iMaxWaitTimeForIdleMinutes = new Asn1Integer();
                iMaxWaitTimeForIdleMinutes.Decode(buffer, true, vlen_h.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // The two time values use universal tag 9, unlike the integers before them, so a
            // seventh INTEGER arriving here fails as a missing dtTimeFrom.
            if (context.MatchElemTag(0, 0, 9, vlen_h, false))
            {
                dtTimeFrom = new AsnSystemTime();
                dtTimeFrom.Decode(buffer, true, vlen_h.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 9, vlen_h, false))
            {
                dtTimeTo = new AsnSystemTime();
                dtTimeTo.Decode(buffer, true, vlen_h.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Optional [0] element: when the tag does not match, this step is skipped without
            // error. The string is decoded with explicitTagging false, which matches Encode, where
            // only its content is written under the [0] header.
            if (context.MatchElemTag(128, 0, 0, vlen_h, true))
            {
                u8sRemoteLocation = new Asn1UTF8String();
                u8sRemoteLocation.Decode(buffer, false, vlen_h.mValue);
            }

            // Remaining elements become extensions, but a tag of any known field (2, 9 or [0])
            // marks a misplaced or repeated field and throws; for example, a second [0] string
            // after the first is rejected here.
            if (!context.Expired())
            {
                t = buffer.PeekTag();
                if (t.Equals(0, 0, 2) || t.Equals(0, 0, 9) || t.Equals(128, 0, 0))
                {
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

            if (explicitTagging && totlen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }

        }

        /// <summary>
        /// Writes in reverse declared order: extensions, the optional string, then dtTimeTo back to
        /// iStatusUpdateService, and the SEQUENCE header last if explicitTagging asks for it.
        /// </summary>
        public override Int32 Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
            Int32 totlen = 0;
            Int32 vlen = 0;

            if (extElem1 != null)
            {
                vlen = extElem1.Encode(buffer, false);
                totlen += vlen;
            }

            // The string is encoded without its own tag and then prefixed with the [0] tag and its
            // content length, and both byte counts are added; for a 5-byte string vlen is 5, the
            // header adds 2 and 7 bytes join the total.
            if (u8sRemoteLocation != null)
            {
                vlen = u8sRemoteLocation.Encode(buffer, false);
                totlen += vlen;
                totlen += buffer.EncodeTagAndLength(128, 0, 0, vlen);
            }

            // The eight required fields follow; a null one among them throws here, before any
            // header is written.
            vlen = dtTimeTo.Encode(buffer, true);
            totlen += vlen;
            vlen = dtTimeFrom.Encode(buffer, true);
            totlen += vlen;
            vlen = iMaxWaitTimeForIdleMinutes.Encode(buffer, true);
            totlen += vlen;
            vlen = iAVBehaviour.Encode(buffer, true);
            totlen += vlen;
            vlen = iAllowVersionDowngrade.Encode(buffer, true);
            totlen += vlen;
            vlen = iEACUServiceTimeLimited.Encode(buffer, true);
            totlen += vlen;
            vlen = iEACUServiceActive.Encode(buffer, true);
            totlen += vlen;
            vlen = iStatusUpdateService.Encode(buffer, true);
            totlen += vlen;

            if (explicitTagging)
            {
                totlen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totlen);
            }

            return totlen;
        }

        /// <summary>
        /// Prints in declared order, skipping null fields, so after a failed decode only the fields
        /// read before the failure appear.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, Int32 _level)
        {

            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (iStatusUpdateService != null)
            {
                iStatusUpdateService.Print(_out, "iStatusUpdateService", _level + 1);
            }
            if (iEACUServiceActive != null)
            {
                iEACUServiceActive.Print(_out, "iEACUServiceActive", _level + 1);
            }
            if (iEACUServiceTimeLimited != null)
            {
                iEACUServiceTimeLimited.Print(_out, "iEACUServiceTimeLimited", _level + 1);
            }
            if (iAllowVersionDowngrade != null)
            {
                iAllowVersionDowngrade.Print(_out, "iAllowVersionDowngrade", _level + 1);
            }
            if (iAVBehaviour != null)
            {
                iAVBehaviour.Print(_out, "iAVBehaviour", _level + 1);
            }
            if (iMaxWaitTimeForIdleMinutes != null)
            {
                iMaxWaitTimeForIdleMinutes.Print(_out, "iMaxWaitTimeForIdleMinutes", _level + 1);
            }
            if (dtTimeFrom != null)
            {
                dtTimeFrom.Print(_out, "dtTimeFrom", _level + 1);
            }
            if (dtTimeTo != null)
            {
                dtTimeTo.Print(_out, "dtTimeTo", _level + 1);
            }
            if (u8sRemoteLocation != null)
            {
                u8sRemoteLocation.Print(_out, "u8sRemoteLocation", _level + 1);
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
    /// Same layout and behaviour as AsnMgmtUpdateDatabaseProgressArgument: two required INTEGERs in
    /// fixed order, then optional extensions.
    /// </summary>
    [ComVisible(false)]
    public class AsnMgmtUpgradeProgressArgument : Asn1Type
    {
        /// <summary>
        /// Required: Decode throws without it, and Encode dereferences it without checking.
        /// </summary>
        public Asn1Integer iProgressMax = null;
        public Asn1Integer iProgressCur = null;
        public Asn1OpenExt extElem1 = null;

        public AsnMgmtUpgradeProgressArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtUpgradeProgressArgument(Asn1Integer iProgressMax_, Asn1Integer iProgressCur_)
        {
            iProgressMax = iProgressMax_;
            iProgressCur = iProgressCur_;

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps both Int64 values in new Asn1Integer objects; extElem1 stays null, so nothing
        /// beyond the two integers is encoded.
        /// </summary>
        public AsnMgmtUpgradeProgressArgument(Int64 iProgressMax_, Int64 iProgressCur_)
        {
            iProgressMax = new Asn1Integer(iProgressMax_);
            iProgressCur = new Asn1Integer(iProgressCur_);

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {

            iProgressMax = null;
            iProgressCur = null;
            extElem1 = null;

        }

        /// <summary>
        /// The outer tag is matched only when explicitTagging is true; otherwise implicitLength
        /// bounds the content.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, Int32 implicitLength)
        {
            Int32 totlen;
            IntHolder vlen_h = new IntHolder();
            Asn1Tag t;


            if (explicitTagging)
                totlen = MatchTag(buffer, Asn1Tag.SEQUENCE);
            else totlen = implicitLength;

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totlen);

            if (context.MatchElemTag(0, 0, 2, vlen_h, false))
            {
                iProgressMax = new Asn1Integer();
                iProgressMax.Decode(buffer, true, vlen_h.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 2, vlen_h, false))
            {
                iProgressCur = new Asn1Integer();
                iProgressCur.Decode(buffer, true, vlen_h.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // A leftover INTEGER is rejected as out of order, and any other remaining elements are
            // gathered into extElem1.
            if (!context.Expired())
            {
                t = buffer.PeekTag();
                if (t.Equals(0, 0, 2))
                {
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

            // The EOC tag is read only for an outer tag matched here whose returned length was
            // -9999.
            if (explicitTagging && totlen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }

        }

        /// <summary>
        /// Same byte count as the other progress type: for values 100 and 40, 6 content bytes plus
        /// a 2-byte header gives 8.
        /// </summary>
        public override Int32 Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
            Int32 totlen = 0;
            Int32 vlen = 0;

            if (extElem1 != null)
            {
                vlen = extElem1.Encode(buffer, false);
                totlen += vlen;
            }

            vlen = iProgressCur.Encode(buffer, true);
            totlen += vlen;
            vlen = iProgressMax.Encode(buffer, true);
            totlen += vlen;

            if (explicitTagging)
            {
                totlen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totlen);
            }

            return totlen;
        }

        public override void Print(TextWriter _out, String _varName, Int32 _level)
        {

            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (iProgressMax != null)
            {
                iProgressMax.Print(_out, "iProgressMax", _level + 1);
            }
            if (iProgressCur != null)
            {
                iProgressCur.Print(_out, "iProgressCur", _level + 1);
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
    /// SEQUENCE with no fixed fields, so whatever it contains is kept as extensions.
    /// </summary>
    [ComVisible(false)]
    public class AsnMgmtUpgradeStartArgument : Asn1Type
    {
        public Asn1OpenExt extElem1 = null;

        public AsnMgmtUpgradeStartArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {

            extElem1 = null;

        }

        /// <summary>
        /// With no required fields, no tag is checked before the extension loop and no element can
        /// be rejected as out of order.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, Int32 implicitLength)
        {
            Int32 totlen;


            if (explicitTagging)
                totlen = MatchTag(buffer, Asn1Tag.SEQUENCE);
            else totlen = implicitLength;

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totlen);

            // An empty sequence leaves extElem1 null, and Encode then produces an empty sequence
            // again.
            if (!context.Expired())
            {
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

            if (explicitTagging && totlen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }

        }

        /// <summary>
        /// With no extensions and explicitTagging true, only the SEQUENCE tag and a zero length are
        /// written, 2 bytes, so 2 is returned; with explicitTagging false, 0.
        /// </summary>
        public override Int32 Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
            Int32 totlen = 0;
            Int32 vlen = 0;

            if (extElem1 != null)
            {
                vlen = extElem1.Encode(buffer, false);
                totlen += vlen;
            }

            if (explicitTagging)
            {
                totlen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totlen);
            }

            return totlen;
        }

        public override void Print(TextWriter _out, String _varName, Int32 _level)
        {

            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// SEQUENCE with one required INTEGER result followed by optional extensions.
    /// </summary>
    [ComVisible(false)]
    public class AsnMgmtUpgradeStartResult : Asn1Type
    {
        /// <summary>
        /// Required: Decode throws Asn1MissingRequiredException without it, and Encode calls it
        /// without a null check.
        /// </summary>
        public Asn1Integer iResult = null;
        public Asn1OpenExt extElem1 = null;

        public AsnMgmtUpgradeStartResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtUpgradeStartResult(Asn1Integer iResult_)
        {
            iResult = iResult_;

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps the Int64 in a new Asn1Integer; for example 0 encodes as 3 bytes, and with the
        /// header Encode returns 5.
        /// </summary>
        public AsnMgmtUpgradeStartResult(Int64 iResult_)
        {
            iResult = new Asn1Integer(iResult_);

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {

            iResult = null;
            extElem1 = null;

        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, Int32 implicitLength)
        {
            Int32 totlen;
            IntHolder vlen_h = new IntHolder();
            Asn1Tag t;


            if (explicitTagging)
                totlen = MatchTag(buffer, Asn1Tag.SEQUENCE);
            else totlen = implicitLength;

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totlen);

            // The first element must be an INTEGER, or decoding stops with
            // Asn1MissingRequiredException.
            if (context.MatchElemTag(0, 0, 2, vlen_h, false))
            {
                iResult = new Asn1Integer();
                iResult.Decode(buffer, true, vlen_h.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // A second INTEGER after iResult is rejected as out of order, and other trailing
            // elements go into extElem1.
            if (!context.Expired())
            {
                t = buffer.PeekTag();
                if (t.Equals(0, 0, 2))
                {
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

            if (explicitTagging && totlen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }

        }

        /// <summary>
        /// Extensions are written first and iResult after them, which reverses Decode's order, and
        /// the header is added last when explicitTagging is true.
        /// </summary>
        public override Int32 Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
            Int32 totlen = 0;
            Int32 vlen = 0;

            if (extElem1 != null)
            {
                vlen = extElem1.Encode(buffer, false);
                totlen += vlen;
            }

            vlen = iResult.Encode(buffer, true);
            totlen += vlen;

            if (explicitTagging)
            {
                totlen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totlen);
            }

            return totlen;
        }

        public override void Print(TextWriter _out, String _varName, Int32 _level)
        {

            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (iResult != null)
            {
                iResult.Print(_out, "iResult", _level + 1);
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
