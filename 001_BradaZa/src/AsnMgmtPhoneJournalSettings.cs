/*
 * Carries fifteen journal settings, eleven ASN.1 INTEGERs and four BOOLEANs, plus any unknown
 * trailing elements, and converts them to and from a BER SEQUENCE. The value constructors fill
 * every settings field, either from ready-made ASN.1 objects or by wrapping long and bool values.
 * Decode reads the fields strictly in declaration order, throwing when one is absent, and gathers
 * the rest into an open extension. Encode writes the same parts in the opposite order, extension
 * first, since each tag and length goes after the content it measures. Print writes an indented
 * text dump that skips null fields.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

    /// <summary>
    /// POD type representing the value notation for the ASN.1
    /// type AsnMgmtPhoneJournalSettings.
    /// </summary>
    public class AsnMgmtPhoneJournalSettings : Asn1Type
    {
        public AsnMgmtPhoneJournalSettings()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Stores the given objects by reference without checks; a null argument leaves that field
        /// null, which Print tolerates but Encode does not.
        /// </summary>
        public AsnMgmtPhoneJournalSettings(
                            Asn1Integer  iPrivateCallOptions_,
                            Asn1Integer  iUseOfflineJournal_,
                            Asn1Integer  iOfflineDeleteOldEntries_,
                            Asn1Integer  iOfflineDaysNoDelete_,
                            Asn1Boolean  bDeleteInternalJournalEntries_,
                            Asn1Integer  iDeleteInternalJournalEntriesAfterDays_,
                            Asn1Boolean  bDeleteExternalJournalEntries_,
                            Asn1Integer  iDeleteExternalJournalEntriesAfterDays_,
                            Asn1Boolean  bDeleteNoteJournalEntries_,
                            Asn1Integer  iDeleteNoteJournalEntriesAfterDays_,
                            Asn1Integer  iUnansweredCallJournalOption_,
                            Asn1Integer  iAnsweredRedirectedCallJournalOption_,
                            Asn1Boolean  bAutoMarkReadGroupCallsOnCallback_,
                            Asn1Integer  iHandlingMode_,
                            Asn1Integer  iArchiveJournalEntriesAfterDays_
                    )
        {
            iPrivateCallOptions = iPrivateCallOptions_;
            iUseOfflineJournal = iUseOfflineJournal_;
            iOfflineDeleteOldEntries = iOfflineDeleteOldEntries_;
            iOfflineDaysNoDelete = iOfflineDaysNoDelete_;
            bDeleteInternalJournalEntries = bDeleteInternalJournalEntries_;
            iDeleteInternalJournalEntriesAfterDays = iDeleteInternalJournalEntriesAfterDays_;
            bDeleteExternalJournalEntries = bDeleteExternalJournalEntries_;
            iDeleteExternalJournalEntriesAfterDays = iDeleteExternalJournalEntriesAfterDays_;
            bDeleteNoteJournalEntries = bDeleteNoteJournalEntries_;
            iDeleteNoteJournalEntriesAfterDays = iDeleteNoteJournalEntriesAfterDays_;
            iUnansweredCallJournalOption = iUnansweredCallJournalOption_;
            iAnsweredRedirectedCallJournalOption = iAnsweredRedirectedCallJournalOption_;
            bAutoMarkReadGroupCallsOnCallback = bAutoMarkReadGroupCallsOnCallback_;
            iHandlingMode = iHandlingMode_;
            iArchiveJournalEntriesAfterDays = iArchiveJournalEntriesAfterDays_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps each plain value in a new Asn1Integer or Asn1Boolean, so every settings field is
        /// non-null and the object can be encoded at once; for example iHandlingMode_ = 2 becomes
        /// an Asn1Integer holding 2.
        /// </summary>
        public AsnMgmtPhoneJournalSettings(
                            long  iPrivateCallOptions_,
                            long  iUseOfflineJournal_,
                            long  iOfflineDeleteOldEntries_,
                            long  iOfflineDaysNoDelete_,
                            bool  bDeleteInternalJournalEntries_,
                            long  iDeleteInternalJournalEntriesAfterDays_,
                            bool  bDeleteExternalJournalEntries_,
                            long  iDeleteExternalJournalEntriesAfterDays_,
                            bool  bDeleteNoteJournalEntries_,
                            long  iDeleteNoteJournalEntriesAfterDays_,
                            long  iUnansweredCallJournalOption_,
                            long  iAnsweredRedirectedCallJournalOption_,
                            bool  bAutoMarkReadGroupCallsOnCallback_,
                            long  iHandlingMode_,
                            long  iArchiveJournalEntriesAfterDays_
                    )
        {
            // No range check is made here, so any long is stored as given, including option codes
            // outside whatever set the receiver expects.
            iPrivateCallOptions = new Asn1Integer(iPrivateCallOptions_);
            iUseOfflineJournal = new Asn1Integer(iUseOfflineJournal_);
            iOfflineDeleteOldEntries = new Asn1Integer(iOfflineDeleteOldEntries_);
            iOfflineDaysNoDelete = new Asn1Integer(iOfflineDaysNoDelete_);
            bDeleteInternalJournalEntries = new Asn1Boolean(bDeleteInternalJournalEntries_);
            iDeleteInternalJournalEntriesAfterDays = new Asn1Integer(iDeleteInternalJournalEntriesAfterDays_);
            bDeleteExternalJournalEntries = new Asn1Boolean(bDeleteExternalJournalEntries_);
            iDeleteExternalJournalEntriesAfterDays = new Asn1Integer(iDeleteExternalJournalEntriesAfterDays_);
            bDeleteNoteJournalEntries = new Asn1Boolean(bDeleteNoteJournalEntries_);
            iDeleteNoteJournalEntriesAfterDays = new Asn1Integer(iDeleteNoteJournalEntriesAfterDays_);
            iUnansweredCallJournalOption = new Asn1Integer(iUnansweredCallJournalOption_);
            iAnsweredRedirectedCallJournalOption = new Asn1Integer(iAnsweredRedirectedCallJournalOption_);
            bAutoMarkReadGroupCallsOnCallback = new Asn1Boolean(bAutoMarkReadGroupCallsOnCallback_);
            iHandlingMode = new Asn1Integer(iHandlingMode_);
            iArchiveJournalEntriesAfterDays = new Asn1Integer(iArchiveJournalEntriesAfterDays_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Resets all fifteen settings and the extension to null. Decode calls it first so that no
        /// value from an earlier decode survives; if Decode then throws partway, the fields read
        /// before the failure stay set and the rest stay null.
        /// </summary>
        public void Init()
        {
            iPrivateCallOptions = null;
            iUseOfflineJournal = null;
            iOfflineDeleteOldEntries = null;
            iOfflineDaysNoDelete = null;
            bDeleteInternalJournalEntries = null;
            iDeleteInternalJournalEntriesAfterDays = null;
            bDeleteExternalJournalEntries = null;
            iDeleteExternalJournalEntriesAfterDays = null;
            bDeleteNoteJournalEntries = null;
            iDeleteNoteJournalEntriesAfterDays = null;
            iUnansweredCallJournalOption = null;
            iAnsweredRedirectedCallJournalOption = null;
            bAutoMarkReadGroupCallsOnCallback = null;
            iHandlingMode = null;
            iArchiveJournalEntriesAfterDays = null;
            extElem1 = null;
        }

        /// <summary>
        /// The declaration order of these fields is the wire order: Decode expects them in this
        /// sequence and Encode produces it, so reordering or inserting a field must change both
        /// methods together.
        /// </summary>
        public  Asn1Integer  iPrivateCallOptions;
        
        public  Asn1Integer  iUseOfflineJournal;
        
        public  Asn1Integer  iOfflineDeleteOldEntries;
        
        public  Asn1Integer  iOfflineDaysNoDelete;
        
        public  Asn1Boolean  bDeleteInternalJournalEntries;
        
        public  Asn1Integer  iDeleteInternalJournalEntriesAfterDays;
        
        public  Asn1Boolean  bDeleteExternalJournalEntries;
        
        public  Asn1Integer  iDeleteExternalJournalEntriesAfterDays;
        
        public  Asn1Boolean  bDeleteNoteJournalEntries;
        
        public  Asn1Integer  iDeleteNoteJournalEntriesAfterDays;
        
        public  Asn1Integer  iUnansweredCallJournalOption;
        
        public  Asn1Integer  iAnsweredRedirectedCallJournalOption;
        
        public  Asn1Boolean  bAutoMarkReadGroupCallsOnCallback;
        
        public  Asn1Integer  iHandlingMode;
        
        public  Asn1Integer  iArchiveJournalEntriesAfterDays;
        
        /// <summary>
        /// Unknown elements found after iArchiveJournalEntriesAfterDays, or null when the sequence
        /// ended there. Encode writes it back after the known fields, so a decoded message with
        /// extensions re-encodes with them.
        /// </summary>
        public Asn1OpenExt extElem1;
        

        /// <summary>
        /// method to decode Complex data
        /// </summary>
        public override void Decode(
                           Asn1BerDecodeBuffer buffer
                           ,bool  explicitTagging
            			    ,int implicitLength)
        {
            // With explicit tagging the SEQUENCE tag is read here and its content length returned,
            // which may be the indefinite-length marker; without it the enclosing type has already
            // read the tag and supplies the length.
            int len_AsnMgmtPhoneJournalSettings =
                    (explicitTagging) ?
                    MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            // The context limits the reads below to this sequence's content, which is how Expired
            // later tells that every element has been consumed.
            Asn1BerDecodeContext __context =
               new Asn1BerDecodeContext(buffer, len_AsnMgmtPhoneJournalSettings);
            IntHolder elemLen = new IntHolder();
            // The arguments select a universal, primitive INTEGER (tag number 2); the BOOLEAN
            // fields below use tag number 1. Because eleven fields share the INTEGER tag, they are
            // matched purely by position, not by tag.
            if (__context.MatchElemTag(0, 0, 2, elemLen, false))
            {
                iPrivateCallOptions = new Asn1Integer();
                iPrivateCallOptions.Decode(buffer, true, elemLen.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (__context.MatchElemTag(0, 0, 2, elemLen, false))
            {
                iUseOfflineJournal = new Asn1Integer();
                iUseOfflineJournal.Decode(buffer, true, elemLen.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (__context.MatchElemTag(0, 0, 2, elemLen, false))
            {
                iOfflineDeleteOldEntries = new Asn1Integer();
                iOfflineDeleteOldEntries.Decode(buffer, true, elemLen.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // Worked example: if the sender omits one of the first four INTEGERs, the three
            // present ones fill the first three slots and this fourth check meets the BOOLEAN tag
            // of bDeleteInternalJournalEntries, so the exception is reported here rather than at
            // the field that was actually left out.
            if (__context.MatchElemTag(0, 0, 2, elemLen, false))
            {
                iOfflineDaysNoDelete = new Asn1Integer();
                iOfflineDaysNoDelete.Decode(buffer, true, elemLen.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // First BOOLEAN; a mismatch here means either this flag is missing or an extra INTEGER
            // came before it.
            if (__context.MatchElemTag(0, 0, 1, elemLen, false))
            {
                bDeleteInternalJournalEntries = new Asn1Boolean();
                bDeleteInternalJournalEntries.Decode(buffer, true, elemLen.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (__context.MatchElemTag(0, 0, 2, elemLen, false))
            {
                iDeleteInternalJournalEntriesAfterDays = new Asn1Integer();
                iDeleteInternalJournalEntriesAfterDays.Decode(buffer, true, elemLen.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (__context.MatchElemTag(0, 0, 1, elemLen, false))
            {
                bDeleteExternalJournalEntries = new Asn1Boolean();
                bDeleteExternalJournalEntries.Decode(buffer, true, elemLen.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (__context.MatchElemTag(0, 0, 2, elemLen, false))
            {
                iDeleteExternalJournalEntriesAfterDays = new Asn1Integer();
                iDeleteExternalJournalEntriesAfterDays.Decode(buffer, true, elemLen.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (__context.MatchElemTag(0, 0, 1, elemLen, false))
            {
                bDeleteNoteJournalEntries = new Asn1Boolean();
                bDeleteNoteJournalEntries.Decode(buffer, true, elemLen.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (__context.MatchElemTag(0, 0, 2, elemLen, false))
            {
                iDeleteNoteJournalEntriesAfterDays = new Asn1Integer();
                iDeleteNoteJournalEntriesAfterDays.Decode(buffer, true, elemLen.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (__context.MatchElemTag(0, 0, 2, elemLen, false))
            {
                iUnansweredCallJournalOption = new Asn1Integer();
                iUnansweredCallJournalOption.Decode(buffer, true, elemLen.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (__context.MatchElemTag(0, 0, 2, elemLen, false))
            {
                iAnsweredRedirectedCallJournalOption = new Asn1Integer();
                iAnsweredRedirectedCallJournalOption.Decode(buffer, true, elemLen.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // Last BOOLEAN; iHandlingMode and iArchiveJournalEntriesAfterDays after it are again
            // told apart only by order.
            if (__context.MatchElemTag(0, 0, 1, elemLen, false))
            {
                bAutoMarkReadGroupCallsOnCallback = new Asn1Boolean();
                bAutoMarkReadGroupCallsOnCallback.Decode(buffer, true, elemLen.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (__context.MatchElemTag(0, 0, 2, elemLen, false))
            {
                iHandlingMode = new Asn1Integer();
                iHandlingMode.Decode(buffer, true, elemLen.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // Last required field; after it the sequence is complete unless extension elements
            // follow.
            if (__context.MatchElemTag(0, 0, 2, elemLen, false))
            {
                iArchiveJournalEntriesAfterDays = new Asn1Integer();
                iArchiveJournalEntriesAfterDays.Decode(buffer, true, elemLen.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // Content left over after all fifteen fields can only be extension elements.
            if (!__context.Expired()) 
            {
                Asn1Tag __peekTag__ = buffer.PeekTag();
                // An element with an INTEGER or BOOLEAN tag here would look like a repeated or
                // misplaced root field rather than an extension, so it is rejected; for example a
                // sixteenth INTEGER raises Asn1SeqOrderException instead of being kept in
                // extElem1.
                if (__peekTag__.Equals((short)0x00, (short)0, 2)
                        || __peekTag__.Equals((short)0x00, (short)0, 1))
                      { throw new Asn1SeqOrderException(); }
                // extElem1 is created only when leftovers exist, so null means the sequence had no
                // extensions.
                extElem1 = new Asn1OpenExt();
                // Every remaining element up to the end of the sequence is collected, whatever its
                // tag.
                while (!__context.Expired())
                    extElem1.DecodeComponent(buffer);
            } else extElem1 = null;

            // An indefinite-length sequence is closed by an end-of-contents marker; reading it
            // here leaves the buffer positioned just after this value for the caller.
            if (explicitTagging && len_AsnMgmtPhoneJournalSettings == Asn1Type.INDEFINITE_LENGTH)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        /// <summary>
        /// Encode complex data
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // totLen accumulates the byte count of everything written so far; it is needed to
            // build the SEQUENCE length at the end and is also the return value.
            int totLen = 0, len;

            // The extension goes first because the buffer is filled back to front: the first part
            // encoded ends up last in the output, after the known fields, where Decode looks for
            // it.
            if (extElem1 != null)
            {
            len = extElem1.Encode(buffer, false); totLen += len;
            }

            // Fields are encoded from last to first for the same reason, so the bytes come out in
            // declaration order. Each field is encoded with its own tag, and a null field causes a
            // NullReferenceException at its line, so all fifteen must be set.
            len = iArchiveJournalEntriesAfterDays.Encode(buffer, true);
            totLen+=len;
            len = iHandlingMode.Encode(buffer, true);
            totLen+=len;
            len = bAutoMarkReadGroupCallsOnCallback.Encode(buffer, true);
            totLen+=len;
            len = iAnsweredRedirectedCallJournalOption.Encode(buffer, true);
            totLen+=len;
            len = iUnansweredCallJournalOption.Encode(buffer, true);
            totLen+=len;
            len = iDeleteNoteJournalEntriesAfterDays.Encode(buffer, true);
            totLen+=len;
            len = bDeleteNoteJournalEntries.Encode(buffer, true);
            totLen+=len;
            len = iDeleteExternalJournalEntriesAfterDays.Encode(buffer, true);
            totLen+=len;
            len = bDeleteExternalJournalEntries.Encode(buffer, true);
            totLen+=len;
            len = iDeleteInternalJournalEntriesAfterDays.Encode(buffer, true);
            totLen+=len;
            len = bDeleteInternalJournalEntries.Encode(buffer, true);
            totLen+=len;
            len = iOfflineDaysNoDelete.Encode(buffer, true);
            totLen+=len;
            len = iOfflineDeleteOldEntries.Encode(buffer, true);
            totLen+=len;
            len = iUseOfflineJournal.Encode(buffer, true);
            totLen+=len;
            // iPrivateCallOptions is written last and therefore appears first, directly after the
            // SEQUENCE header.
            len = iPrivateCallOptions.Encode(buffer, true);
            totLen+=len;

            // Worked example: fifteen fields holding values from 0 to 127 or booleans take three
            // bytes each (tag, length 1, one content byte), 45 in all; the header adds the
            // SEQUENCE tag and a one-byte length of 45, so 47 is returned. With explicitTagging
            // false only 45 is returned and the caller writes its own tag.
            if (explicitTagging)
            {
                totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
            }
            // The return value counts every byte this call added to the buffer, which an enclosing
            // type adds to its own length.
            return totLen;
        }

        /// <summary>
        /// Complex data Print function
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            // Fields are printed in declaration order one level deeper than the braces, and null
            // fields are skipped, so a partially decoded object can still be dumped.
            if (iPrivateCallOptions != null) iPrivateCallOptions.Print(_out, "iPrivateCallOptions", _level + 1);
            if (iUseOfflineJournal != null) iUseOfflineJournal.Print(_out, "iUseOfflineJournal", _level + 1);
            if (iOfflineDeleteOldEntries != null) iOfflineDeleteOldEntries.Print(_out, "iOfflineDeleteOldEntries", _level + 1);
            if (iOfflineDaysNoDelete != null) iOfflineDaysNoDelete.Print(_out, "iOfflineDaysNoDelete", _level + 1);
            if (bDeleteInternalJournalEntries != null) bDeleteInternalJournalEntries.Print(_out, "bDeleteInternalJournalEntries", _level + 1);
            if (iDeleteInternalJournalEntriesAfterDays != null) iDeleteInternalJournalEntriesAfterDays.Print(_out, "iDeleteInternalJournalEntriesAfterDays", _level + 1);
            if (bDeleteExternalJournalEntries != null) bDeleteExternalJournalEntries.Print(_out, "bDeleteExternalJournalEntries", _level + 1);
            if (iDeleteExternalJournalEntriesAfterDays != null) iDeleteExternalJournalEntriesAfterDays.Print(_out, "iDeleteExternalJournalEntriesAfterDays", _level + 1);
            if (bDeleteNoteJournalEntries != null) bDeleteNoteJournalEntries.Print(_out, "bDeleteNoteJournalEntries", _level + 1);
            if (iDeleteNoteJournalEntriesAfterDays != null) iDeleteNoteJournalEntriesAfterDays.Print(_out, "iDeleteNoteJournalEntriesAfterDays", _level + 1);
            if (iUnansweredCallJournalOption != null) iUnansweredCallJournalOption.Print(_out, "iUnansweredCallJournalOption", _level + 1);
            if (iAnsweredRedirectedCallJournalOption != null) iAnsweredRedirectedCallJournalOption.Print(_out, "iAnsweredRedirectedCallJournalOption", _level + 1);
            if (bAutoMarkReadGroupCallsOnCallback != null) bAutoMarkReadGroupCallsOnCallback.Print(_out, "bAutoMarkReadGroupCallsOnCallback", _level + 1);
            if (iHandlingMode != null) iHandlingMode.Print(_out, "iHandlingMode", _level + 1);
            if (iArchiveJournalEntriesAfterDays != null) iArchiveJournalEntriesAfterDays.Print(_out, "iArchiveJournalEntriesAfterDays", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }


        //end of type AsnMgmtPhoneJournalSettings
    }
}
