/*
 * Defines BER codecs for four ASN.1 SEQUENCE types: an argument and a result for OEM information,
 * and an argument and a result for software info locations. Each class derives from Asn1Type and
 * holds one field per component. Decode reads the components in declared order and throws when a
 * required one is missing. Any elements left inside the SEQUENCE are collected into extElem1 as an
 * open extension. Encode writes the components last-to-first, and then optionally the SEQUENCE tag
 * and length, into an Asn1BerEncodeBuffer. Print writes an indented, brace-delimited dump of the
 * fields that are not null.
 */
namespace BradaZa
{
    using System;
    using System.Runtime.InteropServices;
    using Com.Garlabex.Asn1.Runtime;
    
    /**
     * <pre>
     *     AcuGetOemInformationArgument ::= SEQUENCE 
     *  {
     *		...		
     *	}
     * </pre>
     */
    [ComVisible(false)]
    public class AsnACUGetOemInformationArgument : Asn1Type {
        
        /// <summary>
        /// Holds every element found inside the SEQUENCE, because the type has no root components
        /// and consists only of the extension marker. It stays null when the SEQUENCE is empty.
        /// </summary>
        public Asn1OpenExt extElem1;

		public AsnACUGetOemInformationArgument() {
			// Every constructor in this file passes the same key to SetKey, so instances built by
			// any overload are set up alike.
			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

        /// <summary>
        /// Initialize all data members to their default/initial values.
        /// </summary>
        public void Init()
        {
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging the SEQUENCE tag is matched here and its length is returned.
            // Otherwise the caller has already consumed the tag and passes the content length in
            // as implicitLength.
            int totLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Clears any values left from an earlier decode, so a reused instance cannot keep a
            // stale extension.
            Init();
            // The context limits the reads that follow to totLen bytes of this SEQUENCE, and
            // Expired reports when they are used up.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);
            IntHolder lenHolder = new IntHolder();

            if (!context.Expired()) {

                // Since there are no root fields to match first, every remaining element is
                // appended to the open extension until the context is exhausted.
                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            } else {
                extElem1 = null;
            }

            // An explicitly tagged SEQUENCE whose length came back as -9999 has no definite end,
            // so its closing end-of-contents marker must be consumed here. Otherwise the next
            // reader would start on that marker.
            if (explicitTagging && totLen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns the number of bytes written. Content goes in before the tag, which shows the
        /// buffer fills from the end toward the front. For an empty value with explicit tagging,
        /// only the tag 0x30 and length 0 are written, so the method returns 2.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int sizeInfo = 0;

            if (extElem1 != null)
            {
                // The extension elements carry their own tags, so they are written without an
                // extra tag around them.
                sizeInfo += extElem1.Encode(buffer, false);
            }

            if (explicitTagging)
            {
                // The length passed here is the content size summed so far. For example, with 20
                // content bytes a single tag byte and a one-byte length are added, and Encode
                // returns 22.
                sizeInfo += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, sizeInfo);
            }

            return sizeInfo;
        }

        /// <summary>
        /// Prints the open name and brace at _level and each non-null member one level deeper, then
        /// the closing brace back at _level.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, System.String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /**
     * <pre>
     *     AcuGetOemInformationResult ::= SEQUENCE 
     *  {
     *		u8sOEMManufacturer		UTF8String,
     *		u8sOEMServerProductName		UTF8String,
     *		u8sOEMClientProductName		UTF8String,
     *		iColorBack				INTEGER,
     *		iColorBackText				INTEGER,
     *		iColorCaption				INTEGER,
     *		iColorCaptionText				INTEGER,
     *		optionalParams				OptionalParameters OPTIONAL,	
     *		...		
     *	}
     * </pre>
     */
    [ComVisible(false)]
    public class AsnACUGetOemInformationResult : Asn1Type {
        
        /// <summary>
        /// The three UTF8String fields and the four INTEGER fields are required: Decode throws when
        /// any of them is missing, and Encode calls each of them without a null check, so all seven
        /// must be set before encoding.
        /// </summary>
        public Asn1UTF8String u8sOEMManufacturer;
        public Asn1UTF8String u8sOEMServerProductName;
        public Asn1UTF8String u8sOEMClientProductName;
        public Asn1Integer iColorBack;
        public Asn1Integer iColorBackText;
        public Asn1Integer iColorCaption;
        public Asn1Integer iColorCaptionText;
        /// <summary>
        /// This is the only optional root component. Decode leaves it null when the next element is
        /// not a constructed SEQUENCE, and Encode omits it when it is null.
        /// </summary>
        public AsnOptionalParameters optionalParams;
        /// <summary>
        /// Receives any elements that follow the root components; it is null when none follow.
        /// </summary>
        public Asn1OpenExt extElem1;

		public AsnACUGetOemInformationResult() {
			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

        /// <summary>
        /// Stores the given Asn1 objects by reference, so changes made to them later are visible in
        /// this instance.
        /// </summary>
        public AsnACUGetOemInformationResult(Asn1UTF8String u8sOEMManufacturer_		, Asn1UTF8String u8sOEMServerProductName_		, Asn1UTF8String u8sOEMClientProductName_		, Asn1Integer iColorBack_				, Asn1Integer iColorBackText_				, Asn1Integer iColorCaption_				, Asn1Integer iColorCaptionText_				, AsnOptionalParameters optionalParams_				)
        {
            u8sOEMManufacturer = u8sOEMManufacturer_;
            u8sOEMServerProductName = u8sOEMServerProductName_;
            u8sOEMClientProductName = u8sOEMClientProductName_;
            iColorBack = iColorBack_;
            iColorBackText = iColorBackText_;
            iColorCaption = iColorCaption_;
            iColorCaptionText = iColorCaptionText_;
            optionalParams = optionalParams_;

			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
        }

        /// <summary>
        /// Leaves optionalParams null, so Encode omits it.
        /// </summary>
        public AsnACUGetOemInformationResult(Asn1UTF8String u8sOEMManufacturer_		, Asn1UTF8String u8sOEMServerProductName_		, Asn1UTF8String u8sOEMClientProductName_		, Asn1Integer iColorBack_				, Asn1Integer iColorBackText_				, Asn1Integer iColorCaption_				, Asn1Integer iColorCaptionText_				)
        {
            u8sOEMManufacturer = u8sOEMManufacturer_;
            u8sOEMServerProductName = u8sOEMServerProductName_;
            u8sOEMClientProductName = u8sOEMClientProductName_;
            iColorBack = iColorBack_;
            iColorBackText = iColorBackText_;
            iColorCaption = iColorCaption_;
            iColorCaptionText = iColorCaptionText_;

			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
        }

        /// <summary>
        /// Wraps plain .NET strings and 64-bit integers in new Asn1UTF8String and Asn1Integer
        /// objects. The optional parameters object is stored as given.
        /// </summary>
        public AsnACUGetOemInformationResult(System.String u8sOEMManufacturer_		, System.String u8sOEMServerProductName_		, System.String u8sOEMClientProductName_		, System.Int64 iColorBack_				, System.Int64 iColorBackText_				, System.Int64 iColorCaption_				, System.Int64 iColorCaptionText_				, AsnOptionalParameters optionalParams_				)
        {
            this.u8sOEMManufacturer = new Asn1UTF8String(u8sOEMManufacturer_);
            this.u8sOEMServerProductName = new Asn1UTF8String(u8sOEMServerProductName_);
            this.u8sOEMClientProductName = new Asn1UTF8String(u8sOEMClientProductName_);
            this.iColorBack = new Asn1Integer(iColorBack_);
            this.iColorBackText = new Asn1Integer(iColorBackText_);
            this.iColorCaption = new Asn1Integer(iColorCaption_);
            this.iColorCaptionText = new Asn1Integer(iColorCaptionText_);
            this.optionalParams = optionalParams_;

			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
        }

        /// <summary>
        /// Same wrapping as the overload above, with optionalParams left null.
        /// </summary>
        public AsnACUGetOemInformationResult(System.String u8sOEMManufacturer_		, System.String u8sOEMServerProductName_		, System.String u8sOEMClientProductName_		, System.Int64 iColorBack_				, System.Int64 iColorBackText_				, System.Int64 iColorCaption_				, System.Int64 iColorCaptionText_				)
        {
            this.u8sOEMManufacturer = new Asn1UTF8String(u8sOEMManufacturer_);
            this.u8sOEMServerProductName = new Asn1UTF8String(u8sOEMServerProductName_);
            this.u8sOEMClientProductName = new Asn1UTF8String(u8sOEMClientProductName_);
            this.iColorBack = new Asn1Integer(iColorBack_);
            this.iColorBackText = new Asn1Integer(iColorBackText_);
            this.iColorCaption = new Asn1Integer(iColorCaption_);
            this.iColorCaptionText = new Asn1Integer(iColorCaptionText_);

			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
        }

        /// <summary>
        /// Initialize all data members to their default/initial values.
        /// </summary>
        public void Init()
        {
            u8sOEMManufacturer = null;
            u8sOEMServerProductName = null;
            u8sOEMClientProductName = null;
            iColorBack = null;
            iColorBackText = null;
            iColorCaption = null;
            iColorCaptionText = null;
            optionalParams = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Every field is reset first, so an exception thrown partway through leaves only the
            // components decoded so far set.
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);
            IntHolder lenHolder = new IntHolder();

            // Tag class 0, primitive form, number 12 is the universal UTF8String tag. The child
            // decodes with explicit tagging, so it reads its own tag and the length recorded in
            // lenHolder.
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sOEMManufacturer = new Asn1UTF8String();
                u8sOEMManufacturer.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                // A missing or differently tagged required component stops the decode at once;
                // later components are not tried.
                throw (new Asn1MissingRequiredException(buffer));
            }
            // The three strings share one tag, so they are told apart only by position. An element
            // can fill a slot only after every earlier one has been filled.
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sOEMServerProductName = new Asn1UTF8String();
                u8sOEMServerProductName.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw (new Asn1MissingRequiredException(buffer));
            }
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sOEMClientProductName = new Asn1UTF8String();
                u8sOEMClientProductName.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw (new Asn1MissingRequiredException(buffer));
            }
            // Universal tag 2 is INTEGER. The four colour values follow the strings in this fixed
            // order.
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iColorBack = new Asn1Integer();
                iColorBack.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw (new Asn1MissingRequiredException(buffer));
            }
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iColorBackText = new Asn1Integer();
                iColorBackText.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw (new Asn1MissingRequiredException(buffer));
            }
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iColorCaption = new Asn1Integer();
                iColorCaption.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw (new Asn1MissingRequiredException(buffer));
            }
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iColorCaptionText = new Asn1Integer();
                iColorCaptionText.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw (new Asn1MissingRequiredException(buffer));
            }
            // Constructed form (32) with universal number 16 is a SEQUENCE, which is how the
            // optional parameters appear. When the tag does not match, the field simply stays null
            // and no exception is thrown.
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, true, lenHolder.mValue);
            }
            if (! context.Expired()) {

                Asn1Tag tag2 = buffer.PeekTag();
                // If a root-component tag turns up after the root fields, it is treated as out of
                // order rather than as an extension. For example, a fifth INTEGER, or a second
                // SEQUENCE after optionalParams, raises Asn1SeqOrderException.
                if (tag2.Equals(0, 0, 12) || tag2.Equals(0, 0, 2) || tag2.Equals(0, 32, 16)) throw(new Asn1SeqOrderException());
                extElem1 = new Asn1OpenExt();
                // Everything else left within the SEQUENCE length is collected, element by
                // element, into one open extension.
                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            } else {
                extElem1 = null;
            }

            // Consumes the end-of-contents marker that closes an explicitly tagged SEQUENCE whose
            // length came back as -9999.
            if (explicitTagging && totLen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int sizeInfo = 0;

            // Components are written in reverse of their declared order: extension first, then
            // optionalParams, then the integers and strings from last to first. Because the buffer
            // fills from the end, they come out in declared order, and the running sum is the
            // content length.
            if (extElem1 != null)
            {
                sizeInfo += extElem1.Encode(buffer, false);
            }

            if (optionalParams != null)
            {
                // optionalParams is written with its own tag, matching Decode, which expects that
                // tag before the component.
                sizeInfo += optionalParams.Encode(buffer, true);
            }

            // The required components are encoded without null checks.
            sizeInfo += iColorCaptionText.Encode(buffer, true);

            sizeInfo += iColorCaption.Encode(buffer, true);

            sizeInfo += iColorBackText.Encode(buffer, true);

            sizeInfo += iColorBack.Encode(buffer, true);

            sizeInfo += u8sOEMClientProductName.Encode(buffer, true);

            sizeInfo += u8sOEMServerProductName.Encode(buffer, true);

            sizeInfo += u8sOEMManufacturer.Encode(buffer, true);

            if (explicitTagging)
            {
                // Adds the SEQUENCE tag and length around the contents only when explicit tagging
                // is asked for. Otherwise the caller supplies its own tag.
                sizeInfo += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, sizeInfo);
            }

            return sizeInfo;
        }

        public override void Print(System.IO.TextWriter _out, System.String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Each member is printed only when it is not null, so a partly filled or partly
            // decoded value can still be printed.
            if (u8sOEMManufacturer != null)
            {
                u8sOEMManufacturer.Print(_out, "u8sOEMManufacturer", _level + 1);
            }

            if (u8sOEMServerProductName != null)
            {
                u8sOEMServerProductName.Print(_out, "u8sOEMServerProductName", _level + 1);
            }

            if (u8sOEMClientProductName != null)
            {
                u8sOEMClientProductName.Print(_out, "u8sOEMClientProductName", _level + 1);
            }

            if (iColorBack != null)
            {
                iColorBack.Print(_out, "iColorBack", _level + 1);
            }

            if (iColorBackText != null)
            {
                iColorBackText.Print(_out, "iColorBackText", _level + 1);
            }

            if (iColorCaption != null)
            {
                iColorCaption.Print(_out, "iColorCaption", _level + 1);
            }

            if (iColorCaptionText != null)
            {
                iColorCaptionText.Print(_out, "iColorCaptionText", _level + 1);
            }

            if (optionalParams != null)
            {
                optionalParams.Print(_out, "optionalParams", _level + 1);
            }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /**
     * <pre>
     *     AcuGetSoftInfoLocationsArgument ::= SEQUENCE 
     *  {
     *		u8sClientVersionXML		UTF8String,
     *		u8sClientComputerName		UTF8String,
     *		optionalParams				OptionalParameters OPTIONAL,	
     *		...		
     *	}
     * </pre>
     */
    [ComVisible(false)]
    public class AsnACUGetSoftInfoLocationsArgument : Asn1Type {
        
        /// <summary>
        /// Both UTF8String fields are required: Decode throws without them, and Encode uses them
        /// without a null check.
        /// </summary>
        public Asn1UTF8String u8sClientVersionXML;
        public Asn1UTF8String u8sClientComputerName;
        /// <summary>
        /// Optional: it is left null when absent on decode and skipped on encode when null.
        /// </summary>
        public AsnOptionalParameters optionalParams;
        /// <summary>
        /// Collects elements that follow the root components; it is null when none follow.
        /// </summary>
        public Asn1OpenExt extElem1;

		public AsnACUGetSoftInfoLocationsArgument() {
			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

        /// <summary>
        /// Keeps the passed objects by reference and does not copy them.
        /// </summary>
        public AsnACUGetSoftInfoLocationsArgument(Asn1UTF8String u8sClientVersionXML_		, Asn1UTF8String u8sClientComputerName_		, AsnOptionalParameters optionalParams_				)
        {
            u8sClientVersionXML = u8sClientVersionXML_;
            u8sClientComputerName = u8sClientComputerName_;
            optionalParams = optionalParams_;

			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
        }

        /// <summary>
        /// Leaves optionalParams null, so it is not encoded.
        /// </summary>
        public AsnACUGetSoftInfoLocationsArgument(Asn1UTF8String u8sClientVersionXML_		, Asn1UTF8String u8sClientComputerName_		)
        {
            u8sClientVersionXML = u8sClientVersionXML_;
            u8sClientComputerName = u8sClientComputerName_;

			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
        }

        /// <summary>
        /// Builds new Asn1UTF8String wrappers from the two strings.
        /// </summary>
        public AsnACUGetSoftInfoLocationsArgument(System.String u8sClientVersionXML_		, System.String u8sClientComputerName_		, AsnOptionalParameters optionalParams_				)
        {
            this.u8sClientVersionXML = new Asn1UTF8String(u8sClientVersionXML_);
            this.u8sClientComputerName = new Asn1UTF8String(u8sClientComputerName_);
            this.optionalParams = optionalParams_;

			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
        }

        public AsnACUGetSoftInfoLocationsArgument(System.String u8sClientVersionXML_		, System.String u8sClientComputerName_		)
        {
            this.u8sClientVersionXML = new Asn1UTF8String(u8sClientVersionXML_);
            this.u8sClientComputerName = new Asn1UTF8String(u8sClientComputerName_);

			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
        }

        /// <summary>
        /// Initialize all data members to their default/initial values.
        /// </summary>
        public void Init()
        {
            u8sClientVersionXML = null;
            u8sClientComputerName = null;
            optionalParams = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Clears every field before reading, so an instance can be decoded again.
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);
            IntHolder lenHolder = new IntHolder();

            // Universal tag 12 (UTF8String). The version string must come first and the computer
            // name second, because both share the same tag and only their position tells them
            // apart.
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sClientVersionXML = new Asn1UTF8String();
                u8sClientVersionXML.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw (new Asn1MissingRequiredException(buffer));
            }
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sClientComputerName = new Asn1UTF8String();
                u8sClientComputerName.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw (new Asn1MissingRequiredException(buffer));
            }
            // A constructed SEQUENCE tag at this point is taken as the optional parameters; any
            // other tag leaves the field null.
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, true, lenHolder.mValue);
            }
            if (! context.Expired()) {

                Asn1Tag tag2 = buffer.PeekTag();
                // A UTF8String or SEQUENCE found after the root fields would be a root component
                // out of place, so it raises Asn1SeqOrderException instead of being treated as an
                // extension.
                if (tag2.Equals(0, 0, 12) || tag2.Equals(0, 32, 16)) throw(new Asn1SeqOrderException());
                extElem1 = new Asn1OpenExt();
                // Each remaining element up to the end of the SEQUENCE is appended to the
                // extension.
                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            } else {
                extElem1 = null;
            }

            // Consumes the end-of-contents marker of an explicitly tagged SEQUENCE whose length
            // came back as -9999.
            if (explicitTagging && totLen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int sizeInfo = 0;

            // Writes in reverse of the declared order (extension, optionalParams, computer name,
            // version string) so that the front-filling buffer yields them in declared order.
            if (extElem1 != null)
            {
                sizeInfo += extElem1.Encode(buffer, false);
            }

            if (optionalParams != null)
            {
                sizeInfo += optionalParams.Encode(buffer, true);
            }

            // Both strings are required and are encoded without null checks.
            sizeInfo += u8sClientComputerName.Encode(buffer, true);

            sizeInfo += u8sClientVersionXML.Encode(buffer, true);

            if (explicitTagging)
            {
                // Wraps the contents in the SEQUENCE tag and length only when explicit tagging is
                // requested.
                sizeInfo += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, sizeInfo);
            }

            return sizeInfo;
        }

        public override void Print(System.IO.TextWriter _out, System.String _varName, int _level)
        {
            // Prints each non-null member nested one level below the name.
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8sClientVersionXML != null)
            {
                u8sClientVersionXML.Print(_out, "u8sClientVersionXML", _level + 1);
            }

            if (u8sClientComputerName != null)
            {
                u8sClientComputerName.Print(_out, "u8sClientComputerName", _level + 1);
            }

            if (optionalParams != null)
            {
                optionalParams.Print(_out, "optionalParams", _level + 1);
            }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /**
     * <pre>
     *     AcuGetSoftInfoLocationsResult ::= SEQUENCE 
     *  {
     *		iResult				INTEGER,
     *		iTimeToWait				INTEGER,
     *		seqInfoEntry				SEQ-AcuSoftInfoLocations.List,	
     *		...		
     *	}
     * </pre>
     */
    [ComVisible(false)]
    public class AsnACUGetSoftInfoLocationsResult : Asn1Type {
        
        /// <summary>
        /// Both INTEGER fields are required and decoded in this order. Both share tag 2, so only
        /// their position tells them apart.
        /// </summary>
        public Asn1Integer iResult;
        public Asn1Integer iTimeToWait;
        /// <summary>
        /// Required, unlike optionalParams in the other types: a missing SEQUENCE at this position
        /// throws Asn1MissingRequiredException.
        /// </summary>
        public SEQAcuSoftInfoLocationsList seqInfoEntry;
        /// <summary>
        /// Null unless elements follow seqInfoEntry inside the SEQUENCE.
        /// </summary>
        public Asn1OpenExt extElem1;

		public AsnACUGetSoftInfoLocationsResult() {
			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

        /// <summary>
        /// Stores the given objects by reference.
        /// </summary>
        public AsnACUGetSoftInfoLocationsResult(Asn1Integer iResult_				, Asn1Integer iTimeToWait_				, SEQAcuSoftInfoLocationsList seqInfoEntry_					)
        {
            iResult = iResult_;
            iTimeToWait = iTimeToWait_;
            seqInfoEntry = seqInfoEntry_;

			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
        }

        /// <summary>
        /// Wraps the two 64-bit values in new Asn1Integer objects; the list is stored as given.
        /// </summary>
        public AsnACUGetSoftInfoLocationsResult(System.Int64 iResult_				, System.Int64 iTimeToWait_				, SEQAcuSoftInfoLocationsList seqInfoEntry_					)
        {
            this.iResult = new Asn1Integer(iResult_);
            this.iTimeToWait = new Asn1Integer(iTimeToWait_);
            this.seqInfoEntry = seqInfoEntry_;

			SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
        }

        /// <summary>
        /// Initialize all data members to their default/initial values.
        /// </summary>
        public void Init()
        {
            iResult = null;
            iTimeToWait = null;
            seqInfoEntry = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Clears all fields, so data from an earlier decode of this instance cannot remain.
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);
            IntHolder lenHolder = new IntHolder();

            // Universal tag 2 (INTEGER). The first INTEGER found becomes iResult and the second
            // becomes iTimeToWait.
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iResult = new Asn1Integer();
                iResult.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw (new Asn1MissingRequiredException(buffer));
            }
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iTimeToWait = new Asn1Integer();
                iTimeToWait.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw (new Asn1MissingRequiredException(buffer));
            }
            // The list is expected as a constructed SEQUENCE (class 0, form 32, number 16)
            // directly after the two integers.
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                seqInfoEntry = new SEQAcuSoftInfoLocationsList();
                seqInfoEntry.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw (new Asn1MissingRequiredException(buffer));
            }
            if (! context.Expired()) {

                Asn1Tag tag2 = buffer.PeekTag();
                // A further INTEGER or SEQUENCE after the root fields counts as a component out of
                // order and raises Asn1SeqOrderException. Other tags go into the open extension.
                if (tag2.Equals(0, 0, 2) || tag2.Equals(0, 32, 16)) throw(new Asn1SeqOrderException());
                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            } else {
                extElem1 = null;
            }

            // Consumes the closing end-of-contents marker when the explicit SEQUENCE length came
            // back as -9999.
            if (explicitTagging && totLen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns the total bytes written. Components go in reverse order (extension, list,
        /// iTimeToWait, iResult) because the buffer fills from the end.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int sizeInfo = 0;

            if (extElem1 != null)
            {
                sizeInfo += extElem1.Encode(buffer, false);
            }

            // All three root components are encoded without null checks, so each must be set
            // first.
            sizeInfo += seqInfoEntry.Encode(buffer, true);

            sizeInfo += iTimeToWait.Encode(buffer, true);

            sizeInfo += iResult.Encode(buffer, true);

            if (explicitTagging)
            {
                // Adds the outer SEQUENCE tag and length only under explicit tagging. The returned
                // count includes those bytes.
                sizeInfo += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, sizeInfo);
            }

            return sizeInfo;
        }

        public override void Print(System.IO.TextWriter _out, System.String _varName, int _level)
        {
            // Writes the name and an opening brace, then each non-null member one level deeper,
            // and finally the closing brace.
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (iResult != null)
            {
                iResult.Print(_out, "iResult", _level + 1);
            }

            if (iTimeToWait != null)
            {
                iTimeToWait.Print(_out, "iTimeToWait", _level + 1);
            }

            if (seqInfoEntry != null)
            {
                seqInfoEntry.Print(_out, "seqInfoEntry", _level + 1);
            }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
