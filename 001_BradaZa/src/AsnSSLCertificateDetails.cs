/*
 * Holds one certificate description as a BER-encoded ASN.1 SEQUENCE of seven required fields,
 * followed by any trailing components it does not recognise. The seven fields are a hash,
 * issued-to and issuer strings, two REAL-encoded times, a nested string list and a private-key
 * flag. Decode reads the fields strictly in declaration order and throws on the first one missing,
 * then keeps whatever follows in extElem1 so Encode can write it back. Encode walks the fields in
 * reverse and adds the SEQUENCE header last, because the encode buffer is filled from its end.
 * Print writes an indented, brace-delimited dump that skips null fields.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
    public class AsnSSLCertificateDetails : Asn1Type
    {
        //Init functions
        public AsnSSLCertificateDetails()
        {
            // Leaves every field null; they must be set, by Decode or directly, before Encode,
            // which calls Encode on all seven and throws a NullReferenceException on any that is
            // still null.
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Stores the given objects by reference without checks, so a null argument only surfaces
        /// when Encode reaches that field.
        /// </summary>
        public AsnSSLCertificateDetails(
            Asn1UTF8String u8sCertHash_,
            Asn1UTF8String u8sIssuedTo_,
            Asn1UTF8String u8sIssuer_,
            AsnSystemTime timValidFrom_,
            AsnSystemTime timValidTo_,
            UTF8StringList u8sListAlternateNames_,
            Asn1Boolean bPrivateKeyAvail_)
        {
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
        /// Wraps plain values in their ASN.1 types: the two doubles become AsnSystemTime values,
        /// which travel as REAL elements, while the alternate-name list is stored as given.
        /// </summary>
        public AsnSSLCertificateDetails(
            string u8sCertHash_,
            string u8sIssuedTo_,
            string u8sIssuer_,
            double timValidFrom_,
            double timValidTo_,
            UTF8StringList u8sListAlternateNames_,
            bool bPrivateKeyAvail_)
        {
            u8sCertHash = new Asn1UTF8String(u8sCertHash_);
            u8sIssuedTo = new Asn1UTF8String(u8sIssuedTo_);
            u8sIssuer = new Asn1UTF8String(u8sIssuer_);
            timValidFrom = new AsnSystemTime (timValidFrom_);
            timValidTo = new AsnSystemTime (timValidTo_);
            u8sListAlternateNames = u8sListAlternateNames_;
            bPrivateKeyAvail = new Asn1Boolean(bPrivateKeyAvail_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Clears every field, including captured extensions, so a reused object keeps nothing from
        /// an earlier decode.
        /// </summary>
        public void Init()
        {
            u8sCertHash = null;
            u8sIssuedTo = null;
            u8sIssuer = null;
            timValidFrom = null;
            timValidTo = null;
            u8sListAlternateNames = null;
            bPrivateKeyAvail = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging the outer SEQUENCE tag is consumed here and its content length
            // returned; otherwise the caller has already read the tag and passes that length in.
            int totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Runs before any field is read, so if a later element is missing and Decode throws,
            // the fields decoded so far stay set and the rest are null.
            Init();
            // The context tracks how much of totalLen has been consumed, which is what Expired
            // tests further down.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);
            // Shared by every element below: MatchElemTag stores the matched element's content
            // length here for the Decode call that follows it.
            IntHolder lenHolder = new IntHolder();

            // u8sCertHash

            if (context.MatchElemTag(
                    0x00, // UNIVERSAL Class
                    0x00, // Simple Form
                    Asn1Tag.UTF8String,
                    lenHolder))
            {
                u8sCertHash = new Asn1UTF8String();
                u8sCertHash.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // u8sIssuedTo

            if (context.MatchElemTag(
                    0x00, // UNIVERSAL Class
                    0x00, // Simple Form
                    Asn1Tag.UTF8String,
                    lenHolder))
            {
                u8sIssuedTo = new Asn1UTF8String();
                u8sIssuedTo.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // u8sIssuer

            if (context.MatchElemTag(
                    0x00, // UNIVERSAL Class
                    0x00, // Simple Form
                    Asn1Tag.UTF8String,
                    lenHolder))
            {
                u8sIssuer = new Asn1UTF8String();
                u8sIssuer.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // timValidFrom

            if (context.MatchElemTag(
                    0x00, // UNIVERSAL Class
                    0x00, // Simple Form
                    Asn1Tag.REAL,
                    lenHolder))
            {
                // Both validity times are matched against the universal REAL tag, so an
                // AsnSystemTime is carried as a BER REAL.
                timValidFrom = new AsnSystemTime();
                timValidFrom.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // timValidTo

            if (context.MatchElemTag(
                    0x00, // UNIVERSAL Class
                    0x00, // Simple Form
                    Asn1Tag.REAL,
                    lenHolder))
            {
                timValidTo = new AsnSystemTime();
                timValidTo.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // u8sListAlternateNames

            if (context.MatchElemTag(
                    0x00, // UNIVERSAL Class
                    0x20, // Constructed Form
                    Asn1Tag.SEQUENCE,
                    lenHolder))
            {
                // Unlike the other fields, which are primitive, the alternate names are a
                // constructed SEQUENCE, hence form bit 0x20.
                u8sListAlternateNames = new UTF8StringList();
                u8sListAlternateNames.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // bPrivateKeyAvail

            if (context.MatchElemTag(
                    0x00, // UNIVERSAL Class
                    0x00, // Simple Form
                    Asn1Tag.BOOLEAN,
                    lenHolder))
            {
                bPrivateKeyAvail = new Asn1Boolean();
                bPrivateKeyAvail.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            /* Process extensions, if any (i.e., SET, SEQUENCE, CHOICE,
               or structured open type) */

            if (!context.Expired())
            {
                // A leftover element whose tag matches a known field means a field was repeated or
                // out of order, and it is rejected rather than kept as an extension; for example,
                // a second UTF8String after the boolean raises Asn1SeqOrderException.
                Asn1Tag nextTag = buffer.PeekTag();
                if (nextTag.Equals(0x00, 0x00, Asn1Tag.UTF8String) ||
                    nextTag.Equals(0x00, 0x00, Asn1Tag.REAL) ||
                    nextTag.Equals(0x00, 0x20, Asn1Tag.SEQUENCE) ||
                    nextTag.Equals(0x00, 0x00, Asn1Tag.BOOLEAN))
                {
                    throw new Asn1SeqOrderException();
                }

                // Catch and ignore extension elems, if any

                extElem1 = new Asn1OpenExt();

                // Every remaining component up to the end of the SEQUENCE is gathered into
                // extElem1 without being interpreted.
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }

            }
            else extElem1 = null;

            // An indefinite-length SEQUENCE ends with end-of-contents octets, which are read here
            // only when this method consumed the opening tag itself.
            if (explicitTagging && totalLen == Asn1Const.ASN1_INDEFINITE_LEN)
            { // read end-of-contents octets
                MatchTag(buffer, Asn1Tag.EOC);
            }
        } // Decode

        public override int Encode(Asn1BerEncodeBuffer buffer,
                                   bool explicitTagging)
        {
            int totalLen = 0;
            int encLen;

            /* Catch and encode elems, if any */

            if (extElem1 != null)
            {
                // Extensions are encoded first because the buffer grows backwards, which places
                // them after all known fields in the output, where Decode expects them; false
                // means no outer tag is added for them.
                encLen = extElem1.Encode(buffer, false);
                totalLen += encLen;
            }

            // bPrivateKeyAvail

            encLen = bPrivateKeyAvail.Encode(buffer, true);
            totalLen += encLen;

            // u8sListAlternateNames

            encLen = u8sListAlternateNames.Encode(buffer, true);
            totalLen += encLen;

            // timValidTo

            encLen = timValidTo.Encode(buffer, true);
            totalLen += encLen;

            // timValidFrom

            encLen = timValidFrom.Encode(buffer, true);
            totalLen += encLen;

            // u8sIssuer

            encLen = u8sIssuer.Encode(buffer, true);
            totalLen += encLen;

            // u8sIssuedTo

            encLen = u8sIssuedTo.Encode(buffer, true);
            totalLen += encLen;

            // u8sCertHash

            encLen = u8sCertHash.Encode(buffer, true);
            // The hash is encoded last, so it comes out first, matching the order Decode reads in.
            totalLen += encLen;

            if (explicitTagging)
            {
                // Adding the header's size makes the return value the full encoded length; for
                // example, 40 content octets become 42 with a one-octet tag and a short-form
                // length.
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        } // Encode

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Nested fields print one level deeper; null fields, as left by Init or by a decode
            // that threw, are skipped.
            if (u8sCertHash != null) u8sCertHash.Print(_out, "u8sCertHash", _level+1);
            if (u8sIssuedTo != null) u8sIssuedTo.Print(_out, "u8sIssuedTo", _level+1);
            if (u8sIssuer != null) u8sIssuer.Print(_out, "u8sIssuer", _level+1);
            if (timValidFrom != null) timValidFrom.Print(_out, "timValidFrom", _level+1);
            if (timValidTo != null) timValidTo.Print(_out, "timValidTo", _level+1);
            if (u8sListAlternateNames != null) u8sListAlternateNames.Print(_out, "u8sListAlternateNames", _level+1);
            if (bPrivateKeyAvail != null) bPrivateKeyAvail.Print(_out, "bPrivateKeyAvail", _level+1);

            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        } // Print

        /// <summary>
        /// Callers read and write these public fields directly; all of them except extElem1 must be
        /// non-null for Encode.
        /// </summary>
        public Asn1UTF8String u8sCertHash;
        public Asn1UTF8String u8sIssuedTo;
        public Asn1UTF8String u8sIssuer;
        public AsnSystemTime timValidFrom;
        public AsnSystemTime timValidTo;
        public UTF8StringList u8sListAlternateNames;
        public Asn1Boolean bPrivateKeyAvail;
        /// <summary>
        /// Unknown trailing components from Decode, or null when there were none; Encode writes
        /// them back after the known fields.
        /// </summary>
        public Asn1OpenExt extElem1;
    } // AsnSSLCertificateDetails
}
