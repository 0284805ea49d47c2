/*
 * Maps several ASN.1 SEQUENCE and SEQUENCE OF types to classes that read and write themselves in
 * BER through the Asn1Type base. Each record class holds its components as public runtime-type
 * fields, plus an Asn1OpenExt that keeps any trailing elements it does not recognise. Decode reads
 * the components in declared order. Encode writes them in reverse into a buffer that fills from
 * its end, and Print writes an indented, brace-delimited dump. The two list classes decode
 * repeated records until the enclosing content is used up, and encode them back to front so they
 * come out in array order. The four start-argument and start-result classes have no components, so
 * anything inside them is kept as extension data.
 */
namespace BradaZa {
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.Collections;
    using System.IO;

    /// <summary>
    /// This class is used to represent the ASN.1 type SSLCertificateDetails.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnSSLCertificateDetails : Asn1Type {
        /// <summary>
        /// All seven component fields are required. Decode fills each one or throws, and Encode
        /// dereferences each without a null check, so every one must be set before encoding.
        /// </summary>
        public Asn1UTF8String u8sCertHash;
        public Asn1UTF8String u8sIssuedTo;
        public Asn1UTF8String u8sIssuer;
        /// <summary>
        /// Both validity times are read and written under universal tag 9, the tag BER assigns to
        /// REAL, and the convenience constructor builds them from doubles.
        /// </summary>
        public AsnSystemTime timValidFrom;
        public AsnSystemTime timValidTo;
        /// <summary>
        /// Carried as a nested constructed element, so it has its own SEQUENCE header inside this
        /// record.
        /// </summary>
        public UTF8StringList u8sListAlternateNames;
        public Asn1Boolean bPrivateKeyAvail;

