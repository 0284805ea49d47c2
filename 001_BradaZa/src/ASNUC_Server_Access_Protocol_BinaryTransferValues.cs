/*
 * Encodes and decodes, in ASN.1 BER, two settings records and a list type for each. One record is
 * for binary transfer and one is for binary storage. Each record reads its required fields in a
 * fixed order and rejects a missing or mismatched field. Trailing elements whose tags differ from
 * its own field types are collected into an open extension. Encode writes the same fields in
 * reverse order and returns the number of bytes written. Each list type repeats the record's
 * Decode until its content length is used up and calls the record's Encode for every element,
 * while Print renders any of them as indented text.
 */
namespace BradaZa
{
    using System;
    
    using System.IO;
    
    using Com.Garlabex.Asn1.Runtime;
    
    /// <summary>
    /// One transfer settings record, carried as a BER SEQUENCE of eight required fields in the
    /// order declared below, then optional extension elements. Every field is a runtime wrapper
    /// object, so a field stays null until a constructor, Decode or the caller sets it.
    /// </summary>
    public class AsnBinaryTransferSettings : Asn1Type
    {
        public Asn1Integer eServiceType;
        public Asn1Boolean bEnabled;
        /// <summary>
        /// Decoded as a constructed SEQUENCE (universal tag 16 with the constructed flag 32),
        /// unlike the primitive INTEGER and BOOLEAN fields around it.
        /// </summary>
        public UTF8StringList u8sNotAllowedExtensions;
        public Asn1Integer iMaxChunkSizeDownload;
        public Asn1Integer iMaxChunkSizeUpload;
        public Asn1Integer iMaxPreviewSize;
        public Asn1Integer iMaxPreviewDimension;
        public Asn1Integer iMaxFileSizeMB;
        /// <summary>
        /// Holds the elements found after iMaxFileSizeMB whose tags are not among this record's
        /// field types. It is null when there were none or when the record came from a constructor,
        /// and Encode then writes nothing for it.
        /// </summary>
        public Asn1OpenExt extElem1;
        
        /// <summary>
        /// Leaves every field null, so the object is only ready for Decode or for the caller to
        /// fill each field. Encode on it as it is would throw at the first field it dereferences.
        /// </summary>
        public AsnBinaryTransferSettings()
        {
            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }
        
        /// <summary>
        /// Stores the given wrapper objects by reference, so later changes to them show up in what
        /// this record encodes; extElem1 stays null.
        /// </summary>
        public AsnBinaryTransferSettings(Asn1Integer eServiceType_, Asn1Boolean bEnabled_, UTF8StringList u8sNotAllowedExtensions_, Asn1Integer iMaxChunkSizeDownload_, Asn1Integer iMaxChunkSizeUpload_, Asn1Integer iMaxPreviewSize_, Asn1Integer iMaxPreviewDimension_, Asn1Integer iMaxFileSizeMB_)
        {
            this.eServiceType = eServiceType_;
            this.bEnabled = bEnabled_;
            this.u8sNotAllowedExtensions = u8sNotAllowedExtensions_;
            this.iMaxChunkSizeDownload = iMaxChunkSizeDownload_;
            this.iMaxChunkSizeUpload = iMaxChunkSizeUpload_;
            this.iMaxPreviewSize = iMaxPreviewSize_;
            this.iMaxPreviewDimension = iMaxPreviewDimension_;
            this.iMaxFileSizeMB = iMaxFileSizeMB_;
            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }
        
        /// <summary>
        /// Wraps each number and flag in a new runtime object, but stores the extension list as
        /// given without wrapping it. A null list therefore still makes Encode throw.
        /// </summary>
        public AsnBinaryTransferSettings(long eServiceType_, bool bEnabled_, UTF8StringList u8sNotAllowedExtensions_, long iMaxChunkSizeDownload_, long iMaxChunkSizeUpload_, long iMaxPreviewSize_, long iMaxPreviewDimension_, long iMaxFileSizeMB_)
        {
            this.eServiceType = new Asn1Integer(eServiceType_);
            this.bEnabled = new Asn1Boolean(bEnabled_);
            this.u8sNotAllowedExtensions = u8sNotAllowedExtensions_;
            this.iMaxChunkSizeDownload = new Asn1Integer(iMaxChunkSizeDownload_);
            this.iMaxChunkSizeUpload = new Asn1Integer(iMaxChunkSizeUpload_);
            this.iMaxPreviewSize = new Asn1Integer(iMaxPreviewSize_);
            this.iMaxPreviewDimension = new Asn1Integer(iMaxPreviewDimension_);
            this.iMaxFileSizeMB = new Asn1Integer(iMaxFileSizeMB_);
            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }
        
