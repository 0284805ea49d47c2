/*
 * Converts between public fields and a BER-encoded SEQUENCE that holds seven required members
 * (five INTEGERs and two UTF8Strings), which may be followed by unknown extension elements. Decode
 * first clears every field through Init. It then reads the members in a fixed order, fails on the
 * first one that is missing, and collects anything left over into extElem1. Encode writes the same
 * members from last to first, because the encode buffer grows from its end, and adds the SEQUENCE
 * header when tagging is explicit. Print writes whichever fields are non-null as a nested,
 * indented block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	/// Hidden from COM interop. The fields are declared in the wire order Decode expects, and
	/// Encode writes them in exactly the reverse order.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtGetLineStatesEventArgument : Asn1Type
    {
        /// <summary>
        /// Required INTEGER members. Encode calls into each one without a null check, so all must
        /// be set before encoding.
        /// </summary>
        public Asn1Integer iDumpMessage;
        public Asn1Integer iDumpType;
        /// <summary>
        /// Required UTF8String members, read with universal tag number 12.
        /// </summary>
        public Asn1UTF8String u8sLineID;
        public Asn1Integer iOpenState;
        public Asn1Integer iNumCalls;
        public Asn1Integer iSipResponseCode;
        public Asn1UTF8String u8sReasonPhrase;
        /// <summary>
        /// Holds every element that follows the seven known members. It is null when there were
        /// none, and no constructor sets it, so a newly built object encodes without extensions.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Leaves every member null, ready for Decode to fill. Every constructor registers the same
        /// runtime key through SetKey, so any new constructor should do the same.
        /// </summary>
        public AsnMgmtGetLineStatesEventArgument() 
        { 
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
		}

        /// <summary>
        /// Takes wrapper objects that are already built. Any member passed as null stays null, and
        /// Encode then fails on it.
        /// </summary>
        public AsnMgmtGetLineStatesEventArgument(Asn1Integer iDumpMessage_, Asn1Integer iDumpType_, Asn1UTF8String u8sLineID_, Asn1Integer iOpenState_, Asn1Integer iNumCalls_, Asn1Integer iSipResponseCode_, Asn1UTF8String u8sReasonPhrase_)
        {
            this.iDumpMessage = iDumpMessage_;
            this.iDumpType = iDumpType_;
            this.u8sLineID = u8sLineID_;
            this.iOpenState = iOpenState_;
            this.iNumCalls = iNumCalls_;
            this.iSipResponseCode = iSipResponseCode_;
            this.u8sReasonPhrase = u8sReasonPhrase_;
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }

        /// <summary>
        /// Convenience form that wraps each plain value in a new Asn1Integer or Asn1UTF8String; for
        /// example, 200 for the SIP response code becomes an Asn1Integer holding 200.
        /// </summary>
        public AsnMgmtGetLineStatesEventArgument(Int64 iDumpMessage_, Int64 iDumpType_, String u8sLineID_, Int64 iOpenState_, Int64 iNumCalls_, Int64 iSipResponseCode_, String u8sReasonPhrase_)
        {
            this.iDumpMessage = new Asn1Integer(iDumpMessage_);
            this.iDumpType = new Asn1Integer(iDumpType_);
            this.u8sLineID = new Asn1UTF8String(u8sLineID_);
            this.iOpenState = new Asn1Integer(iOpenState_);
            this.iNumCalls = new Asn1Integer(iNumCalls_);
            this.iSipResponseCode = new Asn1Integer(iSipResponseCode_);
            this.u8sReasonPhrase = new Asn1UTF8String(u8sReasonPhrase_);
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }

        /// <summary>
        /// Clears every member, including extElem1, so values from an earlier decode cannot carry
        /// over into the next one.
        /// </summary>
        public void Init()
        {
            iDumpMessage = null;
            iDumpType = null;
            u8sLineID = null;
            iOpenState = null;
            iNumCalls = null;
            iSipResponseCode = null;
            u8sReasonPhrase = null;
            extElem1 = null;
        }

        /// <summary>
        /// With explicitTagging, the outer SEQUENCE tag is matched here and its length is returned.
        /// Otherwise the caller has already consumed the tag and passes the content length in
        /// implicitLength.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
        {
            int llen = (explicitTagging) ?
      		    MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength; 

            // Resetting first means that if a later member is missing and an exception is thrown,
            // the members decoded before it stay set and the rest stay null.
            Init();

            // The context limits reading to llen bytes, so Expired can tell when the SEQUENCE
            // content ends. _implicitLength is reused to receive each member's length.
            Asn1BerDecodeContext _bc = new Asn1BerDecodeContext(buffer, llen);
            IntHolder _implicitLength = new IntHolder();

            // Each required member must come next with its universal tag: class 0, primitive form,
            // and number 2 for INTEGER or 12 for UTF8String. A missing or out-of-place member
            // throws Asn1MissingRequiredException.
            if (_bc.MatchElemTag(0, 0, 2, _implicitLength, false)) {
                this.iDumpMessage = new Asn1Integer();
                this.iDumpMessage.Decode(buffer, true, _implicitLength.mValue);

            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (_bc.MatchElemTag(0, 0, 2, _implicitLength, false)) {
                this.iDumpType = new Asn1Integer();
                this.iDumpType.Decode(buffer, true, _implicitLength.mValue);

            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (_bc.MatchElemTag(0, 0, 12, _implicitLength, false)) {
                this.u8sLineID = new Asn1UTF8String();
                this.u8sLineID.Decode(buffer, true, _implicitLength.mValue);

            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (_bc.MatchElemTag(0, 0, 2, _implicitLength, false)) {
                this.iOpenState = new Asn1Integer();
                this.iOpenState.Decode(buffer, true, _implicitLength.mValue);

            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (_bc.MatchElemTag(0, 0, 2, _implicitLength, false)) {
                this.iNumCalls = new Asn1Integer();
                this.iNumCalls.Decode(buffer, true, _implicitLength.mValue);

            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (_bc.MatchElemTag(0, 0, 2, _implicitLength, false)) {
                this.iSipResponseCode = new Asn1Integer();
                this.iSipResponseCode.Decode(buffer, true, _implicitLength.mValue);

            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (_bc.MatchElemTag(0, 0, 12, _implicitLength, false)) {
                this.u8sReasonPhrase = new Asn1UTF8String();
                this.u8sReasonPhrase.Decode(buffer, true, _implicitLength.mValue);

            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // Content left after the seven members is treated as extensions, unless its first tag
            // is INTEGER or UTF8String, which means a root member is out of place and throws
            // Asn1SeqOrderException. For example, an extra INTEGER after u8sReasonPhrase is
            // rejected, while an extra BOOLEAN (tag 1) is kept in extElem1 along with everything
            // after it.
            if (!_bc.Expired()) {
                Asn1Tag tag = buffer.PeekTag();
                if (tag.Equals(0, 0, 2) || 
					tag.Equals(0, 0, 12) )
                {
                    throw new Asn1SeqOrderException();
                }
                this.extElem1 = new Asn1OpenExt();
                while(!(_bc.Expired())) {
                     this.extElem1.DecodeComponent(buffer); 
                }
            }
            else this.extElem1 = null;

            // Only for explicit tagging, and only when the length came back as -9999, is a closing
            // end-of-contents tag matched, so that the caller resumes after this value.
            if (explicitTagging && llen == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        /// <summary>
        /// Returns the number of bytes written. Because the buffer fills from its end, the
        /// extensions go in first and the members follow from last to first, which leaves
        /// iDumpMessage at the front where Decode expects it.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
         	int totalBytes = 0, size = 0;

            if (this.extElem1 != null) {
                size = this.extElem1.Encode(buffer, false); // in place encoding
                totalBytes += size;
            }

			size = this.u8sReasonPhrase.Encode(buffer, true);
			totalBytes += size;

			size = this.iSipResponseCode.Encode(buffer, true);
			totalBytes += size;

			size = this.iNumCalls.Encode(buffer, true);
			totalBytes += size;

			size = this.iOpenState.Encode(buffer, true);
			totalBytes += size;

			size = this.u8sLineID.Encode(buffer, true);
			totalBytes += size;

			size = this.iDumpType.Encode(buffer, true);
			totalBytes += size;

			size = this.iDumpMessage.Encode(buffer, true);
			totalBytes += size;


            // The SEQUENCE tag and length go in front last, because the length is the content size
            // and is only known now. For example, 40 content bytes plus a two-byte short-form
            // header give 42.
            if (explicitTagging) {
                totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
            }
            return totalBytes;
        }

        /// <summary>
        /// Writes the value as a brace-enclosed block, with each non-null member one indent level
        /// deeper, so a partly decoded object still prints.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, Int32 _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (this.iDumpMessage != null)
            {
                this.iDumpMessage.Print(_out, "iDumpMessage", _level + 1);
            }
            if (this.iDumpType != null)
            {
                this.iDumpType.Print(_out, "iDumpType", _level + 1);
            }
            if (this.u8sLineID != null)
            {
                this.u8sLineID.Print(_out, "u8sLineID", _level + 1);
            }
            if (this.iOpenState != null)
            {
                this.iOpenState.Print(_out, "iOpenState", _level + 1);
            }
            if (this.iNumCalls != null)
            {
                this.iNumCalls.Print(_out, "iNumCalls", _level + 1);
            }
            if (this.iSipResponseCode != null)
            {
                this.iSipResponseCode.Print(_out, "iSipResponseCode", _level + 1);
            }
            if (this.u8sReasonPhrase != null)
            {
                this.u8sReasonPhrase.Print(_out, "u8sReasonPhrase", _level + 1);
            }
            if (this.extElem1 != null)
            {
                this.extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    } // END CLASS DEFINITION AsnMgmtGetLineStatesEventArgument
}