        /// <summary>
        /// This type contains no extensions.
        /// However, it will decode and preserve any unexpected extension
        /// elements including values of extension additions.
        /// Preserved data will be re-encoded.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Leaves every component null; set them all, or fill them by Decode, before calling
        /// Encode.
        /// </summary>
        public AsnSSLCertificateDetails() {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Stores the given runtime objects by reference and checks none of them for null.
        /// </summary>
        public AsnSSLCertificateDetails (Asn1UTF8String u8sCertHash_, Asn1UTF8String u8sIssuedTo_, Asn1UTF8String u8sIssuer_, AsnSystemTime timValidFrom_, AsnSystemTime timValidTo_, UTF8StringList u8sListAlternateNames_, Asn1Boolean bPrivateKeyAvail_) {
            u8sCertHash = u8sCertHash_;
            u8sIssuedTo = u8sIssuedTo_;
            u8sIssuer = u8sIssuer_;
            timValidFrom = timValidFrom_;
            timValidTo = timValidTo_;
            u8sListAlternateNames = u8sListAlternateNames_;
            bPrivateKeyAvail = bPrivateKeyAvail_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps plain values in their runtime types. The alternate-name list is the one argument
        /// stored as given, so a null list reaches Encode unchanged.
        /// </summary>
        public AsnSSLCertificateDetails (string u8sCertHash_, string u8sIssuedTo_, string u8sIssuer_, double timValidFrom_, double timValidTo_, UTF8StringList u8sListAlternateNames_, bool bPrivateKeyAvail_) {
            u8sCertHash = new Asn1UTF8String (u8sCertHash_);
            u8sIssuedTo = new Asn1UTF8String (u8sIssuedTo_);
            u8sIssuer = new Asn1UTF8String (u8sIssuer_);
            timValidFrom = new AsnSystemTime (timValidFrom_);
            timValidTo = new AsnSystemTime (timValidTo_);
            u8sListAlternateNames = u8sListAlternateNames_;
            bPrivateKeyAvail = new Asn1Boolean (bPrivateKeyAvail_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Clears every field, including preserved extension data, so that a Decode into a reused
        /// instance cannot keep values from an earlier message.
        /// </summary>
        public void Init() {
            u8sCertHash = null;
            u8sIssuedTo = null;
            u8sIssuer = null;
            timValidFrom = null;
            timValidTo = null;
            u8sListAlternateNames = null;
            bPrivateKeyAvail = null;

            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
                      int implicitLength) {
            // With explicit tagging, the outer SEQUENCE tag is matched here and its content length
            // returned, which may be INDEFINITE_LENGTH. Without it, the caller has already read
            // the tag and passes the length in.
            int decodelength = explicitTagging ?
                                (base.MatchTag(buffer, Asn1Tag.SEQUENCE)) : implicitLength;
            // Runs before any component is read. If an exception stops decoding midway, the fields
            // read so far are set and the rest are null, never stale.
            Init();
            // Bounds all component reads to this sequence's content, so MatchElemTag and Expired
            // know where the record ends. For example, a 60-byte content gives a context covering
            // exactly those 60 bytes.
            Asn1BerDecodeContext subBuffer = new Asn1BerDecodeContext (buffer, decodelength);
            // Shared by every MatchElemTag call below. Each successful match overwrites it with
            // that element's length, which is then handed to the component's Decode.
            IntHolder lenVar1 = new IntHolder ();

            // Components must arrive in declared order. Each step accepts only the tag expected
            // next (here universal class, primitive form, tag 12 for UTF8String) and throws
            // Asn1MissingRequiredException otherwise, so none can be skipped or reordered.
            if (subBuffer.MatchElemTag(0, 0, 12, lenVar1, false)) {
                u8sCertHash = new Asn1UTF8String ();
                u8sCertHash.Decode (buffer, true, lenVar1.mValue);
            }
            else {
                throw new Asn1MissingRequiredException (buffer);
            }

            if (subBuffer.MatchElemTag(0, 0, 12, lenVar1, false)) {
                u8sIssuedTo = new Asn1UTF8String ();
                u8sIssuedTo.Decode (buffer, true, lenVar1.mValue);
            }
            else {
                throw new Asn1MissingRequiredException (buffer);
            }

            if (subBuffer.MatchElemTag(0, 0, 12, lenVar1, false)) {
                u8sIssuer = new Asn1UTF8String ();
                u8sIssuer.Decode (buffer, true, lenVar1.mValue);
            }
            else {
                throw new Asn1MissingRequiredException (buffer);
            }

            // Tag 9 is the universal REAL tag; both validity times are matched under it, from
            // first to second.
            if (subBuffer.MatchElemTag(0, 0, 9, lenVar1, false)) {
                timValidFrom = new AsnSystemTime ();
                timValidFrom.Decode (buffer, true, lenVar1.mValue);
            }
            else {
                throw new Asn1MissingRequiredException (buffer);
            }

            if (subBuffer.MatchElemTag(0, 0, 9, lenVar1, false)) {
                timValidTo = new AsnSystemTime ();
                timValidTo.Decode (buffer, true, lenVar1.mValue);
            }
            else {
                throw new Asn1MissingRequiredException (buffer);
            }

            // The alternate-name list is a constructed element: 32 is the constructed-form bit and
            // 16 the SEQUENCE tag.
            if (subBuffer.MatchElemTag(0, 32, 16, lenVar1, false)) {
                u8sListAlternateNames = new UTF8StringList ();
                u8sListAlternateNames.Decode (buffer, true, lenVar1.mValue);
            }
            else {
                throw new Asn1MissingRequiredException (buffer);
            }

            // Tag 1 is BOOLEAN. Once this matches, all seven required components have been read.
            if (subBuffer.MatchElemTag(0, 0, 1, lenVar1, false)) {
                bPrivateKeyAvail = new Asn1Boolean ();
                bPrivateKeyAvail.Decode (buffer, true, lenVar1.mValue);
            }
            else {
                throw new Asn1MissingRequiredException (buffer);
            }

            // Any element left in the content after the last required component is treated as an
            // extension addition.
            if (!subBuffer.Expired ()) {
                Asn1Tag openTag = buffer.PeekTag ();
                // A leftover element whose tag is already used by a component counts as a repeated
                // or misplaced component, not an extension, and is rejected. For example, a second
                // BOOLEAN after bPrivateKeyAvail throws Asn1SeqOrderException here.
                if (openTag.Equals(0, 0, 12) ||
                    openTag.Equals(0, 0, 9) ||
                    openTag.Equals(0, 32, 16) ||
                    openTag.Equals(0, 0, 1)) {
                   throw new Asn1SeqOrderException ();
                }
                // Every remaining element, whatever its tag, is kept in one Asn1OpenExt in arrival
                // order until the content is used up, so Encode can write it back.
                extElem1 = new Asn1OpenExt ();
                do {
                    extElem1.DecodeComponent (buffer);
                } while (!subBuffer.Expired ());
            }
            else {
                extElem1 = null;
            }
            
            // Only an explicitly tagged value of indefinite length is closed by an end-of-contents
            // marker at this level. That marker is read here so the buffer ends up after the whole
            // value; with a definite length or implicit tagging there is nothing more to read.
            if (explicitTagging && decodelength == Asn1Type.INDEFINITE_LENGTH) {
                base.MatchTag(buffer, Asn1Tag.EOC);
            }
        }


        /// <summary>
        /// The BER buffer fills from its end toward its start, so components are written
        /// last-first. The SEQUENCE header is written after the content, once its length is known.
        /// The return value counts all bytes added, including the header when explicitTagging is
        /// true.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalEncodedLength = 0;
            int encodedLength;

            // Preserved extension elements belong at the end of the sequence, so they are written
            // first. They are passed false, so no extra tag is wrapped around them.
            if (extElem1 != null) {
                encodedLength = extElem1.Encode (buffer, false);
                totalEncodedLength += encodedLength;
            }

            // Each required component is written with its own universal tag, as Decode expects. A
            // null field throws a NullReferenceException at its call.
            encodedLength = bPrivateKeyAvail.Encode (buffer, true);
            totalEncodedLength += encodedLength;

            encodedLength = u8sListAlternateNames.Encode (buffer, true);
            totalEncodedLength += encodedLength;

            encodedLength = timValidTo.Encode (buffer, true);
            totalEncodedLength += encodedLength;

            encodedLength = timValidFrom.Encode (buffer, true);
            totalEncodedLength += encodedLength;

            encodedLength = u8sIssuer.Encode (buffer, true);
            totalEncodedLength += encodedLength;

            encodedLength = u8sIssuedTo.Encode (buffer, true);
            totalEncodedLength += encodedLength;

            // Written last, so it lands first in the output and matches the order Decode reads.
            encodedLength = u8sCertHash.Encode (buffer, true);
            totalEncodedLength += encodedLength;

            if (explicitTagging) {
                // For example, 200 content bytes need a long-form length of two bytes plus one tag
                // byte, so 203 is returned.
                totalEncodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLength);
            }
            return totalEncodedLength;
        }

        /// <summary>
        /// Writes the name and an opening brace at _level, then each set field one level deeper
        /// under its own name, then a closing brace. Null fields are skipped, so a partly decoded
        /// value can still be printed.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName,
                                                    int _level) {
            Indent (_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sCertHash != null) {
                u8sCertHash.Print (_out, "u8sCertHash", _level + 1);
            }
            if (u8sIssuedTo != null) {
                u8sIssuedTo.Print (_out, "u8sIssuedTo", _level + 1);
            }
            if (u8sIssuer != null) {
                u8sIssuer.Print (_out, "u8sIssuer", _level + 1);
            }
            if (timValidFrom != null) {
                timValidFrom.Print (_out, "timValidFrom", _level + 1);
            }
            if (timValidTo != null) {
                timValidTo.Print (_out, "timValidTo", _level + 1);
            }
            if (u8sListAlternateNames != null) {
                u8sListAlternateNames.Print (_out, "u8sListAlternateNames", 
                                                                        _level + 1);
            }
            if (bPrivateKeyAvail != null) {
                bPrivateKeyAvail.Print (_out, "bPrivateKeyAvail", _level + 1);
            }

            if (extElem1 != null) {
                extElem1.Print (_out, "extElem1", _level + 1);
            }
            Indent (_out, _level);
            _out.WriteLine("}");
        }
    } // AsnSSLCertificateDetails


