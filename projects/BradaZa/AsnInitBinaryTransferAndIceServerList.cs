/*
 * Encodes, decodes and prints ASN.1 BER messages: a list of ICE server entries, the arguments and
 * results that start a binary download or upload, and a pair of integers. Each Decode reads the
 * SEQUENCE header, or takes the length of an implicit tag the caller already read. It then clears
 * the fields with Init, matches the known components in their declared order, and collects any
 * unknown trailing components into extElem1. It also consumes the end-of-contents marker when the
 * length is indefinite. Each Encode writes its components last to first and then prepends the
 * header, returning the byte count. Print writes an indented tree of the non-null fields.
 */
namespace BradaZa
{
    using System;
    using System.Collections;
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;

    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnIceServerList : Asn1Type
    {
        /// <summary>
        /// Null until a constructor supplies an array or Decode fills it. Encode dereferences it
        /// and every slot, so all must be set before encoding, while Print skips a null array.
        /// </summary>
        public AsnIceServer[] elements;

        public AsnIceServerList()
            : base()
        {
            this.elements = null;
            this.SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// Creates an array of empty slots; the caller must fill each slot before Encode, which
        /// calls Encode on every element.
        /// </summary>
        public AsnIceServerList(int numRecords)
            : base()
        {
            elements = new AsnIceServer[numRecords];
            this.SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        public AsnIceServerList(AsnIceServer[] elements_)
            : base()
        {
            this.elements = elements_;
            this.SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging, MatchTag consumes the SEQUENCE header and yields the content
            // length; otherwise the caller has already read an implicit tag and passes its length.
            // The value -9999 marks indefinite-length content, as the EOC check below shows.
            int size = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            ArrayList list_elements = new ArrayList();

            // The context bounds the loop to this list's content, so decoding stops at the end of
            // the list and does not run into the data that follows it.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, size);
            // Stays 0: each element is decoded with explicitTagging true, so it reads its own tag
            // and length and does not use this value.
            int lenbyte = 0;
            // No tag is checked per element, so every component inside the list is decoded as an
            // AsnIceServer; empty content yields a zero-length array rather than null.
            while (!context.Expired())
            {
                AsnIceServer val_elements = new AsnIceServer();
                val_elements.Decode(buffer, true, lenbyte);
                list_elements.Add(val_elements);
            }

            // Sizes the array to the number of decoded entries before copying them out of the
            // growable list.
            elements = new AsnIceServer[list_elements.Count];
            Asn1Util.ToArray(list_elements, elements);
            // An indefinite-length list ends with an end-of-contents marker. Decode consumes it
            // here only when it read its own header; an implicitly tagged caller must consume the
            // marker itself.
            if (explicitTagging && size == -9999) MatchTag(buffer, Asn1Tag.EOC);

        }


        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int total = 0, len;

            // The loop runs from the last element to the first, and the header is added after the
            // contents, so the buffer fills from the back and the elements come out in array
            // order. Example: with two entries of 10 and 12 bytes, total is 22; the header 30 16
            // adds 2, and the method returns 24.
            for (int i = elements.Length - 1; i >= 0; i--)
            {
                len = elements[i].Encode(buffer, true);
                total += len;
            }

            // With explicitTagging false only the content is written and counted, so an enclosing
            // type can prepend its own context tag using the returned length.
            if (explicitTagging)
                total += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total);


            return total;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            if (elements != null)
            {
                // Entries print at the same level as the list, named by index; for _varName
                // "servers" the names are servers[0], servers[1] and so on.
                for (int i = 0; i < elements.Length; i++)
                {
                    string newVarName = _varName + "[" + i + "]";
                    elements[i].Print(_out, newVarName, _level);
                }
            }
        }
    }


