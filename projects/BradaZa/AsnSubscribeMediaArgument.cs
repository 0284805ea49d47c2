/*
 * Represents a BER SEQUENCE of three required leading elements, two UTF8Strings and an INTEGER,
 * followed by six optional elements, each under an implicit context-specific tag from [0] to [5].
 * Constructors either take library values or wrap plain strings, Int64 and Boolean values, and the
 * short forms set only the three required fields. Decode resets all fields through Init and then
 * matches elements in order, throwing only when a required one is absent. Encode walks the fields
 * backwards and skips each null optional one, and Print dumps the set fields as an indented block.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    using IxmeRen;
    using NLog;

    public class AsnSubscribeMediaArgument : Asn1Type
    {
        /// <summary>
        /// These first three fields are required: Decode throws without them, and Encode uses them
        /// without a null check.
        /// </summary>
        public Asn1UTF8String u8sSecurityToken = null;
        public Asn1UTF8String u8sPartyID = null;
        public Asn1Integer mediaType = null;
        /// <summary>
        /// The remaining fields are optional and carry tags [0] through [5] in declaration order; a
        /// null value means the element is not sent.
        /// </summary>
        public Asn1Boolean bGetSDPInResult = null;
        public Asn1Integer iSCSubstream = null;
        public Asn1Integer iSCTemporal = null;
        public Asn1Integer iVP9Spatial = null;
        public Asn1Integer iVP9Temporal = null;
        public AsnOptionalParameters optionalParams = null;

        public AsnSubscribeMediaArgument()
        {
            this.SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        public AsnSubscribeMediaArgument(Asn1UTF8String u8sSecurityToken_, Asn1UTF8String u8sPartyID_, Asn1Integer mediaType_, Asn1Boolean bGetSDPInResult_, Asn1Integer iSCSubstream_, Asn1Integer iSCTemporal_, Asn1Integer iVP9Spatial_, Asn1Integer iVP9Temporal_, AsnOptionalParameters optionalParams_)
        {
            this.u8sSecurityToken = u8sSecurityToken_;
            this.u8sPartyID = u8sPartyID_;
            this.mediaType = mediaType_;
            this.bGetSDPInResult = bGetSDPInResult_;
            this.iSCSubstream = iSCSubstream_;
            this.iSCTemporal = iSCTemporal_;
            this.iVP9Spatial = iVP9Spatial_;
            this.iVP9Temporal = iVP9Temporal_;
            this.optionalParams = optionalParams_;
            this.SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        /// <summary>
        /// Leaves all six optional fields null, so the encoding holds only the three required
        /// elements.
        /// </summary>
        public AsnSubscribeMediaArgument(Asn1UTF8String u8sSecurityToken_, Asn1UTF8String u8sPartyID_, Asn1Integer mediaType_)
        {
            this.u8sSecurityToken = u8sSecurityToken_;
            this.u8sPartyID = u8sPartyID_;
            this.mediaType = mediaType_;
            this.SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        /// <summary>
        /// Each optional value is wrapped here, so none of the five wrapped fields is null and all
        /// of them are encoded; only optionalParams may still arrive as null.
        /// </summary>
        public AsnSubscribeMediaArgument(String u8sSecurityToken_, String u8sPartyID_, Int64 mediaType_, Boolean bGetSDPInResult_, Int64 iSCSubstream_, Int64 iSCTemporal_, Int64 iVP9Spatial_, Int64 iVP9Temporal_, AsnOptionalParameters optionalParams_)
        {
            this.u8sSecurityToken = new Asn1UTF8String(u8sSecurityToken_);
            this.u8sPartyID = new Asn1UTF8String(u8sPartyID_);
            this.mediaType = new Asn1Integer(mediaType_);
            this.bGetSDPInResult = new Asn1Boolean(bGetSDPInResult_);
            this.iSCSubstream = new Asn1Integer(iSCSubstream_);
            this.iSCTemporal = new Asn1Integer(iSCTemporal_);
            this.iVP9Spatial = new Asn1Integer(iVP9Spatial_);
            this.iVP9Temporal = new Asn1Integer(iVP9Temporal_);
            this.optionalParams = optionalParams_;
            this.SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        public AsnSubscribeMediaArgument(String u8sSecurityToken_, String u8sPartyID_, Int64 mediaType_)
        {
            this.u8sSecurityToken = new Asn1UTF8String(u8sSecurityToken_);
            this.u8sPartyID = new Asn1UTF8String(u8sPartyID_);
            this.mediaType = new Asn1Integer(mediaType_);
            this.SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        /// <summary>
        /// Clears every field so a reused instance carries nothing over from an earlier decode.
        /// </summary>
        public void Init()
        {
            this.u8sSecurityToken = null;
            this.u8sPartyID = null;
            this.mediaType = null;
            this.bGetSDPInResult = null;
            this.iSCSubstream = null;
            this.iSCTemporal = null;
            this.iVP9Spatial = null;
            this.iVP9Temporal = null;
            this.optionalParams = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // Explicit tagging reads the outer SEQUENCE tag and uses its length; with implicit
            // tagging the caller supplies the length of a tag it has already matched.
            int total = (explicitTagging) ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            this.Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total);
            IntHolder lenVal = new IntHolder();

            if (context.MatchElemTag(0, 0, 0x0C, lenVal, false))
            {
                u8sSecurityToken = new Asn1UTF8String();
                u8sSecurityToken.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 0x0C, lenVal, false))
            {
                u8sPartyID = new Asn1UTF8String();
                u8sPartyID.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Universal tag number 0x02 is INTEGER; mediaType is the last required element, so a
            // missing one throws here.
            if (context.MatchElemTag(0, 0, 0x02, lenVal, false))
            {
                mediaType = new Asn1Integer();
                mediaType.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Class 0x80 is context-specific, and the number is the field's position among the
            // optional elements. Because this tag replaces the universal one, the value is decoded
            // with explicitTagging false and the length matched here. A missing element leaves its
            // field null, and the next tag is tried.
            if (context.MatchElemTag(0x80, 0x00, 0x00, lenVal, true))
            {
                bGetSDPInResult = new Asn1Boolean();
                bGetSDPInResult.Decode(buffer, false, lenVal.mValue);
            }
            // Each optional tag is tried once, in increasing order, so an element sent ahead of a
            // lower-numbered one is not picked up by that lower one's check.
            if (context.MatchElemTag(0x80, 0x00, 0x01, lenVal, true))
            {
                iSCSubstream = new Asn1Integer();
                iSCSubstream.Decode(buffer, false, lenVal.mValue);
            }
            if (context.MatchElemTag(0x80, 0x00, 0x02, lenVal, true))
            {
                iSCTemporal = new Asn1Integer();
                iSCTemporal.Decode(buffer, false, lenVal.mValue);
            }
            if (context.MatchElemTag(0x80, 0x00, 0x03, lenVal, true))
            {
                iVP9Spatial = new Asn1Integer();
                iVP9Spatial.Decode(buffer, false, lenVal.mValue);
            }
            if (context.MatchElemTag(0x80, 0x00, 0x04, lenVal, true))
            {
                iVP9Temporal = new Asn1Integer();
                iVP9Temporal.Decode(buffer, false, lenVal.mValue);
            }
            // The 0x20 form bit marks tag [5] as constructed, since the parameter block is itself
            // a SEQUENCE carried under this implicit tag.
            if (context.MatchElemTag(0x80, 0x20, 0x05, lenVal, true))
            {
                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, false, lenVal.mValue);

                // The [5] header was matched here rather than by the nested Decode, so when its
                // length is the sentinel -9999 this method also reads the closing end-of-contents
                // marker.
                if (lenVal.mValue == -9999)
                {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }

            // The same sentinel check applies to the outer SEQUENCE, but only when this method
            // matched that tag itself.
            if (explicitTagging && total == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// The buffer is written back to front: optional elements from [5] down to [0], then the
        /// required ones, then the SEQUENCE header.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int explicitLen = 0;
            int totalLen = 0;

            if (this.optionalParams != null)
            {
                // Each optional value is encoded without its universal tag, then
                // EncodeTagAndLength puts the context tag and the content length in front of it;
                // both sizes go into totalLen.
                explicitLen = ((AsnOptionalParameters)this.optionalParams).Encode(buffer, false);
                totalLen += explicitLen;
                totalLen += buffer.EncodeTagAndLength(0x80, 0x20, 0x05, explicitLen);
            }

            if (this.iVP9Temporal != null)
            {
                explicitLen = ((Asn1Integer)this.iVP9Temporal).Encode(buffer, false);
                totalLen += explicitLen;
                totalLen += buffer.EncodeTagAndLength(0x80, 0x00, 0x04, explicitLen);
            }

            if (this.iVP9Spatial != null)
            {
                explicitLen = ((Asn1Integer)this.iVP9Spatial).Encode(buffer, false);
                totalLen += explicitLen;
                totalLen += buffer.EncodeTagAndLength(0x80, 0x00, 0x03, explicitLen);
            }

            if (this.iSCTemporal != null)
            {
                explicitLen = ((Asn1Integer)this.iSCTemporal).Encode(buffer, false);
                totalLen += explicitLen;
                totalLen += buffer.EncodeTagAndLength(0x80, 0x00, 0x02, explicitLen);
            }

            if (this.iSCSubstream != null)
            {
                explicitLen = ((Asn1Integer)this.iSCSubstream).Encode(buffer, false);
                totalLen += explicitLen;
                totalLen += buffer.EncodeTagAndLength(0x80, 0x00, 0x01, explicitLen);
            }

            if (this.bGetSDPInResult != null)
            {
                // Example: a true value gives one content byte plus the tag byte 0x80 and the
                // length byte 0x01, which adds 3 to totalLen.
                explicitLen = ((Asn1Boolean)this.bGetSDPInResult).Encode(buffer, false);
                totalLen += explicitLen;
                totalLen += buffer.EncodeTagAndLength(0x80, 0x00, 0x00, explicitLen);
            }

            // The required elements keep their universal tags, so they are encoded with
            // explicitTagging true and need no extra header. Example: a mediaType of 5 encodes as
            // 02 01 05, which is 3 bytes.
            explicitLen = ((Asn1Integer)this.mediaType).Encode(buffer, true);
            totalLen += explicitLen;

            explicitLen = ((Asn1UTF8String)this.u8sPartyID).Encode(buffer, true);
            totalLen += explicitLen;

            explicitLen = ((Asn1UTF8String)this.u8sSecurityToken).Encode(buffer, true);
            totalLen += explicitLen;

            if (explicitTagging)
            {
                // The outer length is the sum of all elements written above; the header bytes are
                // then added to the returned size.
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }

        /// <summary>
        /// Prints only the non-null fields, in declaration order, one level deeper than the
        /// enclosing braces.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            base.Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sSecurityToken != null)
                ((Asn1UTF8String)u8sSecurityToken).Print(_out, "u8sSecurityToken", _level + 1);
            if (u8sPartyID != null)
                ((Asn1UTF8String)u8sPartyID).Print(_out, "u8sPartyID", _level + 1);
            if (mediaType != null)
                ((Asn1Integer)mediaType).Print(_out, "mediaType", _level + 1);
            if (bGetSDPInResult != null)
                ((Asn1Boolean)bGetSDPInResult).Print(_out, "bGetSDPInResult", _level + 1);
            if (iSCSubstream != null)
                ((Asn1Integer)iSCSubstream).Print(_out, "iSCSubstream", _level + 1);
            if (iSCTemporal != null)
                ((Asn1Integer)iSCTemporal).Print(_out, "iSCTemporal", _level + 1);
            if (iVP9Spatial != null)
                ((Asn1Integer)iVP9Spatial).Print(_out, "iVP9Spatial", _level + 1);
            if (iVP9Temporal != null)
                ((Asn1Integer)iVP9Temporal).Print(_out, "iVP9Temporal", _level + 1);
            if (optionalParams != null)
                optionalParams.Print(_out, "optionalParams", _level + 1);

            base.Indent(_out, _level);
            _out.WriteLine("}");
        }
    } // end AsnSubscribeMediaArgument
}