    /// <summary>
    /// This class is used to represent the ASN.1 type SSLCertificateDetailsList.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnSSLCertificateDetailsList : Asn1Type {
        /// <summary>
        /// Null until set by a constructor or by Decode. Encode needs the array and every entry in
        /// it to be non-null.
        /// </summary>
        public AsnSSLCertificateDetails[] elements;

        public AsnSSLCertificateDetailsList() {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Allocates numRecords empty slots, each of which must hold a record before Encode.
        /// </summary>
        public AsnSSLCertificateDetailsList (int numRecords) {
            elements = new AsnSSLCertificateDetails[numRecords];
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Keeps the caller's array itself, so later changes the caller makes to it show through.
        /// </summary>
        public AsnSSLCertificateDetailsList (AsnSSLCertificateDetails[] elements_) {
            elements = elements_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
                      int implicitLength) {
            int decodelength = explicitTagging ?
                                (base.MatchTag(buffer, Asn1Tag.SEQUENCE)) : implicitLength;
            // Records are gathered in a growable list because their count is only known when the
            // content runs out.
            ArrayList _list = new ArrayList();
            Asn1BerDecodeContext subBuffer = new Asn1BerDecodeContext (buffer, decodelength);
            // Each pass decodes one whole record with its own SEQUENCE tag. Explicit tagging makes
            // the record read its length from its header, so the 0 is not used. Empty content
            // yields an empty array, not null.
            while (!subBuffer.Expired ()) {
                AsnSSLCertificateDetails asn1val = new AsnSSLCertificateDetails ();
                asn1val.Decode (buffer, true, 0);
                _list.Add (asn1val);
            }
            // For example, three records give a _list.Count of 3 and an array of three, in the
            // order they were read.
            elements = new AsnSSLCertificateDetails[_list.Count];
            Asn1Util.ToArray (_list, elements);
            // As in the record types, an indefinite-length list is closed by an end-of-contents
            // marker that must be consumed here.
            if (explicitTagging && decodelength == Asn1Type.INDEFINITE_LENGTH) {
                base.MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Iterates from the last index down because the buffer fills backwards, so elements appear
        /// in array order in the output. With two elements, elements[1] is written first and
        /// elements[0] ends up in front.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalEncodedLength = 0;
            for (int i = elements.Length - 1; i >= 0; i--) {
                int encodedLength = elements[i].Encode (buffer, true);
                totalEncodedLength += encodedLength;
            }
            // An empty array still yields a two-byte SEQUENCE header (tag plus zero length) when
            // explicitly tagged.
            if (explicitTagging) {
                totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
            }
            return totalEncodedLength;
        } // Encode

        public override void Print(System.IO.TextWriter _out, string _varName,
                                                        int _level) {
            // Prints nothing for a null array. Each element is printed at the list's own level and
            // named with its index, such as list[0] and list[1].
            if (elements != null) {
                for (int i = 0; i < elements.Length; i++) {
                    string str = _varName + "[" + i.ToString() + "]";
                    elements[i].Print (_out, str, _level);
                }
            }
        }
    } // AsnSSLCertificateDetailsList


    /// <summary>
    /// This class is used to represent the ASN.1 type StartMultiUserModeArgument.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnStartMultiUserModeArgument : Asn1Type {

        /// <summary>
        /// This type contains no extensions.
        /// However, it will decode and preserve any unexpected extension
        /// elements including values of extension additions.
        /// Preserved data will be re-encoded.
        /// </summary>
#pragma warning disable 169
        public Asn1OpenExt extElem1;
#pragma warning restore 169

        /// <summary>
        /// This type and the three after it have no component of their own; each holds only the
        /// preserved extension field.
        /// </summary>
        public AsnStartMultiUserModeArgument() {
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// Clears the only field, so a reused instance keeps no extension data from an earlier
        /// Decode.
        /// </summary>
        public void Init() {

 extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
                      int implicitLength) {
            int decodelength = explicitTagging ?
                                (base.MatchTag(buffer, Asn1Tag.SEQUENCE)) : implicitLength;
            Init();
            Asn1BerDecodeContext subBuffer = new Asn1BerDecodeContext (buffer, decodelength);
            IntHolder lenVar1 = new IntHolder ();

            // With no components declared, any content at all is kept as extension data. Empty
            // content leaves extElem1 null, which Encode then skips.
            if (!subBuffer.Expired ()) {
                extElem1 = new Asn1OpenExt ();
                do {
                    extElem1.DecodeComponent (buffer);
                } while (!subBuffer.Expired ());
            }
            else {
                extElem1 = null;
            }
            
            // Reads the end-of-contents marker of an explicitly tagged, indefinite-length value.
            if (explicitTagging && decodelength == Asn1Type.INDEFINITE_LENGTH) {
                base.MatchTag(buffer, Asn1Tag.EOC);
            }
        }


        /// <summary>
        /// An empty value has zero content bytes, so with explicit tagging the result is just the
        /// two-byte SEQUENCE header.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalEncodedLength = 0;
            int encodedLength;

            if (extElem1 != null) {
                encodedLength = extElem1.Encode (buffer, false);
                totalEncodedLength += encodedLength;
            }


            if (explicitTagging) {
                totalEncodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLength);
            }
            return totalEncodedLength;
        }

        public override void Print(System.IO.TextWriter _out, string _varName,
                                                    int _level) {
            // Prints an empty brace pair when no extension data was kept.
            Indent (_out, _level);
            _out.WriteLine(_varName + " {");

            if (extElem1 != null) {
                extElem1.Print (_out, "extElem1", _level + 1);
            }
            Indent (_out, _level);
            _out.WriteLine("}");
        }
    } // AsnStartMultiUserModeArgument