    /// <summary>
    /// Download request: a required UTF8String, then a required BOOLEAN, then optional extension
    /// components, in that order on the wire.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnInitBinaryTransferDownloadArgument : Asn1Type
    {
        public Asn1UTF8String u8sTransferID;
        public Asn1Boolean bProvideMetaData;
        public Asn1OpenExt extElem1;  // extension addition group 1  

        public AsnInitBinaryTransferDownloadArgument()
            : base()
        {
            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        public AsnInitBinaryTransferDownloadArgument(Asn1UTF8String u8sTransferID_,
            Asn1Boolean bProvideMetaData_)
            : base()
        {
            this.u8sTransferID = u8sTransferID_;
            this.bProvideMetaData = bProvideMetaData_;
            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        public AsnInitBinaryTransferDownloadArgument(string u8sTransferID_,
            bool bProvideMetaData_)
            : base()
        {
            this.u8sTransferID = new Asn1UTF8String(u8sTransferID_);
            this.bProvideMetaData = new Asn1Boolean(bProvideMetaData_);
            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        /// <summary>
        /// Decode calls this first so that decoding into a reused instance leaves no values from an
        /// earlier message.
        /// </summary>
        public void Init()
        {
            this.u8sTransferID = null;
            this.bProvideMetaData = null;
            this.extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int size = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            this.Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, size);
            IntHolder lenbyte = new IntHolder();
            // Tests whether the next component has the universal primitive tag 12, UTF8String. A
            // missing or differently tagged first component raises Asn1MissingRequiredException,
            // so field order on the wire is fixed.
            if (context.MatchElemTag(0, 0, 12, lenbyte, false))
            {
                u8sTransferID = new Asn1UTF8String();
                u8sTransferID.Decode(buffer, true, lenbyte.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // The second component must carry the universal BOOLEAN tag 1; because matching is
            // sequential, a BOOLEAN placed before the string also fails here.
            if (context.MatchElemTag(0, 0, 1, lenbyte, false))
            {
                bProvideMetaData = new Asn1Boolean();
                bProvideMetaData.Decode(buffer, true, lenbyte.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // If content remains, a tag that belongs to a known field means that field is repeated
            // or misplaced, which raises Asn1SeqOrderException. Any other remaining components are
            // kept in extElem1 until the context expires.
            if (!context.Expired())
            {
                Asn1Tag nextTag = buffer.PeekTag();

                if (nextTag.Equals(0, 0, 12) ||
                    nextTag.Equals(0, 0, 1))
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

            if (explicitTagging && size == -9999) MatchTag(buffer, Asn1Tag.EOC);
        }


        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int total = 0, len;

            // Extensions are written first so they end up last. extElem1 is encoded without an
            // outer tag because its stored components already carry their own tags.
            if (extElem1 != null)
            {
                len = extElem1.Encode(buffer, false);
                total += len;
            }

            {
                // The required fields must be non-null here. Example: for transfer ID "abc" and
                // false, the string takes 5 bytes (0C 03 plus 3) and the boolean takes 3 (01 01
                // 00), giving a total of 8; the SEQUENCE header adds 2, so the method returns 10.
                len = bProvideMetaData.Encode(buffer, true);

                total += len;
            }

            {
                len = u8sTransferID.Encode(buffer, true);

                total += len;
            }

            if (explicitTagging)
            {
                total += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total);
            }

            return total;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            // The opening line is written at _level, each non-null field one level deeper, and the
            // closing brace back at _level.
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (u8sTransferID != null)
                u8sTransferID.Print(_out, "u8sTransferID", _level + 1);
            if (bProvideMetaData != null)
                bProvideMetaData.Print(_out, "bProvideMetaData", _level + 1);
            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level); _out.WriteLine("}");
        }
    }


    /// <summary>
    /// Download result: a required INTEGER, optional context-tagged fields [0] constructed, [1]
    /// constructed and [2] primitive, then extension components.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnInitBinaryTransferDownloadResult : Asn1Type
    {
        public Asn1Integer eSourceType;
        public AsnBinaryTransferMetaData asnMetaData;
        public AsnStringPairList u8sTargetServiceDetails;
        public Asn1UTF8String u8s3rdPartyFileReference;
        public Asn1OpenExt extElem1;  // extension addition group 1  

        public AsnInitBinaryTransferDownloadResult()
            : base()
        {
            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        public AsnInitBinaryTransferDownloadResult(Asn1Integer eSourceType_,
            AsnBinaryTransferMetaData asnMetaData_,
            AsnStringPairList u8sTargetServiceDetails_,
            Asn1UTF8String u8s3rdPartyFileReference_)
            : base()
        {
            this.eSourceType = eSourceType_;
            this.asnMetaData = asnMetaData_;
            this.u8sTargetServiceDetails = u8sTargetServiceDetails_;
            this.u8s3rdPartyFileReference = u8s3rdPartyFileReference_;
            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        /// <summary>
        /// Leaves all optional fields null, so Encode omits them.
        /// </summary>
        public AsnInitBinaryTransferDownloadResult(Asn1Integer eSourceType_)
            : base()
        {
            this.eSourceType = eSourceType_;
            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        /// <summary>
        /// The reference string is always wrapped, so u8s3rdPartyFileReference is non-null and
        /// Encode writes the [2] component. Use the Asn1Integer-based constructors to leave it out.
        /// </summary>
        public AsnInitBinaryTransferDownloadResult(Int64 eSourceType_,
            AsnBinaryTransferMetaData asnMetaData_,
            AsnStringPairList u8sTargetServiceDetails_,
            string u8s3rdPartyFileReference_)
            : base()
        {
            this.eSourceType = new Asn1Integer(eSourceType_);
            this.asnMetaData = asnMetaData_;
            this.u8sTargetServiceDetails = u8sTargetServiceDetails_;
            this.u8s3rdPartyFileReference = new Asn1UTF8String(u8s3rdPartyFileReference_);
            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        public AsnInitBinaryTransferDownloadResult(Int64 eSourceType_)
            : base()
        {
            this.eSourceType = new Asn1Integer(eSourceType_);
            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        public void Init()
        {
            this.eSourceType = null;
            this.asnMetaData = null;
            this.u8sTargetServiceDetails = null;
            this.u8s3rdPartyFileReference = null;
            this.extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int size = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            this.Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, size);
            IntHolder lenbyte = new IntHolder();
            // The first component must have the universal INTEGER tag 2, or
            // Asn1MissingRequiredException is raised.
            if (context.MatchElemTag(0, 0, 2, lenbyte, false))
            {
                eSourceType = new Asn1Integer();
                eSourceType.Decode(buffer, true, lenbyte.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // A context-specific constructed tag [0] replaces the metadata's own SEQUENCE tag, so
            // it is decoded with explicitTagging false. Because Decode consumes the
            // end-of-contents marker only after reading its own header, this code consumes the
            // marker for an indefinite-length [0].
            if (context.MatchElemTag(128, 32, 0, lenbyte, true))
            {
                asnMetaData = new AsnBinaryTransferMetaData();
                asnMetaData.Decode(buffer, false, lenbyte.mValue);
                if (lenbyte.mValue == -9999)
                    MatchTag(buffer, Asn1Tag.EOC);
            }

            // Same pattern for [1]: the list is decoded implicitly, and its indefinite-length end
            // marker is consumed here.
            if (context.MatchElemTag(128, 32, 1, lenbyte, true))
            {
                u8sTargetServiceDetails = new AsnStringPairList();
                u8sTargetServiceDetails.Decode(buffer, false, lenbyte.mValue);
                if (lenbyte.mValue == -9999)
                    MatchTag(buffer, Asn1Tag.EOC);
            }

            // [2] is primitive, so there is no end-of-contents marker to consume after the string.
            if (context.MatchElemTag(128, 0, 2, lenbyte, true))
            {
                u8s3rdPartyFileReference = new Asn1UTF8String();
                u8s3rdPartyFileReference.Decode(buffer, false, lenbyte.mValue);
            }

            if (!context.Expired())
            {
                Asn1Tag nextTag = buffer.PeekTag();

                // A known tag appearing after the optional fields, such as a second INTEGER or a
                // [0] after a [1], is out of order and is rejected instead of being stored as an
                // extension.
                if (nextTag.Equals(0, 0, 2) ||
                    nextTag.Equals(128, 32, 0) ||
                    nextTag.Equals(128, 32, 1) ||
                    nextTag.Equals(128, 0, 2))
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

            if (explicitTagging && size == -9999) MatchTag(buffer, Asn1Tag.EOC);
        }


        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int total = 0, len;

            if (extElem1 != null)
            {
                len = extElem1.Encode(buffer, false);
                total += len;
            }

            // Each optional field is encoded without its own tag and then preceded by its context
            // tag and the content length len. The tag uses class 128 (context-specific), flag 32
            // (constructed) for [0] and [1], and 0 (primitive) for [2]. Example: a reference "ab"
            // gives 2 content bytes plus header 82 02, so total grows by 4.
            if (u8s3rdPartyFileReference != null)
            {
                len = u8s3rdPartyFileReference.Encode(buffer, false);

                total += len;
                total += buffer.EncodeTagAndLength(128, 0, 2, len);
            }

            if (u8sTargetServiceDetails != null)
            {
                len = u8sTargetServiceDetails.Encode(buffer, false);

                total += len;
                total += buffer.EncodeTagAndLength(128, 32, 1, len);
            }

            if (asnMetaData != null)
            {
                len = asnMetaData.Encode(buffer, false);

                total += len;
                total += buffer.EncodeTagAndLength(128, 32, 0, len);
            }

            {
                // The required INTEGER keeps its universal tag and is written last, so it appears
                // first. It must be non-null.
                len = eSourceType.Encode(buffer, true);

                total += len;
            }

            if (explicitTagging)
            {
                total += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total);
            }

            return total;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (eSourceType != null)
                eSourceType.Print(_out, "eSourceType", _level + 1);
            if (asnMetaData != null)
                asnMetaData.Print(_out, "asnMetaData", _level + 1);
            if (u8sTargetServiceDetails != null)
                u8sTargetServiceDetails.Print(_out, "u8sTargetServiceDetails", _level + 1);
            if (u8s3rdPartyFileReference != null)
                u8s3rdPartyFileReference.Print(_out, "u8s3rdPartyFileReference", _level + 1);
            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level); _out.WriteLine("}");
        }
    }


    /// <summary>
    /// Upload request: required metadata as a universal SEQUENCE, then a required INTEGER, then
    /// extension components.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnInitBinaryTransferUploadArgument : Asn1Type
    {
        public AsnBinaryTransferMetaData asnMetaData;
        public Asn1Integer eServiceType;
        public Asn1OpenExt extElem1;  // extension addition group 1  

        public AsnInitBinaryTransferUploadArgument()
            : base()
        {
            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        public AsnInitBinaryTransferUploadArgument(AsnBinaryTransferMetaData asnMetaData_,
            Asn1Integer eServiceType_)
            : base()
        {
            this.asnMetaData = asnMetaData_;
            this.eServiceType = eServiceType_;
            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        public AsnInitBinaryTransferUploadArgument(AsnBinaryTransferMetaData asnMetaData_,
            Int64 eServiceType_)
            : base()
        {
            this.asnMetaData = asnMetaData_;
            this.eServiceType = new Asn1Integer(eServiceType_);
            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        public void Init()
        {
            this.asnMetaData = null;
            this.eServiceType = null;
            this.extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int size = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            this.Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, size);
            IntHolder lenbyte = new IntHolder();
            // The metadata is matched by the universal constructed SEQUENCE tag (class 0, flag 32,
            // number 16) and decoded explicitly, so it reads its own header and end marker.
            if (context.MatchElemTag(0, 32, 16, lenbyte, false))
            {
                asnMetaData = new AsnBinaryTransferMetaData();
                asnMetaData.Decode(buffer, true, lenbyte.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // The INTEGER must follow the metadata; if it comes first, the metadata match above
            // fails.
            if (context.MatchElemTag(0, 0, 2, lenbyte, false))
            {
                eServiceType = new Asn1Integer();
                eServiceType.Decode(buffer, true, lenbyte.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (!context.Expired())
            {
                Asn1Tag nextTag = buffer.PeekTag();

                // A second SEQUENCE or INTEGER after the required fields raises
                // Asn1SeqOrderException; any other tag goes to extElem1.
                if (nextTag.Equals(0, 32, 16) ||
                    nextTag.Equals(0, 0, 2))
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

            if (explicitTagging && size == -9999) MatchTag(buffer, Asn1Tag.EOC);
        }


        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int total = 0, len;

            if (extElem1 != null)
            {
                len = extElem1.Encode(buffer, false);
                total += len;
            }

            {
                // Written in reverse: the service type, then the metadata, so the metadata comes
                // first on the wire. Both must be non-null.
                len = eServiceType.Encode(buffer, true);

                total += len;
            }

            {
                len = asnMetaData.Encode(buffer, true);

                total += len;
            }

            if (explicitTagging)
            {
                total += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total);
            }

            return total;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (asnMetaData != null)
                asnMetaData.Print(_out, "asnMetaData", _level + 1);
            if (eServiceType != null)
                eServiceType.Print(_out, "eServiceType", _level + 1);
            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level); _out.WriteLine("}");
        }
    }


    /// <summary>
    /// Upload result: a required INTEGER, a required UTF8String, an optional constructed [0] list,
    /// then extension components.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnInitBinaryTransferUploadResult : Asn1Type
    {
        public Asn1Integer eTargetType;
        public Asn1UTF8String u8sTransferID;
        public AsnStringPairList u8sTargetServiceDetails;
        public Asn1OpenExt extElem1;  // extension addition group 1  

        public AsnInitBinaryTransferUploadResult()
            : base()
        {
            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        public AsnInitBinaryTransferUploadResult(Asn1Integer eTargetType_,
            Asn1UTF8String u8sTransferID_,
            AsnStringPairList u8sTargetServiceDetails_)
            : base()
        {
            this.eTargetType = eTargetType_;
            this.u8sTransferID = u8sTransferID_;
            this.u8sTargetServiceDetails = u8sTargetServiceDetails_;
            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        /// <summary>
        /// Leaves u8sTargetServiceDetails null, so Encode omits [0].
        /// </summary>
        public AsnInitBinaryTransferUploadResult(Asn1Integer eTargetType_,
            Asn1UTF8String u8sTransferID_)
            : base()
        {
            this.eTargetType = eTargetType_;
            this.u8sTransferID = u8sTransferID_;
            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        public AsnInitBinaryTransferUploadResult(Int64 eTargetType_,
            string u8sTransferID_,
            AsnStringPairList u8sTargetServiceDetails_)
            : base()
        {
            this.eTargetType = new Asn1Integer(eTargetType_);
            this.u8sTransferID = new Asn1UTF8String(u8sTransferID_);
            this.u8sTargetServiceDetails = u8sTargetServiceDetails_;
            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        public AsnInitBinaryTransferUploadResult(Int64 eTargetType_,
            string u8sTransferID_)
            : base()
        {
            this.eTargetType = new Asn1Integer(eTargetType_);
            this.u8sTransferID = new Asn1UTF8String(u8sTransferID_);
            this.SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        public void Init()
        {
            this.eTargetType = null;
            this.u8sTransferID = null;
            this.u8sTargetServiceDetails = null;
            this.extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int size = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            this.Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, size);
            IntHolder lenbyte = new IntHolder();
            if (context.MatchElemTag(0, 0, 2, lenbyte, false))
            {
                eTargetType = new Asn1Integer();
                eTargetType.Decode(buffer, true, lenbyte.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 12, lenbyte, false))
            {
                u8sTransferID = new Asn1UTF8String();
                u8sTransferID.Decode(buffer, true, lenbyte.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // [0] replaces the list's own tag, so it is decoded implicitly, and an
            // indefinite-length end marker is consumed here rather than inside the list's Decode.
            if (context.MatchElemTag(128, 32, 0, lenbyte, true))
            {
                u8sTargetServiceDetails = new AsnStringPairList();
                u8sTargetServiceDetails.Decode(buffer, false, lenbyte.mValue);
                if (lenbyte.mValue == -9999)
                    MatchTag(buffer, Asn1Tag.EOC);
            }

            if (!context.Expired())
            {
                Asn1Tag nextTag = buffer.PeekTag();

                // Repeats of any known field, whether INTEGER, UTF8String or [0], after the
                // optional field are rejected as out of order.
                if (nextTag.Equals(0, 0, 2) ||
                    nextTag.Equals(0, 0, 12) ||
                    nextTag.Equals(128, 32, 0))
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

            if (explicitTagging && size == -9999) MatchTag(buffer, Asn1Tag.EOC);
        }


        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int total = 0, len;

            if (extElem1 != null)
            {
                len = extElem1.Encode(buffer, false);
                total += len;
            }

            // The optional list is written first among the fields so it lands last, preceded by
            // context-specific constructed tag [0] and its content length.
            if (u8sTargetServiceDetails != null)
            {
                len = u8sTargetServiceDetails.Encode(buffer, false);

                total += len;
                total += buffer.EncodeTagAndLength(128, 32, 0, len);
            }

            {
                // The string and the integer are required and are encoded with their own universal
                // tags. The integer is written last so it appears first, matching the decode
                // order.
                len = u8sTransferID.Encode(buffer, true);

                total += len;
            }

            {
                len = eTargetType.Encode(buffer, true);

                total += len;
            }

            if (explicitTagging)
            {
                total += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total);
            }

            return total;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (eTargetType != null)
                eTargetType.Print(_out, "eTargetType", _level + 1);
            if (u8sTransferID != null)
                u8sTransferID.Print(_out, "u8sTransferID", _level + 1);
            if (u8sTargetServiceDetails != null)
                u8sTargetServiceDetails.Print(_out, "u8sTargetServiceDetails", _level + 1);
            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level); _out.WriteLine("}");
        }
    }


    /// <summary>
    /// A pair of INTEGERs, key then value, followed by extension components.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnIntegerPair : Asn1Type
    {
        public Asn1Integer key;
        public Asn1Integer value_;
        public Asn1OpenExt extElem1;  // extension addition group 1  

        public AsnIntegerPair()
            : base()
        {
            this.SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }

        public AsnIntegerPair(Asn1Integer key_,
            Asn1Integer value__)
            : base()
        {
            this.key = key_;
            this.value_ = value__;
            this.SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }

        public AsnIntegerPair(Int64 key_,
            Int64 value__)
            : base()
        {
            this.key = new Asn1Integer(key_);
            this.value_ = new Asn1Integer(value__);
            this.SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }

        public void Init()
        {
            this.key = null;
            this.value_ = null;
            this.extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int size = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            this.Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, size);
            IntHolder lenbyte = new IntHolder();
            // Both components carry the same INTEGER tag, so only their position tells key from
            // value: the first match is the key and the second is the value.
            if (context.MatchElemTag(0, 0, 2, lenbyte, false))
            {
                key = new Asn1Integer();
                key.Decode(buffer, true, lenbyte.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 2, lenbyte, false))
            {
                value_ = new Asn1Integer();
                value_.Decode(buffer, true, lenbyte.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (!context.Expired())
            {
                Asn1Tag nextTag = buffer.PeekTag();

                // A third INTEGER is treated as out of order; components with any other tag are
                // kept as extensions.
                if (nextTag.Equals(0, 0, 2))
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

            if (explicitTagging && size == -9999) MatchTag(buffer, Asn1Tag.EOC);
        }


        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int total = 0, len;

            if (extElem1 != null)
            {
                len = extElem1.Encode(buffer, false);
                total += len;
            }

            {
                // value_ is written before key because the buffer fills from the back. Example:
                // key 5 and value 7 each encode as 3 bytes (02 01 05 and 02 01 07), giving a total
                // of 6; the header 30 06 brings the return value to 8.
                len = value_.Encode(buffer, true);

                total += len;
            }

            {
                len = key.Encode(buffer, true);

                total += len;
            }

            if (explicitTagging)
            {
                total += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total);
            }

            return total;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            // Prints key and value_ one level deeper than the braces, skipping null fields, so a
            // partly built pair still prints.
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (key != null)
                key.Print(_out, "key", _level + 1);
            if (value_ != null)
                value_.Print(_out, "value_", _level + 1);
            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
