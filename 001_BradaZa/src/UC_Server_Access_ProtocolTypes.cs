/*
 * Encodes and decodes, in BER, the sequences for opening contacts, the reply to that, an
 * operation-complete notice, and a list of key/value optional parameters, all built on the
 * runtime's Asn1Type base. Each sequence class holds its components as public fields. Decode calls
 * Init, reads the required components in order and the optional ones by tag, then gathers any
 * remaining elements into an open extension. Encode writes the same components last to first into
 * the encode buffer and returns the byte count. AsnOptionalParameters, a SEQUENCE OF
 * AsnOptionalParam, is embedded in both AsnOpenContactsArgument and AsnOpenContactsResult, under
 * different tags.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;
    using System.Collections;

    /// <summary>
    /// Request sequence made of a required contact-ID sequence and three optional components with
    /// context tags [0], [1] and [3]; because [2] is never checked, a [2] element found after them
    /// goes into the extension rather than raising an error.
    /// </summary>
    public class AsnOpenContactsArgument : Asn1Type {
        /// <summary>
        /// Required: Decode throws Asn1MissingRequiredException when it is absent, and Encode calls
        /// it without a null check, so it must be set before encoding.
        /// </summary>
        public AsnContactIDs seqContactIDs;
        /// <summary>
        /// If it is true, the next internal contacts are opened for the chunks of contacts with the same extension ID
        /// </summary>
        public Asn1Boolean bOpenOnlyInternalContacts;
        /// <summary>
        /// If it is true, request for the rights of the contacts is not performed
        /// </summary>
        public Asn1Boolean bDontRequestPermissions;
        public AsnOptionalParameters optionalParams;
        /// <summary>
        /// Holds every element found after the known components on decode, and is null when there
        /// are none; Encode writes it back unchanged after the known components.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Leaves every field null; seqContactIDs must be assigned before Encode.
        /// </summary>
        public AsnOpenContactsArgument () {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public AsnOpenContactsArgument (AsnContactIDs seqContactIDs_, Asn1Boolean bOpenOnlyInternalContacts_, Asn1Boolean bDontRequestPermissions_, AsnOptionalParameters optionalParams_) {
            seqContactIDs = seqContactIDs_;
            bOpenOnlyInternalContacts = bOpenOnlyInternalContacts_;
            bDontRequestPermissions = bDontRequestPermissions_;
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// Only the contact IDs are set; the two flags and optionalParams stay null, so Encode
        /// leaves them out of the output.
        /// </summary>
        public AsnOpenContactsArgument (AsnContactIDs seqContactIDs_) {
            seqContactIDs = seqContactIDs_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// If it is true, the next internal contacts are opened for the chunks of contacts with the same extension ID
        /// </summary>
        /// <param name="bOpenOnlyInternalContacts_">bool</param>
        /// <param name="bDontRequestPermissions_">bool</param>
        public AsnOpenContactsArgument (AsnContactIDs seqContactIDs_, bool bOpenOnlyInternalContacts_, bool bDontRequestPermissions_, AsnOptionalParameters optionalParams_) {
            // Wrapping the bools means both flags are always encoded, even when false, whereas
            // passing null Asn1Boolean values to the other full constructor omits them.
            seqContactIDs = seqContactIDs_;
            bOpenOnlyInternalContacts = new Asn1Boolean(bOpenOnlyInternalContacts_);
            bDontRequestPermissions = new Asn1Boolean(bDontRequestPermissions_);
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        
        /// <summary>
        /// Decode calls this first, so an object that is decoded a second time keeps nothing from
        /// the earlier message when optional components are missing.
        /// </summary>
        public void Init () {
            seqContactIDs = null;
            bOpenOnlyInternalContacts = null;
            bDontRequestPermissions = null;
            optionalParams = null;
            extElem1 = null;
        }
        
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicitTagging, MatchTag reads the outer SEQUENCE tag and returns the content
            // length; otherwise the caller has already read the tag and passes that length in as
            // implicitLength.
            int totalLength = explicitTagging? MatchTag(buffer, Asn1Tag.SEQUENCE): implicitLength;
            Init();
            // The context limits MatchElemTag and Expired to this sequence's content, so reading
            // stops at totalLength and does not run into whatever follows.
            Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, totalLength);
            IntHolder introgiven = new IntHolder();

            // Decode sequence components 

            // Decode component 0 
            if (seqContext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, introgiven, false)) {
            // Component 0 has universal tag 16 (SEQUENCE) and is decoded with explicitTagging
            // true, so AsnContactIDs reads its own tag and length.
            seqContactIDs = new AsnContactIDs();
            seqContactIDs.Decode(buffer, true, introgiven.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            
            // Decode component 1 
            if (seqContext.MatchElemTag(Asn1Tag.CTXT, Asn1Tag.PRIM, 0, introgiven, true)) {
            // The [0] tag stands in for the boolean's own tag, so the value is decoded with
            // explicitTagging false and the length stored in introgiven; when [0] is absent, the
            // field stays null from Init.
            bOpenOnlyInternalContacts = new Asn1Boolean();
            bOpenOnlyInternalContacts.Decode(buffer, false, introgiven.mValue);
            }
            
            // Decode component 2 
            if (seqContext.MatchElemTag(Asn1Tag.CTXT, Asn1Tag.PRIM, 1, introgiven, true)) {
            // Same scheme as [0], using context tag [1]; a missing [1] leaves the field null.
            bDontRequestPermissions = new Asn1Boolean();
            bDontRequestPermissions.Decode(buffer, false, introgiven.mValue);
            }
            
            // Decode component 3 
            if (seqContext.MatchElemTag(Asn1Tag.CTXT, Asn1Tag.CONS, 3, introgiven, true)) {
            // [3] is constructed and replaces the SEQUENCE tag of AsnOptionalParameters, so its
            // contents are decoded with explicitTagging false.
            optionalParams = new AsnOptionalParameters();
            optionalParams.Decode(buffer, false, introgiven.mValue);
            
            // AsnOptionalParameters.Decode consumes a closing EOC only when explicitTagging is
            // true, so with this implicit tag the EOC that follows a -9999 length must be consumed
            // here.
            if (introgiven.mValue == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
            
            }
            
            if (!seqContext.Expired())
            {
            	// Worked case: if [3] arrives before [0], the checks for [0] and [1] fail, [3] is
            	// decoded, and [0] is then still left, so the next check reports it as out of
            	// order.
            	Asn1Tag tag = buffer.PeekTag();
            	
            	// Any known component tag that is still left at this point is out of sequence, so
            	// it raises Asn1SeqOrderException instead of being kept as an extension.
            	if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16) ||
            	    tag.Equals(Asn1Tag.CTXT, Asn1Tag.PRIM, 0) ||
            	    tag.Equals(Asn1Tag.CTXT, Asn1Tag.PRIM, 1) ||
            	    tag.Equals(Asn1Tag.CTXT, Asn1Tag.CONS, 3))
            	  	throw new Asn1SeqOrderException();
                  
                // All remaining elements, whatever their tags, are collected into one Asn1OpenExt
                // until the sequence content is used up.
                extElem1 = new Asn1OpenExt();
                while (!seqContext.Expired())
                    extElem1.DecodeComponent(buffer);
                  
            }
            else
                extElem1 = null;

            // For an explicitly tagged sequence whose length was reported as -9999, the
            // end-of-contents tag that closes it is consumed here.
            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns the number of bytes written. Each tag-and-length header is written after its
        /// contents, once their length is known, so the components are written last to first and
        /// read in the right order from the buffer's front.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodedLength;

            // Encode sequence components in reverse order 
            if (extElem1 != null)
            {
            	// Written first so that it ends up after every known component, where Decode looks
            	// for it.
            	encodedLength = extElem1.Encode(buffer, false);
            	totalLength += encodedLength;
            }

            // Encode component 3 
            if (optionalParams != null)
            {
                // optionalParams is written without its own SEQUENCE header and then wrapped in
                // constructed [3]; for example, 20 content bytes plus a 2-byte header add 22 to
                // totalLength.
                encodedLength = optionalParams.Encode(buffer, false);
                totalLength += encodedLength;
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.CONS, 3, encodedLength);
            }
            
            // Encode component 2 
            if (bDontRequestPermissions != null)
            {
                // A BER boolean has one content byte, so with its 2-byte [1] header this component
                // adds 3 to totalLength.
                encodedLength = bDontRequestPermissions.Encode(buffer, false);
                totalLength += encodedLength;
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.PRIM, 1, encodedLength);
            }
            
            // Encode component 1 
            if (bOpenOnlyInternalContacts != null)
            {
                // Same as [1], but with context tag [0], which Decode expects ahead of [1].
                encodedLength = bOpenOnlyInternalContacts.Encode(buffer, false);
                totalLength += encodedLength;
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.PRIM, 0, encodedLength);
            }
            
            // Encode component 0 
            encodedLength = seqContactIDs.Encode(buffer, true);;
            totalLength += encodedLength;
            if (explicitTagging)
            {
                // The outer SEQUENCE header is added only with explicitTagging; a caller that
                // applies an implicit tag writes its own header around the returned length.
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            // Writes "name {" at _level, then each non-null component one level deeper, then the
            // closing brace; null components are left out of the output.
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Print sequence components 

            // Print component 0
            if (seqContactIDs != null) seqContactIDs.Print(_out, "seqContactIDs", _level + 1);
            
            // Print component 1
            if (bOpenOnlyInternalContacts != null) bOpenOnlyInternalContacts.Print(_out, "bOpenOnlyInternalContacts", _level + 1);
            
            // Print component 2
            if (bDontRequestPermissions != null) bDontRequestPermissions.Print(_out, "bDontRequestPermissions", _level + 1);
            
            // Print component 3
            if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);
            
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Reply sequence with a required contacts sequence and optional parameters; both carry the
    /// universal SEQUENCE tag, whereas the request puts optionalParams under [3].
    /// </summary>
    public class AsnOpenContactsResult : Asn1Type {
        public AsnContacts contacts;
        public AsnOptionalParameters optionalParams;
        public Asn1OpenExt extElem1;

        public AsnOpenContactsResult () {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public AsnOpenContactsResult (AsnContacts contacts_, AsnOptionalParameters optionalParams_) {
            contacts = contacts_;
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public AsnOpenContactsResult (AsnContacts contacts_) {
            contacts = contacts_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        
        public void Init () {
            contacts = null;
            optionalParams = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength = explicitTagging? MatchTag(buffer, Asn1Tag.SEQUENCE): implicitLength;
            Init();
            Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, totalLength);
            IntHolder introgiven = new IntHolder();

            // Decode sequence components 

            // Decode component 0 
            if (seqContext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, introgiven, false)) {
            // Required first component; if the content does not start with a SEQUENCE, Decode
            // throws Asn1MissingRequiredException.
            contacts = new AsnContacts();
            contacts.Decode(buffer, true, introgiven.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            
            // Decode component 1 
            if (seqContext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, introgiven, false)) {
            // Both components share one tag, so any second SEQUENCE is taken as optionalParams; it
            // is decoded with explicitTagging true, so it reads its own header and any closing
            // EOC.
            optionalParams = new AsnOptionalParameters();
            optionalParams.Decode(buffer, true, introgiven.mValue);
            }
            
            if (!seqContext.Expired())
            {
            	Asn1Tag tag = buffer.PeekTag();
            	
            	// A third SEQUENCE would match the known tag and raise Asn1SeqOrderException;
            	// elements with any other tag become the extension.
            	if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16))
            	  	throw new Asn1SeqOrderException();
                  
                extElem1 = new Asn1OpenExt();
                while (!seqContext.Expired())
                    extElem1.DecodeComponent(buffer);
                  
            }
            else
                extElem1 = null;

            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodedLength;

            // Encode sequence components in reverse order 
            if (extElem1 != null)
            {
            	encodedLength = extElem1.Encode(buffer, false);
            	totalLength += encodedLength;
            }

            // Encode component 1 
            if (optionalParams != null)
            {
                // Written with its own SEQUENCE header and no wrapper, matching how Decode reads
                // component 1.
                encodedLength = optionalParams.Encode(buffer, true);
                totalLength += encodedLength;
            }
            
            // Encode component 0 
            encodedLength = contacts.Encode(buffer, true);;
            totalLength += encodedLength;
            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            // Prints the same nested layout as the request's Print, skipping null fields.
            _out.WriteLine(_varName + " {");

            // Print sequence components 

            // Print component 0
            if (contacts != null) contacts.Print(_out, "contacts", _level + 1);
            
            // Print component 1
            if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);
            
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Sequence with one required UTF8String (universal tag 12), followed by any extension
    /// elements.
    /// </summary>
    public class AsnOperationCompleteArgument : Asn1Type {
        /// <summary>
        /// The ID given by the server as a result of an async operation processing. The client must use this ID when sending OperationComplete service request to the server to let it know that the client move got finished.
        /// </summary>
        public Asn1UTF8String u8sCompletionID;
        public Asn1OpenExt extElem1;

        public AsnOperationCompleteArgument () {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// The ID given by the server as a result of an async operation processing. The client must use this ID when sending OperationComplete service request to the server to let it know that the client move got finished.
        /// </summary>
        /// <param name="u8sCompletionID_">Asn1UTF8String</param>
        public AsnOperationCompleteArgument (Asn1UTF8String u8sCompletionID_) {
            u8sCompletionID = u8sCompletionID_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// The ID given by the server as a result of an async operation processing. The client must use this ID when sending OperationComplete service request to the server to let it know that the client move got finished.
        /// </summary>
        /// <param name="u8sCompletionID_">string</param>
        public AsnOperationCompleteArgument (string u8sCompletionID_) {
            // Wraps the plain string so that callers need not build the Asn1UTF8String themselves.
            u8sCompletionID = new Asn1UTF8String(u8sCompletionID_);
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        
        /// <summary>
        /// Clears both fields before a decode, so an extension from an earlier message does not
        /// survive.
        /// </summary>
        public void Init () {
            u8sCompletionID = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength = explicitTagging? MatchTag(buffer, Asn1Tag.SEQUENCE): implicitLength;
            Init();
            Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, totalLength);
            IntHolder introgiven = new IntHolder();

            // Decode sequence components 

            // Decode component 0 
            if (seqContext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, introgiven, false)) {
            // A missing or differently tagged first element raises Asn1MissingRequiredException.
            u8sCompletionID = new Asn1UTF8String();
            u8sCompletionID.Decode(buffer, true, introgiven.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            
            if (!seqContext.Expired())
            {
            	Asn1Tag tag = buffer.PeekTag();
            	
            	// A second UTF8String after the ID counts as an out-of-order known component
            	// rather than as an extension.
            	if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12))
            	  	throw new Asn1SeqOrderException();
                  
                extElem1 = new Asn1OpenExt();
                while (!seqContext.Expired())
                    extElem1.DecodeComponent(buffer);
                  
            }
            else
                extElem1 = null;

            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodedLength;

            // Encode sequence components in reverse order 
            if (extElem1 != null)
            {
            	encodedLength = extElem1.Encode(buffer, false);
            	totalLength += encodedLength;
            }

            // Encode component 0 
            encodedLength = u8sCompletionID.Encode(buffer, true);;
            totalLength += encodedLength;
            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Print sequence components 

            // Print component 0
            if (u8sCompletionID != null) u8sCompletionID.Print(_out, "u8sCompletionID", _level + 1);
            
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Key/value pair: a required UTF8String key and a required value_ whose tag selects its form;
    /// its constructors use the common-values key holder rather than the main one.
    /// </summary>
    public class AsnOptionalParam : Asn1Type {
        /// <summary>
        /// name of optional params
        /// </summary>
        public Asn1UTF8String key;
        public AsnOptionalParam_value_ value_;
        public Asn1OpenExt extElem1;

        public AsnOptionalParam () {
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }

        public AsnOptionalParam (Asn1UTF8String key_, AsnOptionalParam_value_ value__) {
            key = key_;
            value_ = value__;
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }

        /// <summary>
        /// name of optional params
        /// </summary>
        /// <param name="value__">AsnOptionalParam_value_</param>
        public AsnOptionalParam (string key_, AsnOptionalParam_value_ value__) {
            key = new Asn1UTF8String(key_);
            value_ = value__;
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }
        
        /// <summary>
        /// Clears the fields so that Decode starts from nothing.
        /// </summary>
        public void Init () {
            key = null;
            value_ = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength = explicitTagging? MatchTag(buffer, Asn1Tag.SEQUENCE): implicitLength;
            Init();
            Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, totalLength);
            IntHolder introgiven = new IntHolder();

            // Decode sequence components 

            // Decode component 0 
            if (seqContext.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, introgiven, false)) {
            // The key must come first; any other leading tag, or an empty sequence, raises
            // Asn1MissingRequiredException.
            key = new Asn1UTF8String();
            key.Decode(buffer, true, introgiven.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            
            // Decode component 1 
            if (!seqContext.Expired())
            {
            	Asn1Tag tag = buffer.PeekTag();
            	
            	// value_ is accepted only when the next tag is universal 2, 4 or 12 (INTEGER,
            	// OCTET STRING or UTF8String in ASN.1 numbering); any other tag, or running out of
            	// content, raises Asn1MissingRequiredException.
            	if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 2) ||
            	    tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 4) ||
            	    tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12))
            	{
            	    value_ = new AsnOptionalParam_value_();
            	    // Decoded with explicitTagging true, so value_ reads its own tag and length.
            	    value_.Decode(buffer, true, introgiven.mValue);
            	}
            	else throw new Asn1MissingRequiredException(buffer);
            }
            else throw new Asn1MissingRequiredException(buffer);
            
            if (!seqContext.Expired())
            {
            	Asn1Tag tag = buffer.PeekTag();
            	
            	// Only a further UTF8String tag counts as out of order here; elements tagged 2 or
            	// 4 after the value go into the extension.
            	if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12))
            	  	throw new Asn1SeqOrderException();
                  
                extElem1 = new Asn1OpenExt();
                while (!seqContext.Expired())
                    extElem1.DecodeComponent(buffer);
                  
            }
            else
                extElem1 = null;

            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodedLength;

            // Encode sequence components in reverse order 
            if (extElem1 != null)
            {
            	encodedLength = extElem1.Encode(buffer, false);
            	totalLength += encodedLength;
            }

            // Encode component 1 
            encodedLength = value_.Encode(buffer, true);
            totalLength += encodedLength;
            
            // Encode component 0 
            encodedLength = key.Encode(buffer, true);;
            totalLength += encodedLength;
            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Print sequence components 

            // Print component 0
            if (key != null) key.Print(_out, "key", _level + 1);
            
            // Print component 1
            if (value_ != null) value_.Print(_out, "value_", _level + 1);
            
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// SEQUENCE OF AsnOptionalParam held in a plain array; elements is null after the default
    /// constructor and must be set before Encode.
    /// </summary>
    public class AsnOptionalParameters : Asn1Type {
        public AsnOptionalParam[] elements;
    
        public AsnOptionalParameters () {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }
    
        public AsnOptionalParameters (int numRecords) {
            // Creates numRecords null slots; Encode calls Encode on every slot, so each must be
            // filled first.
            elements = new AsnOptionalParam[numRecords];
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }
    
        public AsnOptionalParameters (AsnOptionalParam[] elements_) {
            elements = elements_;
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }
        
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // The header handling is the same as in the sequence types: the outer tag is read only
            // with explicitTagging, otherwise implicitLength is used.
            int totalLength = explicitTagging? MatchTag(buffer, Asn1Tag.SEQUENCE): implicitLength;
            
            // The element count is known only once the content is used up, so elements are first
            // gathered in an ArrayList; empty content gives a zero-length array, not null.
            System.Collections.ArrayList rec_array0 = new System.Collections.ArrayList();
            Asn1BerDecodeContext seqOfContext = new Asn1BerDecodeContext(buffer, totalLength);

            AsnOptionalParam elem;
            int numSetBits = 0;
            
            // Decoding of seqOf elements 

            while (!seqOfContext.Expired()) {elem = new AsnOptionalParam();
            // Each element is decoded with explicitTagging true, so every AsnOptionalParam reads
            // its own SEQUENCE header.
            elem.Decode(buffer, true, numSetBits);
            rec_array0.Add(elem);
            }
            
            elements = new AsnOptionalParam[rec_array0.Count];
            // Copies the gathered elements in decode order into the array, which is sized to match
            // exactly.
            Asn1Util.ToArray(rec_array0, elements);
            
            // Only with explicit tagging does this list consume its own closing EOC; with an
            // implicit tag, the enclosing type must do it.
            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodedLength;

            // Goes from the last element to the first so that the elements come out in array
            // order: for [A, B], B is written first and A ends up ahead of it.
            for (int i0 = elements.Length-1; i0 >= 0 ; i0--) {
            encodedLength = elements[i0].Encode(buffer, true);
            totalLength += encodedLength;
            }
            
            if (explicitTagging)
            {
                // The SEQUENCE OF header is added only with explicitTagging;
                // AsnOpenContactsArgument encodes this list without it and writes its [3] header
                // instead.
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            // Writes no header or braces of its own: each element is printed at the caller's
            // _level under an indexed name such as optionalParams[0]; a null elements array prints
            // nothing.
            if (elements != null) {
            
            for (int i0 = 0; i0 < elements.Length; i0++) {string elemName = _varName + "[" + i0 + "]";
            elements[i0].Print(_out, elemName, _level);
            }
            
            }
        }
    }
}