    /// <summary>
    /// This class is used to represent the ASN.1 type StartMultiUserModeResult.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnStartMultiUserModeResult : Asn1Type {

        /// <summary>
        /// This type contains no extensions.
        /// However, it will decode and preserve any unexpected extension
        /// elements including values of extension additions.
        /// Preserved data will be re-encoded.
        /// </summary>
#pragma warning disable 169
        public Asn1OpenExt extElem1;
#pragma warning restore 169

        /// <summary>
        /// Same shape as AsnStartMultiUserModeArgument: no components, only preserved extension
        /// data.
        /// </summary>
        public AsnStartMultiUserModeResult() {
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// Clears the extension so a reused instance starts empty.
        /// </summary>
        public void Init() {

 extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
                      int implicitLength) {
            int decodelength = explicitTagging ?
                                (base.MatchTag(buffer, Asn1Tag.SEQUENCE)) : implicitLength;
            Init();
            Asn1BerDecodeContext subBuffer = new Asn1BerDecodeContext (buffer, decodelength);
            IntHolder lenVar1 = new IntHolder ();

            // Any content is kept whole, in order, as extension elements.
            if (!subBuffer.Expired ()) {
                extElem1 = new Asn1OpenExt ();
                do {
                    extElem1.DecodeComponent (buffer);
                } while (!subBuffer.Expired ());
            }
            else {
                extElem1 = null;
            }
            
            // Consumes the closing marker only for explicit, indefinite-length encoding.
            if (explicitTagging && decodelength == Asn1Type.INDEFINITE_LENGTH) {
                base.MatchTag(buffer, Asn1Tag.EOC);
            }
        }


        /// <summary>
        /// Writes zero content bytes when extElem1 is null; the header alone is then two bytes.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalEncodedLength = 0;
            int encodedLength;

            if (extElem1 != null) {
                encodedLength = extElem1.Encode (buffer, false);
                totalEncodedLength += encodedLength;
            }


            if (explicitTagging) {
                totalEncodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLength);
            }
            return totalEncodedLength;
        }

        public override void Print(System.IO.TextWriter _out, string _varName,
                                                    int _level) {
            // Prints just the braces when nothing was preserved.
            Indent (_out, _level);
            _out.WriteLine(_varName + " {");

            if (extElem1 != null) {
                extElem1.Print (_out, "extElem1", _level + 1);
            }
            Indent (_out, _level);
            _out.WriteLine("}");
        }
    } // AsnStartMultiUserModeResult


    /// <summary>
    /// This class is used to represent the ASN.1 type StartTLSArgument.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnStartTLSArgument : Asn1Type {

        /// <summary>
        /// This type contains no extensions.
        /// However, it will decode and preserve any unexpected extension
        /// elements including values of extension additions.
        /// Preserved data will be re-encoded.
        /// </summary>