        /// <summary>
        /// Clears every field, extElem1 included, so a record reused for a second Decode cannot
        /// keep values from the first; the key set by the constructor is not touched.
        /// </summary>
        public void Init()
        {
            this.eServiceType = null;
            this.bEnabled = null;
            this.u8sNotAllowedExtensions = null;
            this.iMaxChunkSizeDownload = null;
            this.iMaxChunkSizeUpload = null;
            this.iMaxPreviewSize = null;
            this.iMaxPreviewDimension = null;
            this.iMaxFileSizeMB = null;
            this.extElem1 = null;
        }
        
        /// <summary>
        /// Each MatchElemTag checks the next element against universal tag 2 (INTEGER), 1 (BOOLEAN)
        /// or constructed 16 (SEQUENCE) and puts its length in lenHolder. The field then decodes
        /// using that length. A mismatch at any step throws Asn1MissingRequiredException, so no
        /// field can be skipped or reordered.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging the SEQUENCE header is read here and its length used.
            // Otherwise the caller has already read the enclosing tag and passes the content
            // length in.
            int implen = (explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
            this.Init();
            // The context bounds all later checks to implen bytes, which is how Expired tells the
            // end of this record from more extension data.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implen);
            IntHolder lenHolder = new IntHolder();
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                this.eServiceType = new Asn1Integer();
                this.eServiceType.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 1, lenHolder, false))
            {
                this.bEnabled = new Asn1Boolean();
                this.bEnabled.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                this.u8sNotAllowedExtensions = new UTF8StringList();
                this.u8sNotAllowedExtensions.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                this.iMaxChunkSizeDownload = new Asn1Integer();
                this.iMaxChunkSizeDownload.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                this.iMaxChunkSizeUpload = new Asn1Integer();
                this.iMaxChunkSizeUpload.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                this.iMaxPreviewSize = new Asn1Integer();
                this.iMaxPreviewSize.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                this.iMaxPreviewDimension = new Asn1Integer();
                this.iMaxPreviewDimension.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                this.iMaxFileSizeMB = new Asn1Integer();
                this.iMaxFileSizeMB.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Bytes left after the eighth field are either extensions or an error. If the next tag
            // is INTEGER, BOOLEAN or SEQUENCE, it matches a root field type out of place and
            // Asn1SeqOrderException is thrown. Any other tag, for example a context-specific [0],
            // starts the extension part.
            if (!context.Expired())
            {
                Asn1Tag optional_tag = buffer.PeekTag();
                if ((optional_tag.Equals(0, 0, 2) 
                            || (optional_tag.Equals(0, 0, 1) 
                                || optional_tag.Equals(0, 32, 16))))
                {
                    throw new Asn1SeqOrderException();
                }
                // All remaining content up to the end of the context goes into this single open
                // extension, with DecodeComponent called until the context is used up.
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
            // When MatchTag returned -9999, an EOC tag is read after the content; without it that
            // end marker would remain in the buffer for whatever is decoded next. Only the
            // explicit case checks this, because only then was the header read here.
            if (explicitTagging)
            {
                if ((implen == -9999))
                {
                    this.MatchTag(buffer, Asn1Tag.EOC);
                }
            }
        }
        
        /// <summary>
        /// Writes extensions first, then the fields from last to first, and adds the SEQUENCE tag
        /// and length only once the content size is known. This order fits a buffer filled from its
        /// end and leaves the bytes in the order Decode reads them. For example, 30 content bytes
        /// plus a one-byte tag and a one-byte short-form length return 32 with explicit tagging, or
        /// 30 without it.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totallen = 0;
            int sublen;
            // extElem1 is the only field allowed to be null here; every other field is
            // dereferenced unconditionally.
            if ((this.extElem1 != null))
            {
                sublen = this.extElem1.Encode(buffer, false);
                totallen = (totallen + sublen);
            }
            sublen = this.iMaxFileSizeMB.Encode(buffer, true);
            totallen = (totallen + sublen);
            sublen = this.iMaxPreviewDimension.Encode(buffer, true);
            totallen = (totallen + sublen);
            sublen = this.iMaxPreviewSize.Encode(buffer, true);
            totallen = (totallen + sublen);
            sublen = this.iMaxChunkSizeUpload.Encode(buffer, true);
            totallen = (totallen + sublen);
            sublen = this.iMaxChunkSizeDownload.Encode(buffer, true);
            totallen = (totallen + sublen);
            sublen = this.u8sNotAllowedExtensions.Encode(buffer, true);
            totallen = (totallen + sublen);
            sublen = this.bEnabled.Encode(buffer, true);
            totallen = (totallen + sublen);
            sublen = this.eServiceType.Encode(buffer, true);
            totallen = (totallen + sublen);
            // Without explicit tagging only the content length is returned, and the caller must
            // write the enclosing tag and length itself.
            if (explicitTagging)
            {
                totallen = (totallen + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totallen));
            }
            return totallen;
        }
        
        /// <summary>
        /// Prints the record as a named block with each non-null field one indent level deeper, so
        /// a partly filled record can still be printed.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if ((this.eServiceType != null))
                this.eServiceType.Print(_out, "eServiceType", _level + 1);
            if ((this.bEnabled != null))
                this.bEnabled.Print(_out, "bEnabled", _level + 1);
            if ((this.u8sNotAllowedExtensions != null))
                this.u8sNotAllowedExtensions.Print(_out, "u8sNotAllowedExtensions", _level + 1);
            if ((this.iMaxChunkSizeDownload != null))
                this.iMaxChunkSizeDownload.Print(_out, "iMaxChunkSizeDownload", _level + 1);
            if ((this.iMaxChunkSizeUpload != null))
                this.iMaxChunkSizeUpload.Print(_out, "iMaxChunkSizeUpload", _level + 1);
            if ((this.iMaxPreviewSize != null))
                this.iMaxPreviewSize.Print(_out, "iMaxPreviewSize", _level + 1);
            if ((this.iMaxPreviewDimension != null))
                this.iMaxPreviewDimension.Print(_out, "iMaxPreviewDimension", _level + 1);
            if ((this.iMaxFileSizeMB != null))
                this.iMaxFileSizeMB.Print(_out, "iMaxFileSizeMB", _level + 1);
            if ((this.extElem1 != null))
                this.extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
    
    /// <summary>
    /// A SEQUENCE OF transfer settings records, held as a plain array whose length is the element
    /// count.
    /// </summary>
    public class AsnBinaryTransferSettingsList : Asn1Type
    {
        public AsnBinaryTransferSettings[] elements;
        
        /// <summary>
        /// elements starts null. Encode reads elements.Length, so a list built this way must be
        /// decoded or given an array first, while Print skips a null array.
        /// </summary>
        public AsnBinaryTransferSettingsList()
        {
            this.elements = null;
            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }
        
        /// <summary>
        /// Allocates numRecords empty slots, each of which must be filled before Encode, since
        /// Encode is called on every entry.
        /// </summary>
        public AsnBinaryTransferSettingsList(int numRecords)
        {
            this.elements = new AsnBinaryTransferSettings[numRecords];
            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }
        
        /// <summary>
        /// Keeps the caller's array itself, so later changes to it change what is encoded.
        /// </summary>
        public AsnBinaryTransferSettingsList(AsnBinaryTransferSettings[] elements_)
        {
            this.elements = elements_;
            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }
        
        /// <summary>
        /// Decodes records back to back until the content length runs out and gathers them in an
        /// ArrayList, since the count is not known in advance. They are then copied into a new
        /// array, so an empty SEQUENCE OF gives a zero-length array rather than null.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int implen = (explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
            System.Collections.ArrayList vec = new System.Collections.ArrayList();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implen);
            AsnBinaryTransferSettings val;
            int i = 0;
            while (!context.Expired())
            {
                val = new AsnBinaryTransferSettings();
                // Each record reads its own SEQUENCE header because explicitTagging is true, so
                // the record's Decode never uses the third argument i, which stays 0.
                val.Decode(buffer, true, i);
                vec.Add(val);
            }
            this.elements = new AsnBinaryTransferSettings[vec.Count];
            vec.CopyTo(this.elements);
            // Same end-of-contents handling as the record's Decode, for the list's own header.
            if (explicitTagging)
            {
                if ((implen == -9999))
                {
                    this.MatchTag(buffer, Asn1Tag.EOC);
                }
            }
        }
        
        /// <summary>
        /// Encodes elements from the last index down to 0, for the same reason the record writes
        /// its fields backwards, so the output follows array order. The summed length is what the
        /// SEQUENCE header encloses.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totallen = 0;
            int sublen;
            int i;
            for (i = (this.elements.Length - 1); (i >= 0); i--)
            {
                sublen = this.elements[i].Encode(buffer, true);
                totallen = (totallen + sublen);
            }
            if (explicitTagging)
            {
                totallen = (totallen + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totallen));
            }
            return totallen;
        }
        
        /// <summary>
        /// Writes no header of its own and prints each record at the caller's level under the name
        /// varName[i]. For a list named s holding two records, the blocks are labelled s[0] and
        /// s[1].
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            if ((this.elements != null))
            {
                int i;
                for (i = 0; (i < this.elements.Length); i = (i + 1))
                {
                    string _iterName = (_varName + ("[" + (i + "]")));
                    this.elements[i].Print(_out, _iterName, _level);
                }
            }
        }
    }
    
    /// <summary>
    /// One storage settings record: a BER SEQUENCE of nine required fields in declared order, then
    /// optional extensions, read and written with the same rules as the transfer record.
    /// </summary>
    public class AsnBinaryTransferStorageSettings : Asn1Type
    {
        public Asn1Integer eStorageType;
        public Asn1Boolean bEnabled;
        public Asn1Integer iMaxFileSizeMB;
        public Asn1Integer iMaxStorageSizeMB;
        public UTF8StringList u8sAllowedMimeTypes;
        public UTF8StringList u8sNotAllowedExtensions;
        /// <summary>
        /// The only UTF8String field, matched on universal tag 12, which is why that tag is added
        /// to the out-of-order check in Decode.
        /// </summary>
        public Asn1UTF8String u8sRootFolder;
        public Asn1Integer iMaxFileAgeDays;
        public Asn1Boolean bRemoveOutdatedFilesEnabled;
        /// <summary>
        /// Holds trailing elements with tags not used by any field above, and is null when there
        /// are none.
        /// </summary>
        public Asn1OpenExt extElem1;
        
        /// <summary>
        /// Leaves all fields null, so the record must be decoded or filled before Encode.
        /// </summary>
        public AsnBinaryTransferStorageSettings()
        {
            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }
        
        /// <summary>
        /// Stores the given wrapper objects by reference; extElem1 stays null.
        /// </summary>
        public AsnBinaryTransferStorageSettings(Asn1Integer eStorageType_, Asn1Boolean bEnabled_, Asn1Integer iMaxFileSizeMB_, Asn1Integer iMaxStorageSizeMB_, UTF8StringList u8sAllowedMimeTypes_, UTF8StringList u8sNotAllowedExtensions_, Asn1UTF8String u8sRootFolder_, Asn1Integer iMaxFileAgeDays_, Asn1Boolean bRemoveOutdatedFilesEnabled_)
        {
            this.eStorageType = eStorageType_;
            this.bEnabled = bEnabled_;
            this.iMaxFileSizeMB = iMaxFileSizeMB_;
            this.iMaxStorageSizeMB = iMaxStorageSizeMB_;
            this.u8sAllowedMimeTypes = u8sAllowedMimeTypes_;
            this.u8sNotAllowedExtensions = u8sNotAllowedExtensions_;
            this.u8sRootFolder = u8sRootFolder_;
            this.iMaxFileAgeDays = iMaxFileAgeDays_;
            this.bRemoveOutdatedFilesEnabled = bRemoveOutdatedFilesEnabled_;
            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }
        
        /// <summary>
        /// Wraps the numbers, flags and the root folder string in new runtime objects, while the
        /// two string lists are stored as given.
        /// </summary>
        public AsnBinaryTransferStorageSettings(long eStorageType_, bool bEnabled_, long iMaxFileSizeMB_, long iMaxStorageSizeMB_, UTF8StringList u8sAllowedMimeTypes_, UTF8StringList u8sNotAllowedExtensions_, String u8sRootFolder_, long iMaxFileAgeDays_, bool bRemoveOutdatedFilesEnabled_)
        {
            this.eStorageType = new Asn1Integer(eStorageType_);
            this.bEnabled = new Asn1Boolean(bEnabled_);
            this.iMaxFileSizeMB = new Asn1Integer(iMaxFileSizeMB_);
            this.iMaxStorageSizeMB = new Asn1Integer(iMaxStorageSizeMB_);
            this.u8sAllowedMimeTypes = u8sAllowedMimeTypes_;
            this.u8sNotAllowedExtensions = u8sNotAllowedExtensions_;
            this.u8sRootFolder = new Asn1UTF8String(u8sRootFolder_);
            this.iMaxFileAgeDays = new Asn1Integer(iMaxFileAgeDays_);
            this.bRemoveOutdatedFilesEnabled = new Asn1Boolean(bRemoveOutdatedFilesEnabled_);
            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }
        
        /// <summary>
        /// Clears every field, extElem1 included, so a reused record keeps nothing from an earlier
        /// Decode.
        /// </summary>
        public void Init()
        {
            this.eStorageType = null;
            this.bEnabled = null;
            this.iMaxFileSizeMB = null;
            this.iMaxStorageSizeMB = null;
            this.u8sAllowedMimeTypes = null;
            this.u8sNotAllowedExtensions = null;
            this.u8sRootFolder = null;
            this.iMaxFileAgeDays = null;
            this.bRemoveOutdatedFilesEnabled = null;
            this.extElem1 = null;
        }
        
        /// <summary>
        /// Reads nine fields in a fixed order: INTEGER, BOOLEAN, two INTEGERs, two SEQUENCE lists,
        /// a UTF8String, an INTEGER and a BOOLEAN. Both lists share one tag, so the first SEQUENCE
        /// found always becomes u8sAllowedMimeTypes and the second u8sNotAllowedExtensions, with
        /// position alone telling them apart.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int implen = (explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
            this.Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implen);
            IntHolder lenHolder = new IntHolder();
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                this.eStorageType = new Asn1Integer();
                this.eStorageType.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 1, lenHolder, false))
            {
                this.bEnabled = new Asn1Boolean();
                this.bEnabled.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                this.iMaxFileSizeMB = new Asn1Integer();
                this.iMaxFileSizeMB.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                this.iMaxStorageSizeMB = new Asn1Integer();
                this.iMaxStorageSizeMB.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                this.u8sAllowedMimeTypes = new UTF8StringList();
                this.u8sAllowedMimeTypes.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                this.u8sNotAllowedExtensions = new UTF8StringList();
                this.u8sNotAllowedExtensions.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                this.u8sRootFolder = new Asn1UTF8String();
                this.u8sRootFolder.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                this.iMaxFileAgeDays = new Asn1Integer();
                this.iMaxFileAgeDays.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 1, lenHolder, false))
            {
                this.bRemoveOutdatedFilesEnabled = new Asn1Boolean();
                this.bRemoveOutdatedFilesEnabled.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Leftover elements that carry any tag used by a root field, now including UTF8String,
            // are rejected as out of order, and any others are gathered into extElem1.
            if (!context.Expired())
            {
                Asn1Tag optional_tag = buffer.PeekTag();
                if ((optional_tag.Equals(0, 0, 2) 
                            || (optional_tag.Equals(0, 0, 1) 
                                || (optional_tag.Equals(0, 32, 16) 
                                    || optional_tag.Equals(0, 0, 12)))))
                {
                    throw new Asn1SeqOrderException();
                }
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
            // Reads the closing EOC tag when the header length was -9999, and only when this
            // method read the header itself.
            if (explicitTagging)
            {
                if ((implen == -9999))
                {
                    this.MatchTag(buffer, Asn1Tag.EOC);
                }
            }
        }
        
        /// <summary>
        /// Mirrors Decode in reverse: extensions, then bRemoveOutdatedFilesEnabled back to
        /// eStorageType, then the optional header. Every field except extElem1 must be non-null.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totallen = 0;
            int sublen;
            if ((this.extElem1 != null))
            {
                sublen = this.extElem1.Encode(buffer, false);
                totallen = (totallen + sublen);
            }
            sublen = this.bRemoveOutdatedFilesEnabled.Encode(buffer, true);
            totallen = (totallen + sublen);
            sublen = this.iMaxFileAgeDays.Encode(buffer, true);
            totallen = (totallen + sublen);
            sublen = this.u8sRootFolder.Encode(buffer, true);
            totallen = (totallen + sublen);
            sublen = this.u8sNotAllowedExtensions.Encode(buffer, true);
            totallen = (totallen + sublen);
            sublen = this.u8sAllowedMimeTypes.Encode(buffer, true);
            totallen = (totallen + sublen);
            sublen = this.iMaxStorageSizeMB.Encode(buffer, true);
            totallen = (totallen + sublen);
            sublen = this.iMaxFileSizeMB.Encode(buffer, true);
            totallen = (totallen + sublen);
            sublen = this.bEnabled.Encode(buffer, true);
            totallen = (totallen + sublen);
            sublen = this.eStorageType.Encode(buffer, true);
            totallen = (totallen + sublen);
            if (explicitTagging)
            {
                totallen = (totallen + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totallen));
            }
            return totallen;
        }
        
        /// <summary>
        /// Prints a named block with each non-null field one level deeper, in decode order.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if ((this.eStorageType != null))
                this.eStorageType.Print(_out, "eStorageType", _level + 1);
            if ((this.bEnabled != null))
                this.bEnabled.Print(_out, "bEnabled", _level + 1);
            if ((this.iMaxFileSizeMB != null))
                this.iMaxFileSizeMB.Print(_out, "iMaxFileSizeMB", _level + 1);
            if ((this.iMaxStorageSizeMB != null))
                this.iMaxStorageSizeMB.Print(_out, "iMaxStorageSizeMB", _level + 1);
            if ((this.u8sAllowedMimeTypes != null))
                this.u8sAllowedMimeTypes.Print(_out, "u8sAllowedMimeTypes", _level + 1);
            if ((this.u8sNotAllowedExtensions != null))
                this.u8sNotAllowedExtensions.Print(_out, "u8sNotAllowedExtensions", _level + 1);
            if ((this.u8sRootFolder != null))
                this.u8sRootFolder.Print(_out, "u8sRootFolder", _level + 1);
            if ((this.iMaxFileAgeDays != null))
                this.iMaxFileAgeDays.Print(_out, "iMaxFileAgeDays", _level + 1);
            if ((this.bRemoveOutdatedFilesEnabled != null))
                this.bRemoveOutdatedFilesEnabled.Print(_out, "bRemoveOutdatedFilesEnabled", _level + 1);
            if ((this.extElem1 != null))
                this.extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
    
    /// <summary>
    /// A SEQUENCE OF storage settings records, held as a plain array.
    /// </summary>
    public class AsnBinaryTransferStorageSettingsList : Asn1Type
    {
        public AsnBinaryTransferStorageSettings[] elements;
        
        /// <summary>
        /// elements starts null and must be set or decoded before Encode reads its length.
        /// </summary>
        public AsnBinaryTransferStorageSettingsList()
        {
            this.elements = null;
            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }
        
        /// <summary>
        /// Allocates numRecords empty slots, each of which must be filled before Encode.
        /// </summary>
        public AsnBinaryTransferStorageSettingsList(int numRecords)
        {
            this.elements = new AsnBinaryTransferStorageSettings[numRecords];
            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }
        
        /// <summary>
        /// Keeps the caller's array itself rather than a copy of it.
        /// </summary>
        public AsnBinaryTransferStorageSettingsList(AsnBinaryTransferStorageSettings[] elements_)
        {
            this.elements = elements_;
            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }
        
        /// <summary>
        /// Decodes storage records until the content length is used up and returns them as a new
        /// array, which has zero length for an empty list.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int implen = (explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
            System.Collections.ArrayList vec = new System.Collections.ArrayList();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implen);
            AsnBinaryTransferStorageSettings val;
            int i = 0;
            while (!context.Expired())
            {
                val = new AsnBinaryTransferStorageSettings();
                // The record reads its own header because explicitTagging is true, so the i
                // argument, always 0, is not used.
                val.Decode(buffer, true, i);
                vec.Add(val);
            }
            this.elements = new AsnBinaryTransferStorageSettings[vec.Count];
            vec.CopyTo(this.elements);
            if (explicitTagging)
            {
                if ((implen == -9999))
                {
                    this.MatchTag(buffer, Asn1Tag.EOC);
                }
            }
        }
        
        /// <summary>
        /// Encodes from the last element to the first so the output keeps array order, and adds the
        /// SEQUENCE header over the summed length only with explicit tagging.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totallen = 0;
            int sublen;
            int i;
            for (i = (this.elements.Length - 1); (i >= 0); i--)
            {
                sublen = this.elements[i].Encode(buffer, true);
                totallen = (totallen + sublen);
            }
            if (explicitTagging)
            {
                totallen = (totallen + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totallen));
            }
            return totallen;
        }
        
        /// <summary>
        /// Prints each record at the caller's level under the name varName[i], and prints nothing
        /// when elements is null.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            if ((this.elements != null))
            {
                int i;
                for (i = 0; (i < this.elements.Length); i = (i + 1))
                {
                    string _iterName = (_varName + ("[" + (i + "]")));
                    this.elements[i].Print(_out, _iterName, _level);
                }
            }
        }
    }
}
