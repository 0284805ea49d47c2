/*
 * Defines two BER-codable ASN.1 types. The first is an extensible SEQUENCE of two UTF8 strings, an
 * integer and a boolean. The second is a SEQUENCE OF that holds an array of those entries. The
 * list's Decode creates and decodes one entry per component until its length runs out, and its
 * Encode has each entry encode itself from last to first. Each entry decodes its fields in
 * declaration order and encodes them in reverse. Unknown trailing components of an entry are kept
 * in extElem1, so they are written out again on encode. Both types set the same runtime key in
 * every constructor.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    public class SEQGetFileListEntry : Asn1Type
    {

        public Asn1UTF8String u8sIdentifier;
        public Asn1UTF8String u8sVersion;
        public Asn1Integer iLanguage;
        public Asn1Boolean bProductInstalled;
        /// <summary>
        /// Holds any components that follow the four known fields. It stays null when none are
        /// present.
        /// </summary>
        public Asn1OpenExt extElem1;

        public SEQGetFileListEntry()
        {
            this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
        }

        public SEQGetFileListEntry(Asn1UTF8String u8sIdentifier_, Asn1UTF8String u8sVersion_, Asn1Integer iLanguage_, Asn1Boolean bProductInstalled_)
        {
            u8sIdentifier = u8sIdentifier_;
            u8sVersion = u8sVersion_;
            iLanguage = iLanguage_;
            bProductInstalled = bProductInstalled_;
            this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
        }

        public SEQGetFileListEntry(System.String u8sIdentifier_, System.String u8sVersion_, long iLanguage_, bool bProductInstalled_)
        {
            u8sIdentifier = new Asn1UTF8String(u8sIdentifier_);
            u8sVersion = new Asn1UTF8String(u8sVersion_);
            iLanguage = new Asn1Integer(iLanguage_);
            bProductInstalled = new Asn1Boolean(bProductInstalled_);
            this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
        }

        /// <summary>
        /// Clears every field so that a reused instance keeps nothing from an earlier decode.
        /// Decode calls it before reading anything.
        /// </summary>
        public void Init()
        {
            u8sIdentifier = null;
            u8sVersion = null;
            iLanguage = null;
            bProductInstalled = null;
            extElem1 = null;
        }
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int size = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            this.Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, size);
            // Filled by each MatchElemTag call with the matched field's length, which is then
            // handed to that field's Decode.
            IntHolder len = new IntHolder();
            //decode SEQGetFileListEntry.u8sIdentifier (inner type: Asn1UTF8String) from buffer (with explicit tagging)
            if (context.MatchElemTag((short)0, (short)0, 12, len, false))
            {
                // Reached only when the next tag is the universal UTF8String tag 12. Any other tag
                // in this position means the required field is absent, and
                // Asn1MissingRequiredException is thrown.
                u8sIdentifier = new Asn1UTF8String();
                ((Asn1Type)u8sIdentifier).Decode(buffer, true, len.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            //decode SEQGetFileListEntry.u8sVersion (inner type: Asn1UTF8String) from buffer (with explicit tagging)
            if (context.MatchElemTag((short)0, (short)0, 12, len, false))
            {
                u8sVersion = new Asn1UTF8String();
                ((Asn1Type)u8sVersion).Decode(buffer, true, len.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            //decode SEQGetFileListEntry.iLanguage (inner type: Asn1Integer) from buffer (with explicit tagging)
            if (context.MatchElemTag((short)0, (short)0, 2, len, false))
            {
                // Tag 2 is the universal INTEGER tag, so language must come third, after both
                // strings.
                iLanguage = new Asn1Integer();
                ((Asn1Type)iLanguage).Decode(buffer, true, len.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            //decode SEQGetFileListEntry.bProductInstalled (inner type: Asn1Boolean) from buffer (with explicit tagging)
            if (context.MatchElemTag((short)0, (short)0, 1, len, false))
            {
                // Tag 1 is the universal BOOLEAN tag. It completes the four required fields.
                bProductInstalled = new Asn1Boolean();
                ((Asn1Type)bProductInstalled).Decode(buffer, true, len.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // Content left after the four fields is treated as extension data.
            if (!context.Expired())
            {
                Asn1Tag nextTag = buffer.PeekTag();
                // A component that carries one of the known field tags here is out of order rather
                // than an extension. It is rejected before anything is stored.
                if (nextTag.Equals((short)0, (short)0, 12))
                {
                    throw new Asn1SeqOrderException();
                }
                if (nextTag.Equals((short)0, (short)0, 2))
                {
                    throw new Asn1SeqOrderException();
                }
                if (nextTag.Equals((short)0, (short)0, 1))
                {
                    throw new Asn1SeqOrderException();
                }
                // Every remaining component up to the end of the sequence is gathered into one
                // open extension value.
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;
            // When MatchTag returned -9999, the closing end-of-contents tag is read here.
            if (explicitTagging && size == -9999)
            {
                this.MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Fields are written in reverse, extensions first and identifier last, because each part
        /// is written before the bytes that precede it. The output therefore reads identifier,
        /// version, language, installed flag, then extensions. All four required fields must be
        /// non-null.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0, encodedLength;
            //encode SEQGetFileListEntry.extElem1 (inner type: Asn1OpenExt) to ASN.1 encoding rules BER/DER (with implicit tagging)
            if (extElem1 != null)
            {
                // Passed false, so no extra tag and length wrap the extension components.
                encodedLength = extElem1.Encode(buffer, false);
                totalLength += encodedLength;
            }
            //encode SEQGetFileListEntry.bProductInstalled (inner type: Asn1Boolean) to ASN.1 encoding rules BER/DER (with explicit tagging)
            encodedLength = bProductInstalled.Encode(buffer, true);
            totalLength += encodedLength;
            //encode SEQGetFileListEntry.iLanguage (inner type: Asn1Integer) to ASN.1 encoding rules BER/DER (with explicit tagging)
            encodedLength = iLanguage.Encode(buffer, true);
            totalLength += encodedLength;
            //encode SEQGetFileListEntry.u8sVersion (inner type: Asn1UTF8String) to ASN.1 encoding rules BER/DER (with explicit tagging)
            encodedLength = u8sVersion.Encode(buffer, true);
            totalLength += encodedLength;
            //encode SEQGetFileListEntry.u8sIdentifier (inner type: Asn1UTF8String) to ASN.1 encoding rules BER/DER (with explicit tagging)
            encodedLength = u8sIdentifier.Encode(buffer, true);
            totalLength += encodedLength;
            // Example: if the fields total 20 bytes, the SEQUENCE tag and a one-byte length add 2,
            // and 22 is returned. Without explicit tagging, 20 is returned and the enclosing type
            // writes the header.
            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }

        /// <summary>
        /// Print content of this class to a specified output stream
        /// </summary>
        /// <param name="_out">Output stream to which to print value</param>
        /// <param name="_varName">Name of this variable to appear in front of printing</param>
        /// <param name="_level">Indentation level to indent when printing</param>
        public override void Print(TextWriter _out, System.String _varName, int _level)
        {
            // Writes an indented block with each non-null field one level deeper, so a partly
            // filled entry still prints.
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sIdentifier != null)
                u8sIdentifier.Print(_out, "u8sIdentifier", _level + 1);
            if (u8sVersion != null)
                u8sVersion.Print(_out, "u8sVersion", _level + 1);
            if (iLanguage != null)
                iLanguage.Print(_out, "iLanguage", _level + 1);
            if (bProductInstalled != null)
                bProductInstalled.Print(_out, "bProductInstalled", _level + 1);
            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        } /* print */
    }

    /// <summary>
    /// SEQUENCE OF SEQGetFileListEntry. The elements array keeps the entries in the order they
    /// appear in the encoding.
    /// </summary>
    public class SEQGetFilesList : Asn1Type
    {

        /// <summary>
        /// Null after the parameterless constructor. Encode needs a non-null array whose slots are
        /// all set.
        /// </summary>
        public SEQGetFileListEntry[] elements;

        public SEQGetFilesList()
        {
            elements = null;
            this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
        }

        public SEQGetFilesList(int numRecords)
        {
            // Allocates numRecords null slots, which the caller must fill before calling Encode.
            elements = new SEQGetFileListEntry[numRecords];
            this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
        }

        public SEQGetFilesList(SEQGetFileListEntry[] elements_)
        {
            // Keeps the caller's array itself, so later changes to it show up in what is encoded.
            elements = elements_;
            this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging, MatchTag consumes the outer SEQUENCE tag and gives the
            // content length. Otherwise the caller passes that length in.
            int size = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            System.Collections.ArrayList vec = new System.Collections.ArrayList();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, size);

            SEQGetFileListEntry element;
            int i = 0;

            // Decodes entries until the list's length is used up. Each entry is decoded with
            // explicit tagging, so it reads its own SEQUENCE tag.
            while (!context.Expired())
            {
                element = new SEQGetFileListEntry();
                element.Decode(buffer, true, i);
                vec.Add(element);
            }

            // The collected entries are copied into an array sized exactly to their count. An
            // empty list gives length zero.
            elements = new SEQGetFileListEntry[vec.Count];
            Asn1Util.ToArray(vec, (Object[])(elements));
            // An end-of-contents tag follows the entries when the size is -9999, and it must be
            // consumed.
            if (explicitTagging && size == -9999)
            {
                this.MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0, i, encodedLength;

            // Last entry first, so that the entries read in array order in the finished buffer.
            // Each call's return value is added to the list's content length.
            for (i = elements.Length - 1; i >= 0; i--)
            {
                encodedLength = elements[i].Encode(buffer, true);
                totalLength += encodedLength;
            }

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }

        /// <summary>
        /// Print content of this class to a specified output stream
        /// </summary>
        /// <param name="_out">Output stream to which to print value</param>
        /// <param name="_varName">Name of this variable to appear in front of printing</param>
        /// <param name="_level">Indentation level to indent when printing</param>
        public override void Print(TextWriter _out, System.String _varName, int _level)
        {
            // Entries are printed at the caller's level under names such as list[0] and list[1],
            // with no enclosing braces.
            if (elements != null)
            {
                for (int i = 0; i < elements.Length; i++)
                {
                    String elementVarName = _varName + "[" + i + "]";
                    elements[i].Print(_out, elementVarName, _level);
                }
            }
        } /* print */
    }
}