#pragma warning disable 169
        public Asn1OpenExt extElem1;
#pragma warning restore 169

        /// <summary>
        /// Also free of components; its decode, encode and print follow the same steps as the two
        /// types above.
        /// </summary>
        public AsnStartTLSArgument() {
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// Resets the sole field before decoding.
        /// </summary>
        public void Init() {

 extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
                      int implicitLength) {
            int decodelength = explicitTagging ?
                                (base.MatchTag(buffer, Asn1Tag.SEQUENCE)) : implicitLength;
            Init();
            Asn1BerDecodeContext subBuffer = new Asn1BerDecodeContext (buffer, decodelength);
            IntHolder lenVar1 = new IntHolder ();

            // Every element inside the sequence is taken as extension data.
            if (!subBuffer.Expired ()) {
                extElem1 = new Asn1OpenExt ();
                do {
                    extElem1.DecodeComponent (buffer);
                } while (!subBuffer.Expired ());
            }
            else {
                extElem1 = null;
            }
            
            if (explicitTagging && decodelength == Asn1Type.INDEFINITE_LENGTH) {
                base.MatchTag(buffer, Asn1Tag.EOC);
            }
        }


        /// <summary>
        /// The result is the preserved bytes plus, when explicitly tagged, the SEQUENCE header.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalEncodedLength = 0;
            int encodedLength;

            if (extElem1 != null) {
                encodedLength = extElem1.Encode (buffer, false);
                totalEncodedLength += encodedLength;
            }


            if (explicitTagging) {
                totalEncodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLength);
            }
            return totalEncodedLength;
        }

        public override void Print(System.IO.TextWriter _out, string _varName,
                                                    int _level) {
            Indent (_out, _level);
            _out.WriteLine(_varName + " {");

            if (extElem1 != null) {
                extElem1.Print (_out, "extElem1", _level + 1);
            }
            Indent (_out, _level);
            _out.WriteLine("}");
        }
    } // AsnStartTLSArgument


    /// <summary>
    /// This class is used to represent the ASN.1 type StartTLSResult.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnStartTLSResult : Asn1Type {

        /// <summary>
        /// This type contains no extensions.
        /// However, it will decode and preserve any unexpected extension
        /// elements including values of extension additions.
        /// Preserved data will be re-encoded.
        /// </summary>
