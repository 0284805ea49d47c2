/*
 * Encodes and decodes, in BER, the management messages of the ASN.1 block below, plus a list of
 * user profile records. Every type derives from Asn1Type or Asn1Enumerated and overrides Decode,
 * Encode and Print. The sequence types decode an optional SEQUENCE header, then their required
 * fields in schema order, throwing when one is absent. Any trailing components are collected into
 * an open extension. Encode runs backwards: the extension first, then the fields from last to
 * first, then the header, and it returns the number of bytes written. Init clears the fields
 * before each decode, so an object can be reused for another message.
 */
using System;
using System.Collections;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

/*
AsnMgmtVoiceServicesGetDeviceBralatroArgument ::= SEQUENCE
{
	...
}

AsnMgmtVoiceServicesGetDeviceBralatroResult ::= SEQUENCE
{
	lstDeviceBralatro	  AsnVoiceServicesDeviceBralatroList,
	...
}

AsnMgmtVoiceServicesAssignDeviceToUserArgument ::= SEQUENCE
{
	asnDvcBralatro		AsnVoiceServicesDeviceBralatro,
	...
}

AsnMgmtVoiceServicesAssignDeviceToUserResult ::= SEQUENCE
{
	...
}

AsnMgmtVoiceServicesRemoveDeviceFromUserArgument ::= SEQUENCE
{
	asnDvcBralatro		AsnVoiceServicesDeviceBralatro,
	...
}

AsnMgmtVerifyUCWebServicesConfigError ::= ENUMERATED
{
	eUCWSSERVERSTATUSCONNECTED,
	eUCWSSERVERSTATUSUNKNOWN,
	eUCWSSERVERSTATUSINVALIDUCSID,
	eUCWSSERVERSTATUSLOGINFAILED,
	eUCWSSERVERSTATUSFAILED,
	eUCWSSERVERSTATUSREDIRECT
}

AsnMgmtUserProfileGetLargeImageArgument ::= SEQUENCE
{
	u8sUsername			UTF8String,
	u8sImgHash			UTF8String,
	...
}

AsnMgmtUserProfileGetLargeImageResult ::= SEQUENCE
{
	binImageData		OCTET STRING,
	u8sImgHash			UTF8String,
	...
}
*/

    public class AsnMgmtUserProfileDataList : Asn1Type
    {

        /// <summary>
        /// Holds the records in wire order. It is null after the parameterless constructor until
        /// Decode runs or the caller assigns it.
        /// </summary>
        public AsnMgmtUserProfileData[] elements;

        public AsnMgmtUserProfileDataList() 
        {
           elements = null;
           this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Allocates numRecords empty slots. Every slot must hold a record before Encode, which
        /// calls Encode on each element without a null check.
        /// </summary>
        public AsnMgmtUserProfileDataList(int numRecords)
        {
           elements = new AsnMgmtUserProfileData[numRecords];
           this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
       }

        /// <summary>
        /// Stores the caller's array reference itself, so later changes to that array show up in
        /// what Encode writes.
        /// </summary>
        public AsnMgmtUserProfileDataList(AsnMgmtUserProfileData[] elements_) 
        {
           elements = elements_;
           this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Reads a SEQUENCE OF. With explicitTagging, the outer SEQUENCE tag and length are matched
        /// here. Otherwise implicitLength is taken as the content length that the caller has
        /// already read.
        /// </summary>
        public override void Decode(
           Asn1BerDecodeBuffer buffer,
           bool explicitTagging,
           int implicitLength)
        {
            int totalLen = 
                (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
     
            ArrayList seqOf = new ArrayList();
            // The context tracks how much of totalLen has been used, so the loop below knows where
            // the list content ends.
            Asn1BerDecodeContext context = 
                new Asn1BerDecodeContext(buffer, totalLen);

            AsnMgmtUserProfileData elmt;
            int i = 0;
         
            // Each pass decodes one whole record. Empty content skips the loop and yields a
            // zero-length array, not null.
            while (!context.Expired()) {
                elmt = new AsnMgmtUserProfileData();
                // Passes explicitTagging true, so each record is expected to carry its own tag and
                // length in the stream.
                elmt.Decode(buffer, true, i);
                seqOf.Add(elmt);
            }

            // The ArrayList grows while the count is unknown. Once the content is used up, it is
            // copied into an array of exactly that size; for example, three records give
            // elements.Length == 3.
            elements = new AsnMgmtUserProfileData[seqOf.Count];
            Asn1Util.ToArray((ICollection)seqOf, (Object[])elements);
         
            // When MatchTag returned -9999 as the length, the content ends with an end-of-contents
            // tag. That tag is matched here so the buffer position ends up after this value.
            if (explicitTagging && totalLen == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        /// <summary>
        /// Returns the bytes written, including the SEQUENCE header when explicitTagging is set.
        /// elements must be non-null, since elements.Length is read unguarded.
        /// </summary>
        public override int Encode(
            Asn1BerEncodeBuffer buffer,
            bool explicitTagging)
        {
            int totalLen = 0, encodedLength;

            // Runs from the last record to the first, because content is placed back to front.
            // With records A, B, C, record C is written first and A ends up first in the output.
            for (int i = elements.Length - 1; i >= 0; i--) {
                encodedLength = elements[i].Encode(buffer, true);
                totalLen += encodedLength;
            }
         
            // The header comes after the content because its length field needs totalLen. For
            // example, three 10-byte records give a header that encodes length 30.
            if (explicitTagging) {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }

        /// <summary>
        /// Prints each record under a name such as list[0] or list[1], at the caller's level.
        /// Nothing is printed for a null array, and no braces wrap the items.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            if (elements != null) {
                for (int i = 0; i < elements.Length; i++) {
                    string _idxName = _varName + "[" + i.ToString() + "]";
                    elements[i].Print(_out, _idxName, _level);
                }// for 
            }// if (elements != null)
        }

    }
    /// <summary>
    /// Request for a user's large image: two required UTF8String fields in fixed order, plus any
    /// unknown trailing components kept in extElem1.
    /// </summary>
    public class AsnMgmtUserProfileGetLargeImageArgument : Asn1Type 
    {
        public Asn1UTF8String		u8sUsername;

        public Asn1UTF8String		u8sImgHash;

        /// <summary>
        /// Holds components that follow the known fields, so they are written back by Encode after
        /// a decode. It is null when none were present.
        /// </summary>
        public Asn1OpenExt			extElem1;


        public AsnMgmtUserProfileGetLargeImageArgument() 
        {
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtUserProfileGetLargeImageArgument(Asn1UTF8String u8sUsername_, Asn1UTF8String u8sImgHash_) 
        {
            u8sUsername = u8sUsername_;
            u8sImgHash = u8sImgHash_;
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps plain .NET strings, converting each one into an Asn1UTF8String.
        /// </summary>
        public AsnMgmtUserProfileGetLargeImageArgument(String u8sUsername_, String u8sImgHash_) 
        {
            u8sUsername = new Asn1UTF8String(u8sUsername_);
            u8sImgHash = new Asn1UTF8String(u8sImgHash_);
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Clears all three fields. Decode calls it first, so a reused object carries no value over
        /// from an earlier message.
        /// </summary>
        public  void  Init()
        {
            u8sUsername = null;
            u8sImgHash = null;
            extElem1 = null;
        }

        /// <summary>
        /// Reads u8sUsername and then u8sImgHash. If either is missing,
        /// Asn1MissingRequiredException is thrown before anything later is read.
        /// </summary>
        public override void Decode( Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
        {
            int totalLen = 
                (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            Asn1BerDecodeContext context = 
                new Asn1BerDecodeContext(buffer, totalLen);
            IntHolder lenHolder = new IntHolder();

            // (0,0,12) is the universal primitive UTF8String tag. A different tag here means the
            // username is absent.
            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) 
            {
                u8sUsername = new Asn1UTF8String();
                u8sUsername.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // The hash uses the same tag as the username, so the two strings are told apart only
            // by their position.
            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) 
            {
                u8sImgHash = new Asn1UTF8String();
                u8sImgHash.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);


            // Content that is used up after the two strings means no extension was sent.
            if (context.Expired()) {
                extElem1 = null;
            }
            else 
            {
                // Leftover content that begins with another UTF8String tag would be a third root
                // string. It is reported as out of order instead of being kept as extension data.
                Asn1Tag tag_extElem1 = buffer.PeekTag();
                if (tag_extElem1.Equals(0, 0, 12))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                // Every remaining component, whatever its tag, is appended to the single open
                // extension until the content is used up.
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);

            }
            if (explicitTagging && totalLen == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        /// <summary>
        /// Both strings must be non-null, because they are encoded without a check. The extension
        /// is written with explicitTagging false, so no extra header wraps it.
        /// </summary>
        public override int Encode(
            Asn1BerEncodeBuffer buffer,
            bool explicitTagging) 
        {
            int totalLen = 0, encodedLength;

            if (extElem1 != null) 
            {
                encodedLength = extElem1.Encode(buffer, false);
                totalLen += encodedLength;
            }

            // The hash is written before the username because the buffer fills back to front. This
            // leaves the username first, as Decode expects.
            encodedLength = u8sImgHash.Encode(buffer, true);
            totalLen += encodedLength;

            encodedLength = u8sUsername.Encode(buffer, true);
            totalLen += encodedLength;

            // For example, a 7-byte username element plus a 34-byte hash element gives totalLen
            // 41. The SEQUENCE header then encodes length 41 and adds its own bytes to the return
            // value.
            if (explicitTagging) 
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }

        /// <summary>
        /// Writes the name followed by the fields one level deeper, inside braces. Null fields are
        /// skipped, so a partly filled object can still be printed.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
         
            if (u8sUsername != null)
                u8sUsername.Print(_out,"u8sUsername", _level + 1);

            if (u8sImgHash != null)
                u8sImgHash.Print(_out,"u8sImgHash", _level + 1);

            if (extElem1 != null)
                extElem1.Print(_out,"extElem1", _level + 1);

            Indent(_out, _level); _out.WriteLine("}");
        }

    }

    /// <summary>
    /// Reply carrying the image as an OCTET STRING and its hash as a UTF8String, plus any unknown
    /// trailing components.
    /// </summary>
    public class AsnMgmtUserProfileGetLargeImageResult : Asn1Type 
    {
        public Asn1OctetString		binImageData;

        public Asn1UTF8String		u8sImgHash;

        public Asn1OpenExt			extElem1;


        public AsnMgmtUserProfileGetLargeImageResult(	) 
        {
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtUserProfileGetLargeImageResult
                (	Asn1OctetString binImageData_, Asn1UTF8String u8sImgHash_) 
        {
            binImageData = binImageData_;
            u8sImgHash = u8sImgHash_;
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps a raw byte array and a plain string into their ASN.1 types.
        /// </summary>
        public AsnMgmtUserProfileGetLargeImageResult(
            byte[] binImageData_, String u8sImgHash_) 
        {
            binImageData = new Asn1OctetString(binImageData_);
            u8sImgHash = new Asn1UTF8String(u8sImgHash_);
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Clears all three fields. Decode calls it first, so a reused object starts empty.
        /// </summary>
        public  void  Init() {
            binImageData = null;
            u8sImgHash = null;
            extElem1 = null;
        }

        /// <summary>
        /// Reads binImageData and then u8sImgHash. If either is missing,
        /// Asn1MissingRequiredException is thrown.
        /// </summary>
        public override void Decode( Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
        {
            int totalLen = 
                (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            Asn1BerDecodeContext context = 
                new Asn1BerDecodeContext(buffer, totalLen);
            IntHolder lenHolder = new IntHolder();

            // (0,0,4) is the universal primitive OCTET STRING tag. The image must come first, or
            // the whole reply is rejected.
            if (context.MatchElemTag(0, 0, 4, lenHolder, false)) 
            {
                binImageData = new Asn1OctetString();
                binImageData.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // (0,0,12) is the UTF8String tag of the hash that follows the image.
            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) 
            {
                u8sImgHash = new Asn1UTF8String();
                u8sImgHash.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);


            if (context.Expired()) {
                extElem1 = null;
            }
            else 
            {
                Asn1Tag tag_extElem1 = buffer.PeekTag();
                // Leftover content that begins with either root tag counts as a misordered field
                // and throws Asn1SeqOrderException. Any other tag starts the extension.
                if (tag_extElem1.Equals(0, 0, 4) || tag_extElem1.Equals(0, 0, 12))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);

            }
            if (explicitTagging && totalLen == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode(
            Asn1BerEncodeBuffer buffer,
            bool explicitTagging) 
        {
            int totalLen = 0, encodedLength;

            if (extElem1 != null) 
            {
                encodedLength = extElem1.Encode(buffer, false);
                totalLen += encodedLength;
            }

            // The hash is written before the image data, so the image ends up first on the wire,
            // matching Decode.
            encodedLength = u8sImgHash.Encode(buffer, true);
            totalLen += encodedLength;

            encodedLength = binImageData.Encode(buffer, true);
            totalLen += encodedLength;

         
            // The header length covers the full image element too, so a large image gives a large
            // totalLen and a longer length field.
            if (explicitTagging) {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }

        /// <summary>
        /// Prints the present fields one level deeper and skips the null ones.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
         
            if (binImageData != null)
                binImageData.Print(_out,"binImageData", _level + 1);

            if (u8sImgHash != null)
                u8sImgHash.Print(_out,"u8sImgHash", _level + 1);

            if (extElem1 != null)
                extElem1.Print(_out,"extElem1", _level + 1);

            Indent(_out, _level); _out.WriteLine("}");
        }

    }
    /// <summary>
    /// Enumerated status value with six named constants, 0 to 5, in the same order as the ASN.1
    /// block.
    /// </summary>
    public class AsnMgmtVerifyUCWebServicesConfigError : Asn1Enumerated
    {

	    public const int eUCWSSERVERSTATUSCONNECTED = 0;
	    public const int eUCWSSERVERSTATUSUNKNOWN = 1;
	    public const int eUCWSSERVERSTATUSINVALIDUCSID = 2;
	    public const int eUCWSSERVERSTATUSLOGINFAILED = 3;
	    public const int eUCWSSERVERSTATUSFAILED = 4;
	    public const int eUCWSSERVERSTATUSREDIRECT = 5;

        public AsnMgmtVerifyUCWebServicesConfigError() 
        {
        	this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// The value is passed to the base class without a range check. Values outside 0 to 5 are
        /// kept and print as UNDEFINED.
        /// </summary>
        public AsnMgmtVerifyUCWebServicesConfigError(int value_) : 
        	base(value_) 
        {
        	this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Tag, length and value handling are all left to Asn1Enumerated.
        /// </summary>
        public override void Decode(
           Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
        	base.Decode(buffer, explicitTagging, implicitLength);

        }

        public override int Encode(
            Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // The value is encoded first without a header, so the ENUMERATED tag can then be
            // placed in front of it with the known length.
            int totalLen = base.Encode(buffer, false);
            if (explicitTagging) 
            {
                // Only here is a header added. With explicitTagging false, the return value is the
                // content length alone.
                totalLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalLen);
            }

            return totalLen;
        }

        /// <summary>
        /// Maps mValue to the name of its constant. For example, 3 gives
        /// eUCWSSERVERSTATUSLOGINFAILED, and 6 falls to the default and gives UNDEFINED.
        /// </summary>
        public override System.String ToString() 
        {
       		switch(mValue) 
       		{
       			case eUCWSSERVERSTATUSCONNECTED: return "eUCWSSERVERSTATUSCONNECTED";
       			case eUCWSSERVERSTATUSUNKNOWN: return "eUCWSSERVERSTATUSUNKNOWN";
       			case eUCWSSERVERSTATUSINVALIDUCSID: return "eUCWSSERVERSTATUSINVALIDUCSID";
       			case eUCWSSERVERSTATUSLOGINFAILED: return "eUCWSSERVERSTATUSLOGINFAILED";
       			case eUCWSSERVERSTATUSFAILED: return "eUCWSSERVERSTATUSFAILED";
       			case eUCWSSERVERSTATUSREDIRECT: return "eUCWSSERVERSTATUSREDIRECT";
       			default: return "UNDEFINED";
       		}
        }

        /// <summary>
        /// Prints a single line in the form name = constant name, at the given indent.
        /// </summary>
        public override void Print(TextWriter _out, System.String _varName, int _level) 
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }

    }

    /// <summary>
    /// Request carrying one nested device record, which is required, and any unknown trailing
    /// components.
    /// </summary>
    public class AsnMgmtVoiceServicesAssignDeviceToUserArgument : Asn1Type 
    {
        public AsnVoiceServicesDeviceBralatro		asnDvcBralatro;
       
        public Asn1OpenExt			extElem1;

        public AsnMgmtVoiceServicesAssignDeviceToUserArgument() 
        {
        	this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtVoiceServicesAssignDeviceToUserArgument(
            AsnVoiceServicesDeviceBralatro asnDvcBralatro_)
        {
            // Stores the caller's object reference, not a copy.
            asnDvcBralatro = asnDvcBralatro_;
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Decode calls it first, so nothing is left over from an earlier message.
        /// </summary>
        public  void  Init() 
        {
            asnDvcBralatro = null;
            extElem1 = null;
        }

        public override void Decode( Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
        {
            int totalLen = 
                (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            Asn1BerDecodeContext context = 
                new Asn1BerDecodeContext(buffer, totalLen);
            IntHolder lenHolder = new IntHolder();

            // (0,32,16) is the constructed universal SEQUENCE tag, which AsnVoiceServicesDeviceBralatro
            // uses.
            if (context.MatchElemTag(0, 32, 16,lenHolder, false)) 
            {
                asnDvcBralatro = new AsnVoiceServicesDeviceBralatro();
                asnDvcBralatro.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // Content that ends right after the device means there is no extension.
            if (context.Expired()) {
                extElem1 = null;
            }
            else 
            {
                // A second constructed SEQUENCE right after the device would look like a repeated
                // root field. It throws instead of becoming extension data.
                Asn1Tag tag_extElem1 = buffer.PeekTag();
                if (tag_extElem1.Equals(0, 32, 16))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                // All remaining components go into the one open extension, in the order they
                // arrive.
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);

            }
            if (explicitTagging && totalLen == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        /// <summary>
        /// Writes in reverse wire order for the backward buffer: extension first, then the
        /// configuration. asnDvcBralatro must be non-null.
        /// </summary>
        public override int Encode(
            Asn1BerEncodeBuffer buffer,
            bool explicitTagging) 
        {

            int totalLen = 0, encodedLength;

            if (extElem1 != null) 
            {
                encodedLength = extElem1.Encode(buffer, false);
                totalLen += encodedLength;
            }

            encodedLength = asnDvcBralatro.Encode(buffer, true);
            totalLen += encodedLength;


            // For example, a 20-byte device element and no extension give totalLen 20 before the
            // SEQUENCE header is added.
            if (explicitTagging) 
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }

        /// <summary>
        /// Prints the device and the extension one level deeper, skipping either when null.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level) 
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
         
            if (asnDvcBralatro != null)
                asnDvcBralatro.Print(_out,"asnDvcBralatro", _level + 1);

            if (extElem1 != null)
                extElem1.Print(_out,"extElem1", _level + 1);

            Indent(_out, _level); _out.WriteLine("}");
        }

    }
    /// <summary>
    /// Result with no defined fields: its content is only whatever extension components arrive.
    /// </summary>
    public class AsnMgmtVoiceServicesAssignDeviceToUserResult : Asn1Type 
    {

        public Asn1OpenExt			extElem1;


        public AsnMgmtVoiceServicesAssignDeviceToUserResult() 
        {
        	this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public  void  Init() {
            extElem1 = null;
        }

        public override void Decode( Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
        {
            int totalLen = 
                (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Clears extElem1, so a reused object does not keep an earlier extension.
            Init();
            Asn1BerDecodeContext context = 
                new Asn1BerDecodeContext(buffer, totalLen);
            IntHolder lenHolder = new IntHolder();


            // Empty content leaves extElem1 null.
            if (context.Expired()) 
            {
                extElem1 = null;
            }
            else 
            {
                // With no root field to collide with, any tag is accepted into the extension
                // without an order check.
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);

            }
            if (explicitTagging && totalLen == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        /// <summary>
        /// With no extension, only a header for a zero-length SEQUENCE is written, or nothing at
        /// all when explicitTagging is false.
        /// </summary>
        public override int Encode(
            Asn1BerEncodeBuffer buffer,
            bool explicitTagging) 
        {

            int totalLen = 0, encodedLength;

            if (extElem1 != null) 
            {
                encodedLength = extElem1.Encode(buffer, false);
                totalLen += encodedLength;
            }

            if (explicitTagging) 
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }

        /// <summary>
        /// Prints empty braces when there is no extension.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level) 
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
         
            if (extElem1 != null)
                extElem1.Print(_out,"extElem1", _level + 1);
         
            Indent(_out, _level); _out.WriteLine("}");
        }

    }
    /// <summary>
    /// Request with no defined fields. It decodes and encodes exactly like
    /// AsnMgmtVoiceServicesAssignDeviceToUserResult.
    /// </summary>
    public class AsnMgmtVoiceServicesGetDeviceBralatroArgument : Asn1Type 
    {
       
        public Asn1OpenExt			extElem1;

        public AsnMgmtVoiceServicesGetDeviceBralatroArgument() 
        {
        	this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public  void  Init() {
            extElem1 = null;
        }

        public override void Decode( Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
        {
            int totalLen = 
                (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Clears extElem1 before reading, so a reused object does not keep an earlier
            // extension.
            Init();
            Asn1BerDecodeContext context = 
                new Asn1BerDecodeContext(buffer, totalLen);
            IntHolder lenHolder = new IntHolder();

            // Empty content leaves extElem1 null.
            if (context.Expired()) 
            {
                extElem1 = null;
            }
            else 
            {
                // Any tag is accepted here, since there is no root field to check the order
                // against.
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);

            }
            if (explicitTagging && totalLen == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        /// <summary>
        /// Returns 0 when there is no extension and explicitTagging is false, because nothing is
        /// written.
        /// </summary>
        public override int Encode(
            Asn1BerEncodeBuffer buffer,
            bool explicitTagging) 
        {

            int totalLen = 0, encodedLength;

            if (extElem1 != null) 
            {
                encodedLength = extElem1.Encode(buffer, false);
                totalLen += encodedLength;
            }

            if (explicitTagging) 
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }

        public override void Print(TextWriter _out, String _varName, int _level) 
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
         
            if (extElem1 != null)
                extElem1.Print(_out,"extElem1", _level + 1);

            Indent(_out, _level); _out.WriteLine("}");
        }

    }

    /// <summary>
    /// Result holding the device record list, which is required, and any unknown trailing
    /// components.
    /// </summary>
    public class AsnMgmtVoiceServicesGetDeviceBralatroResult : Asn1Type 
    {
        public AsnVoiceServicesDeviceBralatroList		lstDeviceBralatro;

        public Asn1OpenExt			extElem1;

        public AsnMgmtVoiceServicesGetDeviceBralatroResult() 
        {
        	this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtVoiceServicesGetDeviceBralatroResult(
            AsnVoiceServicesDeviceBralatroList lstDeviceBralatro_)
        {
            lstDeviceBralatro = lstDeviceBralatro_;
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Decode calls it first, so a reused object starts with no list and no extension.
        /// </summary>
        public  void  Init() {
            lstDeviceBralatro = null;
            extElem1 = null;
        }

        public override void Decode( Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
        {
            int totalLen = 
                (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            Asn1BerDecodeContext context = 
                new Asn1BerDecodeContext(buffer, totalLen);
            IntHolder lenHolder = new IntHolder();

            // The list is a SEQUENCE OF, so it carries the constructed SEQUENCE tag (0,32,16). If
            // the list is absent, Asn1MissingRequiredException is thrown.
            if (context.MatchElemTag(0, 32, 16,lenHolder, false)) 
            {
                lstDeviceBralatro = new AsnVoiceServicesDeviceBralatroList();
                lstDeviceBralatro.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (context.Expired()) {
                extElem1 = null;
            }
            else 
            {
                Asn1Tag tag_extElem1 = buffer.PeekTag();
                // Another SEQUENCE right after the list throws Asn1SeqOrderException. Other tags
                // are kept as extension data.
                if (tag_extElem1.Equals(0, 32, 16))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);

            }
            if (explicitTagging && totalLen == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        /// <summary>
        /// Writes in reverse wire order for the backward buffer. lstDeviceBralatro must be non-null.
        /// </summary>
        public override int Encode(
            Asn1BerEncodeBuffer buffer,
            bool explicitTagging) 
        {
            int totalLen = 0, encodedLength;

            if (extElem1 != null) 
            {
                encodedLength = extElem1.Encode(buffer, false);
                totalLen += encodedLength;
            }

            encodedLength = lstDeviceBralatro.Encode(buffer, true);
            totalLen += encodedLength;

            // For example, a 50-byte list element plus a 6-byte extension gives totalLen 56 before
            // the header is added.
            if (explicitTagging) 
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }

        /// <summary>
        /// Prints the list, whose own Print shows its records, and then the extension, skipping
        /// either when null.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level) 
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
         
            if (lstDeviceBralatro != null)
                lstDeviceBralatro.Print(_out,"lstDeviceBralatro", _level + 1);

            if (extElem1 != null)
                extElem1.Print(_out,"extElem1", _level + 1);
         
            Indent(_out, _level); _out.WriteLine("}");
        }

    }

    /// <summary>
    /// Request that names a device record to remove. It has the same layout, tags and decode rules
    /// as the assign request.
    /// </summary>
    public class AsnMgmtVoiceServicesRemoveDeviceFromUserArgument : Asn1Type 
    {
        public AsnVoiceServicesDeviceBralatro		asnDvcBralatro;

        public Asn1OpenExt			extElem1;

        public AsnMgmtVoiceServicesRemoveDeviceFromUserArgument() 
        {
        	this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtVoiceServicesRemoveDeviceFromUserArgument(
            AsnVoiceServicesDeviceBralatro asnDvcBralatro_)
        {
            // Stores the caller's object reference, not a copy.
            asnDvcBralatro = asnDvcBralatro_;
        	this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        public  void  Init() 
        {
            // Decode calls it first, so a reused object starts empty.
            asnDvcBralatro = null;
            extElem1 = null;
        }

        public override void Decode( Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
        {
            int totalLen = 
                (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            
            Init();
            Asn1BerDecodeContext context = 
                new Asn1BerDecodeContext(buffer, totalLen);
            IntHolder lenHolder = new IntHolder();

            // The device record is required and is recognised by the constructed SEQUENCE tag.
            if (context.MatchElemTag(0, 32, 16,lenHolder, false)) 
            {
                asnDvcBralatro = new AsnVoiceServicesDeviceBralatro();
                asnDvcBralatro.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (context.Expired()) 
            {
                extElem1 = null;
            }
            else 
            {
                Asn1Tag tag_extElem1 = buffer.PeekTag();
                // A repeated SEQUENCE after the device is rejected as misordered, not kept as an
                // extension.
                if (tag_extElem1.Equals(0, 32, 16))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);

            }
            if (explicitTagging && totalLen == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        /// <summary>
        /// Writes in reverse wire order for the backward buffer. asnDvcBralatro must be non-null.
        /// </summary>
        public override int Encode(
            Asn1BerEncodeBuffer buffer,
            bool explicitTagging) 
        {

            int totalLen = 0, encodedLength;

            if (extElem1 != null) 
            {
                encodedLength = extElem1.Encode(buffer, false);
                totalLen += encodedLength;
            }

            encodedLength = asnDvcBralatro.Encode(buffer, true);
            totalLen += encodedLength;


            // The SEQUENCE header is added last, once totalLen holds the size of the device and
            // the extension.
            if (explicitTagging) 
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }

        /// <summary>
        /// Prints the device and the extension one level deeper, skipping either when null.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level) 
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
         
            if (asnDvcBralatro != null)
                asnDvcBralatro.Print(_out,"asnDvcBralatro", _level + 1);

            if (extElem1 != null)
                extElem1.Print(_out,"extElem1", _level + 1);

            Indent(_out, _level); _out.WriteLine("}");
        }

    }
}
