/*
 * Holds one client connection record as an ASN.1 SEQUENCE and converts it to and from BER. It has
 * six UTF8String fields, an INTEGER and a BOOLEAN, all required, followed by an optional open
 * extension. Decode resets the object with Init and then reads the fields strictly in declared
 * order, throwing when a required one is missing. Any trailing components it does not recognise
 * are kept in extElem1. Encode writes the same fields last to first and then puts the SEQUENCE
 * header in front, so whatever Decode read can be encoded again. Print dumps the non-null fields
 * as an indented tree.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnClientConnectionDescription : Asn1Type
    {

        /// <summary>
        /// First element of the sequence. Decode expects a UTF8String here before anything else,
        /// and Encode writes it last so that it ends up first.
        /// </summary>
        public Asn1UTF8String u8sContactID;

        public Asn1UTF8String u8sAnonymousUserName;

        public Asn1UTF8String u8sHintData;

        public Asn1UTF8String u8sConnectionGUID;

        public Asn1UTF8String u8sDeviceName;

        public Asn1UTF8String u8sDeviceID;

        public Asn1Integer iClientAppID;

        public Asn1Boolean bIsIdle;

        /// <summary>
        /// Holds the components that follow bIsIdle inside the sequence, kept as they were read. It
        /// is null when there are none, and Encode then writes nothing for it.
        /// </summary>
        public Asn1OpenExt extElem1;



        /// <summary>
        /// Leaves every field null. All eight required fields must be assigned before Encode, which
        /// dereferences each of them.
        /// </summary>
        public AsnClientConnectionDescription()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Stores the given references directly, so later changes to those objects show up in this
        /// record.
        /// </summary>
        public AsnClientConnectionDescription(Asn1UTF8String u8sContactID_,
                              Asn1UTF8String u8sAnonymousUserName_,
                              Asn1UTF8String u8sHintData_,
                              Asn1UTF8String u8sConnectionGUID_,
                              Asn1UTF8String u8sDeviceName_,
                              Asn1UTF8String u8sDeviceID_,
                              Asn1Integer iClientAppID_,
                              Asn1Boolean bIsIdle_)
        {

            u8sContactID = u8sContactID_;

            u8sAnonymousUserName = u8sAnonymousUserName_;

            u8sHintData = u8sHintData_;

            u8sConnectionGUID = u8sConnectionGUID_;

            u8sDeviceName = u8sDeviceName_;

            u8sDeviceID = u8sDeviceID_;

            iClientAppID = iClientAppID_;

            bIsIdle = bIsIdle_;

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps the plain .NET values in new runtime objects. extElem1 stays null, so no extension
        /// is encoded.
        /// </summary>
        public AsnClientConnectionDescription(string u8sContactID_,
                              string u8sAnonymousUserName_,
                              string u8sHintData_,
                              string u8sConnectionGUID_,
                              string u8sDeviceName_,
                              string u8sDeviceID_,
                              long iClientAppID_,
                              bool bIsIdle_)
        {

            u8sContactID = new Asn1UTF8String(u8sContactID_);

            u8sAnonymousUserName = new Asn1UTF8String(u8sAnonymousUserName_);

            u8sHintData = new Asn1UTF8String(u8sHintData_);

            u8sConnectionGUID = new Asn1UTF8String(u8sConnectionGUID_);

            u8sDeviceName = new Asn1UTF8String(u8sDeviceName_);

            u8sDeviceID = new Asn1UTF8String(u8sDeviceID_);

            iClientAppID = new Asn1Integer(iClientAppID_);

            bIsIdle = new Asn1Boolean(bIsIdle_);

            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }


        /// <summary>
        /// Clears every field, including the extension. Decode calls this first so that a reused
        /// object keeps nothing from an earlier decode.
        /// </summary>
        public void Init()
        {
            u8sContactID = null;
            u8sAnonymousUserName = null;
            u8sHintData = null;
            u8sConnectionGUID = null;
            u8sDeviceName = null;
            u8sDeviceID = null;
            iClientAppID = null;
            bIsIdle = null;

            extElem1 = null;
        }



        public override void
       Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {

            // With explicit tagging the SEQUENCE tag and length are read here and give the content
            // bounds. Otherwise the caller has already consumed an outer tag and passes the length
            // in.
            int bufInitPos = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;


            Init();
            // Limits reading to this sequence's content so that Expired reports when its last byte
            // has been used.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bufInitPos);
            IntHolder lenHolder = new IntHolder();


            // Tag (0,0,12) is universal class, primitive, number 12, which is UTF8String. The six
            // string fields are matched one after another in this order, and a gap anywhere throws
            // instead of leaving the field null.
            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
                u8sContactID = new Asn1UTF8String();
                u8sContactID.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }


            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
                u8sAnonymousUserName = new Asn1UTF8String();
                u8sAnonymousUserName.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }


            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
                u8sHintData = new Asn1UTF8String();
                u8sHintData.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }


            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
                u8sConnectionGUID = new Asn1UTF8String();
                u8sConnectionGUID.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }


            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
                u8sDeviceName = new Asn1UTF8String();
                u8sDeviceName.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }


            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
                u8sDeviceID = new Asn1UTF8String();
                u8sDeviceID.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }


            // Universal tag 2 is INTEGER.
            if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
                iClientAppID = new Asn1Integer();
                iClientAppID.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }


            // Universal tag 1 is BOOLEAN. This is the last root element.
            if (context.MatchElemTag(0, 0, 1, lenHolder, false)) {
                bIsIdle = new Asn1Boolean();
                bIsIdle.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }


            // Bytes left after bIsIdle can only be extension components.
            if (!context.Expired()) {
                Asn1Tag tag = buffer.PeekTag();
                // A leftover tag of a type used by the root fields is treated as a root element
                // out of place. For example, a seventh UTF8String after bIsIdle throws here
                // instead of being stored as an extension.
                if (tag.Equals(0, 0, 12) || tag.Equals(0, 0, 2) || tag.Equals(0, 0, 1)) throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                // Collects every remaining component up to the end of the sequence into the one
                // extension holder.
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else {
                extElem1 = null;
            }

            // When the sequence length was -9999, the content ends with an EOC tag, which has to
            // be consumed so the buffer is left after this value.
            if (explicitTagging && bufInitPos == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }




        /// <summary>
        /// Returns the number of bytes written, including the header when explicitTagging is set.
        /// </summary>
        public override int
        Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0; int encodedLength = 0;

            // The extension comes first in this method because fields are written in reverse. It
            // is encoded without a tag of its own, so the stored components are written back as
            // they were.
            if (null != extElem1) {
                encodedLength = extElem1.Encode(buffer, false);
                totalLength += encodedLength;
            }

            // Each required field is written with its own universal tag. A null field fails here,
            // because none of them is checked.
            encodedLength = bIsIdle.Encode(buffer, true);
            totalLength += encodedLength;

            encodedLength = iClientAppID.Encode(buffer, true);
            totalLength += encodedLength;

            encodedLength = u8sDeviceID.Encode(buffer, true);
            totalLength += encodedLength;

            encodedLength = u8sDeviceName.Encode(buffer, true);
            totalLength += encodedLength;

            encodedLength = u8sConnectionGUID.Encode(buffer, true);
            totalLength += encodedLength;

            encodedLength = u8sHintData.Encode(buffer, true);
            totalLength += encodedLength;

            encodedLength = u8sAnonymousUserName.Encode(buffer, true);
            totalLength += encodedLength;

            encodedLength = u8sContactID.Encode(buffer, true);
            totalLength += encodedLength;


            if (explicitTagging) {
                // The header goes in after the content because its length is the sum of the field
                // lengths. For example, with 40 content bytes a SEQUENCE header for length 40 is
                // added and its size joins the total.
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }





        public override void Print(TextWriter _out, string _varName, int _level)
        {

            Indent(_out, _level); _out.WriteLine(_varName + " {");



            // Every field is null-checked, so a partly filled or freshly Init-ed object can still
            // be printed.
            if (null != u8sContactID)
            {
                u8sContactID.Print(_out, "u8sContactID", _level + 1);
            }


            if (null != u8sAnonymousUserName)
            {
                u8sAnonymousUserName.Print(_out, "u8sAnonymousUserName", _level + 1);
            }


            if (null != u8sHintData)
            {
                u8sHintData.Print(_out, "u8sHintData", _level + 1);
            }


            if (null != u8sConnectionGUID)
            {
                u8sConnectionGUID.Print(_out, "u8sConnectionGUID", _level + 1);
            }


            if (null != u8sDeviceName)
            {
                u8sDeviceName.Print(_out, "u8sDeviceName", _level + 1);
            }


            if (null != u8sDeviceID)
            {
                u8sDeviceID.Print(_out, "u8sDeviceID", _level + 1);
            }


            if (null != iClientAppID)
            {
                iClientAppID.Print(_out, "iClientAppID", _level + 1);
            }


            if (null != bIsIdle)
            {
                bIsIdle.Print(_out, "bIsIdle", _level + 1);
            }

            if (null != extElem1)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }


            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