#pragma warning disable 169
        public Asn1OpenExt extElem1;
#pragma warning restore 169

        /// <summary>
        /// Last of the four component-free types; it is handled exactly as the three before it.
        /// </summary>
        public AsnStartTLSResult() {
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public void Init() {

 extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
                      int implicitLength) {
            int decodelength = explicitTagging ?
                                (base.MatchTag(buffer, Asn1Tag.SEQUENCE)) : implicitLength;
            Init();
            Asn1BerDecodeContext subBuffer = new Asn1BerDecodeContext (buffer, decodelength);
            IntHolder lenVar1 = new IntHolder ();

            // Empty content leaves extElem1 null, and any content is preserved for re-encoding.
            if (!subBuffer.Expired ()) {
                extElem1 = new Asn1OpenExt ();
                do {
                    extElem1.DecodeComponent (buffer);
                } while (!subBuffer.Expired ());
            }
            else {
                extElem1 = null;
            }
            
            if (explicitTagging && decodelength == Asn1Type.INDEFINITE_LENGTH) {
                base.MatchTag(buffer, Asn1Tag.EOC);
            }
        }


        /// <summary>
        /// With nothing preserved and explicit tagging, this returns 2.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalEncodedLength = 0;
            int encodedLength;

            if (extElem1 != null) {
                encodedLength = extElem1.Encode (buffer, false);
                totalEncodedLength += encodedLength;
            }


            if (explicitTagging) {
                totalEncodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLength);
            }
            return totalEncodedLength;
        }

        public override void Print(System.IO.TextWriter _out, string _varName,
                                                    int _level) {
            Indent (_out, _level);
            _out.WriteLine(_varName + " {");

            if (extElem1 != null) {
                extElem1.Print (_out, "extElem1", _level + 1);
            }
            Indent (_out, _level);
            _out.WriteLine("}");
        }
    } // AsnStartTLSResult


    /// <summary>
    /// This class is used to represent the ASN.1 type StringIntegerPair.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnStringIntegerPair : Asn1Type {
        /// <summary>
        /// Both components are required: Decode throws if either is absent, and Encode dereferences
        /// both.
        /// </summary>
        public Asn1UTF8String u8sStr;
        public Asn1Integer iInt;

        /// <summary>
        /// This type contains no extensions.
        /// However, it will decode and preserve any unexpected extension
        /// elements including values of extension additions.
        /// Preserved data will be re-encoded.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnStringIntegerPair() {
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }

        /// <summary>
        /// Stores both runtime objects by reference without null checks.
        /// </summary>
        public AsnStringIntegerPair (Asn1UTF8String u8sStr_, Asn1Integer iInt_) {
            u8sStr = u8sStr_;
            iInt = iInt_;
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }

        /// <summary>
        /// Wraps a string and a 64-bit value in their runtime types.
        /// </summary>
        public AsnStringIntegerPair (string u8sStr_, long iInt_) {
            u8sStr = new Asn1UTF8String (u8sStr_);
            iInt = new Asn1Integer (iInt_);
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }

        /// <summary>
        /// Clears both components and the extension before a Decode.
        /// </summary>
        public void Init() {
            u8sStr = null;
            iInt = null;

            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
                      int implicitLength) {
            int decodelength = explicitTagging ?
                                (base.MatchTag(buffer, Asn1Tag.SEQUENCE)) : implicitLength;
            Init();
            Asn1BerDecodeContext subBuffer = new Asn1BerDecodeContext (buffer, decodelength);
            IntHolder lenVar1 = new IntHolder ();

            // Tag 12 (UTF8String) must come first and tag 2 (INTEGER) second. Any other order
            // throws Asn1MissingRequiredException.
            if (subBuffer.MatchElemTag(0, 0, 12, lenVar1, false)) {
                u8sStr = new Asn1UTF8String ();
                u8sStr.Decode (buffer, true, lenVar1.mValue);
            }
            else {
                throw new Asn1MissingRequiredException (buffer);
            }

            if (subBuffer.MatchElemTag(0, 0, 2, lenVar1, false)) {
                iInt = new Asn1Integer ();
                iInt.Decode (buffer, true, lenVar1.mValue);
            }
            else {
                throw new Asn1MissingRequiredException (buffer);
            }

            // For example, a 7-byte content holding a 4-byte string element and a 3-byte integer
            // element is used up after the integer, so extElem1 stays null. Extra elements go to
            // extElem1 unless they reuse tag 12 or 2.
            if (!subBuffer.Expired ()) {
                Asn1Tag openTag = buffer.PeekTag ();
                if (openTag.Equals(0, 0, 12) ||
                    openTag.Equals(0, 0, 2)) {
                   throw new Asn1SeqOrderException ();
                }
                extElem1 = new Asn1OpenExt ();
                do {
                    extElem1.DecodeComponent (buffer);
                } while (!subBuffer.Expired ());
            }
            else {
                extElem1 = null;
            }
            
            if (explicitTagging && decodelength == Asn1Type.INDEFINITE_LENGTH) {
                base.MatchTag(buffer, Asn1Tag.EOC);
            }
        }


        /// <summary>
        /// For example, for ("ab", 5) the integer element takes 3 bytes (tag, length and one
        /// content byte) and the string takes 4 (tag, length and two content bytes), giving 7. An
        /// explicit SEQUENCE header adds 2, so 9 is returned.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalEncodedLength = 0;
            int encodedLength;

            if (extElem1 != null) {
                encodedLength = extElem1.Encode (buffer, false);
                totalEncodedLength += encodedLength;
            }

            // The integer is written before the string because the buffer fills backwards, which
            // leaves the string first in the output.
            encodedLength = iInt.Encode (buffer, true);
            totalEncodedLength += encodedLength;

            encodedLength = u8sStr.Encode (buffer, true);
            totalEncodedLength += encodedLength;

            if (explicitTagging) {
                totalEncodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLength);
            }
            return totalEncodedLength;
        }

        public override void Print(System.IO.TextWriter _out, string _varName,
                                                    int _level) {
            // Same brace-and-indent layout as the certificate details, with null components left
            // out.
            Indent (_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sStr != null) {
                u8sStr.Print (_out, "u8sStr", _level + 1);
            }
            if (iInt != null) {
                iInt.Print (_out, "iInt", _level + 1);
            }

            if (extElem1 != null) {
                extElem1.Print (_out, "extElem1", _level + 1);
            }
            Indent (_out, _level);
            _out.WriteLine("}");
        }
    } // AsnStringIntegerPair


    /// <summary>
    /// This class is used to represent the ASN.1 type StringIntegerPairList.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnStringIntegerPairList : Asn1Type {
        /// <summary>
        /// Null until set; Encode needs the array and each entry to be non-null.
        /// </summary>
        public AsnStringIntegerPair[] elements;

        public AsnStringIntegerPairList() {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }

        /// <summary>
        /// Leaves numRecords null slots, all of which must be filled before Encode.
        /// </summary>
        public AsnStringIntegerPairList (int numRecords) {
            elements = new AsnStringIntegerPair[numRecords];
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }

        public AsnStringIntegerPairList (AsnStringIntegerPair[] elements_) {
            elements = elements_;
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
                      int implicitLength) {
            int decodelength = explicitTagging ?
                                (base.MatchTag(buffer, Asn1Tag.SEQUENCE)) : implicitLength;
            ArrayList _list = new ArrayList();
            Asn1BerDecodeContext subBuffer = new Asn1BerDecodeContext (buffer, decodelength);
            // Decodes whole pairs, each with its own SEQUENCE header, until the list's content is
            // used up; an empty list gives a zero-length array.
            while (!subBuffer.Expired ()) {
                AsnStringIntegerPair asn1val = new AsnStringIntegerPair ();
                asn1val.Decode (buffer, true, 0);
                _list.Add (asn1val);
            }
            elements = new AsnStringIntegerPair[_list.Count];
            Asn1Util.ToArray (_list, elements);
            if (explicitTagging && decodelength == Asn1Type.INDEFINITE_LENGTH) {
                base.MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalEncodedLength = 0;
            // Walks backwards so the pairs come out in array order in the backward-filling buffer.
            for (int i = elements.Length - 1; i >= 0; i--) {
                int encodedLength = elements[i].Encode (buffer, true);
                totalEncodedLength += encodedLength;
            }
            if (explicitTagging) {
                totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
            }
            return totalEncodedLength;
        } // Encode

        public override void Print(System.IO.TextWriter _out, string _varName,
                                                        int _level) {
            // Each pair is printed at the list's level under its indexed name; a null array prints
            // nothing.
            if (elements != null) {
                for (int i = 0; i < elements.Length; i++) {
                    string str = _varName + "[" + i.ToString() + "]";
                    elements[i].Print (_out, str, _level);
                }
            }
        }
    } // AsnStringIntegerPairList

} // BradaZa
