/*
 * Encodes and decodes remote-operation messages in BER: invoke, return-result, return-error and
 * reject sequences, plus the integer and choice types nested inside them, using the ASN.1
 * runtime's encode and decode buffers. Each sequence's Decode first clears its fields with Init,
 * then opens a decode context bounded by the sequence length and reads the elements in declared
 * order, throwing when a required one is missing. Encode writes the same elements in reverse order
 * and puts the outer tag and length last, because each tag and length is written in front of
 * content already in the buffer. Choice types pick an alternative from the next tag when decoding
 * and from their stored choice id when encoding. Print walks the same fields to produce an
 * indented text dump, and a small event-args class carries a connection reason and its address
 * details.
 */
using System;


namespace IxmeRen
{
    /// <summary>
    /// Like every type in this file it is hidden from COM; it pairs a free-text reason with the
    /// address details a connection-state change concerns.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ConnectionStateEventArgs : EventArgs
    {
        public string sReason;
        public Jallavik.Shared.Common.UCAddressInformation AddressInformation;

        /// <summary>
        /// Both arguments are stored as given, and neither is checked for null.
        /// </summary>
        public ConnectionStateEventArgs(string sReasonIN, Jallavik.Shared.Common.UCAddressInformation AddressInformationIN)
        {
            sReason = sReasonIN;
            AddressInformation = AddressInformationIN;
        }
    }

    /// <summary>
    /// An INTEGER whose named values are the three constants below; neither Decode nor Encode
    /// compares the value against them, so any integer round-trips unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class GeneralProblem : Com.Garlabex.Asn1.Runtime.Asn1Integer {

        public const int unrecognisedAPDU = 0;
        public const int mistypedAPDU = 1;
        public const int badlyStructuredAPDU = 2;
        /// <summary>
        /// Every ASN.1 type constructor in this file passes the same shared value from
        /// _SimpleROSEValues to SetKey, including the overloads that take a value.
        /// </summary>
        public GeneralProblem() {           
            SetKey(_SimpleROSEValues._rtkey);
        }
            
        
        public GeneralProblem(long value_) : base(value_) { 
            SetKey(_SimpleROSEValues._rtkey);
        }


        /// <summary>
        /// Adds nothing to the base INTEGER decode; whether a tag is expected is decided there from
        /// explicitTagging.
        /// </summary>
        public override void Decode
            (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /// <summary>
        /// Writes the bare integer content and then, only when explicitTagging is set, the
        /// universal INTEGER tag and length in front of it. With false the caller must add its own
        /// tag, as RejectPDU_problem does with a context tag. For value 2 the content is one byte,
        /// the tag and length add two, and 3 is returned.
        /// </summary>
        public override int Encode
            (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            
            int encodeLength = 0;

            // Passing false keeps the base from writing its own tag, so the INTEGER tag cannot
            // appear twice when explicitTagging is set.
            encodeLength = base.Encode(buffer, false);

            if (explicitTagging) {
                // The content length is passed so the length octets describe exactly what was just
                // written, and the tag-and-length bytes are added to the returned total.
                encodeLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Integer._TAG, encodeLength);
            }


            return encodeLength;
        }
    }

    /// <summary>
    /// A plain INTEGER used for invoke identifiers; unlike the problem types it overrides neither
    /// Decode nor Encode, so the base INTEGER behaviour applies directly.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class InvokeIDType : Com.Garlabex.Asn1.Runtime.Asn1Integer {

        public InvokeIDType() {
            SetKey(_SimpleROSEValues._rtkey);
        }


        public InvokeIDType(long value_) : base(value_) {
            SetKey(_SimpleROSEValues._rtkey);
        }
    }


    /// <summary>
    /// A SEQUENCE of invokeID, an optional [0]-tagged linkedID, operationValue and an optional
    /// open-type argument. A null optional field is left out when encoding, and Decode leaves it
    /// null when the input omits it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class InvokePDU : Com.Garlabex.Asn1.Runtime.Asn1Type {

        public InvokeIDType invokeID;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer linkedID;    // optional
        public Com.Garlabex.Asn1.Runtime.Asn1Integer operationValue;
        public Com.Garlabex.Asn1.Runtime.Asn1OpenType argument;   // optional

        public InvokePDU() {
            SetKey(_SimpleROSEValues._rtkey);
        }


        /// <summary>
        /// Keeps the given references; passing null for linkedID or argument leaves that element
        /// out of the encoding.
        /// </summary>
        public InvokePDU
            (InvokeIDType invokeID_, Com.Garlabex.Asn1.Runtime.Asn1Integer linkedID_, Com.Garlabex.Asn1.Runtime.Asn1Integer operationValue_, Com.Garlabex.Asn1.Runtime.Asn1OpenType argument_) { 
            invokeID = invokeID_;
            linkedID = linkedID_;
            operationValue = operationValue_;
            argument = argument_;
            SetKey(_SimpleROSEValues._rtkey);
        }
            
        
        /// <summary>
        /// linkedID and argument stay null, so both optional elements are omitted on encode.
        /// </summary>
        public InvokePDU(InvokeIDType invokeID_, Com.Garlabex.Asn1.Runtime.Asn1Integer operationValue_) { 
            invokeID = invokeID_;
            operationValue = operationValue_;
            SetKey(_SimpleROSEValues._rtkey);
        }
            
        
        /// <summary>
        /// Wraps plain numbers. This overload always creates linkedID, so an encoding built from it
        /// always contains the [0] element.
        /// </summary>
        public InvokePDU
            (long invokeID_, long linkedID_, long operationValue_, Com.Garlabex.Asn1.Runtime.Asn1OpenType argument_) { 
            invokeID = new InvokeIDType(invokeID_);
            linkedID = new Com.Garlabex.Asn1.Runtime.Asn1Integer(linkedID_);
            operationValue = new Com.Garlabex.Asn1.Runtime.Asn1Integer(operationValue_);
            argument = argument_;
            SetKey(_SimpleROSEValues._rtkey);
        }
            
        
        /// <summary>
        /// Numeric shortcut without either optional element.
        /// </summary>
        public InvokePDU(long invokeID_, long operationValue_) { 
            invokeID = new InvokeIDType(invokeID_);
            operationValue = new Com.Garlabex.Asn1.Runtime.Asn1Integer(operationValue_);
            SetKey(_SimpleROSEValues._rtkey);
        }
            
        
        /// <summary>
        /// Decode calls this first. Without it, an optional field left over from an earlier decode
        /// of the same object would survive when the new input omits it.
        /// </summary>
        public void Init() {
            invokeID = null;
            linkedID = null;
            operationValue = null;
            argument = null;
        }
        

        /// <summary>
        /// Reads the elements in declared order and throws Asn1MissingRequiredException when
        /// invokeID or operationValue is not the next INTEGER. Optional elements are taken only
        /// when their tag, or any remaining content, is present.
        /// </summary>
        public override void Decode
            (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
                        
            int totalLength;
            Com.Garlabex.Asn1.Runtime.IntHolder elemLength = new Com.Garlabex.Asn1.Runtime.IntHolder();

            // With explicitTagging the SEQUENCE tag is consumed here and its length bounds the
            // context; otherwise the tag has already been read and implicitLength supplies the
            // length.
            if (explicitTagging) {
                totalLength = MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE);
            }
            else {
                totalLength = implicitLength;
            }

            Init();

            // The context tracks how much of totalLength remains, which drives both the
            // MatchElemTag checks and the Expired test for the trailing argument.
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);

            // Tag (0,0,2) is the universal primitive INTEGER, so the first element must be an
            // untagged INTEGER or decoding stops with an exception.
            if (context.MatchElemTag
                ((short)0, (short)0, 2, elemLength, false)) {
                invokeID = new InvokeIDType();
                invokeID.Decode(buffer, true, elemLength.mValue);
                

            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            // Class 128 with number 0 is the context-specific [0] tag. linkedID is implicitly
            // tagged, so its content is decoded with explicitTagging false and the length just
            // matched.
            if (context.MatchElemTag
                ((short)128, (short)0, 0, elemLength, true)) {
                linkedID = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                linkedID.Decode(buffer, false, elemLength.mValue);
            }

            // This is the same INTEGER test as for invokeID; when linkedID is absent, the element
            // after invokeID goes straight to this check.
            if (context.MatchElemTag
                ((short)0, (short)0, 2, elemLength, false)) {
                operationValue = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                operationValue.Decode(buffer, true, elemLength.mValue);
                

            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            // Anything still left inside the sequence, whatever its tag, is decoded as the
            // argument, as an open type rather than a specific type.
            if (!context.Expired()) {
                argument = new Com.Garlabex.Asn1.Runtime.Asn1OpenType();
                argument.Decode(buffer, true, 0);
            }

            // When the outer tag match returned -9999 as the length, the sequence must close with
            // an end-of-contents tag, which is matched and consumed here.
            if (explicitTagging) {
                if (totalLength == -9999) {
                    MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
                }
            }

            return;

        }

        /// <summary>
        /// Writes the elements last to first, because each tag and length lands in front of what is
        /// already in the buffer; the SEQUENCE tag therefore comes at the very end. operationValue
        /// and invokeID are dereferenced without a check, so both must be set. For invokeID 1 and
        /// operationValue 5 with no optional elements: 02 01 05 is 3 bytes, 02 01 01 is 3 more,
        /// then 30 06 adds 2, and 8 is returned.
        /// </summary>
        public override int Encode
            (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            

            int encodeLength = 0;
            int _enclen;

            if (argument != null) {
                _enclen = argument.Encode(buffer, true);
                encodeLength += _enclen;
              
            }

            _enclen = operationValue.Encode(buffer, true);
            encodeLength += _enclen;
       
            // linkedID is written as bare integer content and then given its [0] tag and length,
            // mirroring the implicit decode; a linkedID of 3 becomes 80 01 03, adding 3 bytes.
            if (linkedID != null) {
                _enclen = linkedID.Encode(buffer, false);
                encodeLength += _enclen;
                encodeLength += buffer.EncodeTagAndLength
                    ((short)128, (short)0, 0, _enclen);
                
            }

            _enclen = invokeID.Encode(buffer, true);
            encodeLength += _enclen;
            
            // Without explicitTagging no SEQUENCE header is written and the returned length covers
            // only the contents, so the caller must supply the outer tag.
            if (explicitTagging) {
                encodeLength += buffer.EncodeTagAndLength
                    (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, encodeLength);
            }

            return encodeLength;
        }

        /// <summary>
        /// Writes a brace-delimited block headed by _varName and prints each non-null field one
        /// level deeper, so absent optional elements do not appear at all.
        /// </summary>
        public override void Print
            (System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (invokeID != null) {
                invokeID.Print
                    (_out, "invokeID", _level + 1);
            }

            if (linkedID != null) {
                linkedID.Print
                    (_out, "linkedID", _level + 1);
            }

            if (operationValue != null) {
                operationValue.Print
                    (_out, "operationValue", _level + 1);
            }

            if (argument != null) {
                argument.Print
                    (_out, "argument", _level + 1);
            }

            Indent(_out, _level);
            _out.WriteLine("}");

        }
    }

    /// <summary>
    /// An INTEGER with eight named values; as with GeneralProblem, nothing here restricts decoded
    /// values to those constants.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class InvokeProblem : Com.Garlabex.Asn1.Runtime.Asn1Integer {

        public const int duplicateInvocation = 0;
        public const int unrecognisedOperation = 1;
        public const int mistypedArgument = 2;
        public const int resourceLimitation = 3;
        public const int initiatorReleasing = 4;
        public const int unrecognisedLinkedID = 5;
        public const int linkResponseUnexpected = 6;
        public const int unexpectedChildOperation = 7;
        public InvokeProblem() {           
            SetKey(_SimpleROSEValues._rtkey);
        }
            
        
        public InvokeProblem(long value_) : base(value_) { 
            SetKey(_SimpleROSEValues._rtkey);
        }


        /// <summary>
        /// Adds nothing to the base INTEGER decode.
        /// </summary>
        public override void Decode
            (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /// <summary>
        /// Same scheme as GeneralProblem.Encode: bare content first, then the universal INTEGER tag
        /// only when explicitTagging is set.
        /// </summary>
        public override int Encode
            (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            
            int encodeLength = 0;

            encodeLength = base.Encode(buffer, false);

            if (explicitTagging) {
                encodeLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Integer._TAG, encodeLength);
            }


            return encodeLength;
        }
    }

    /// <summary>
    /// A SEQUENCE of two required choices: the invoke id being rejected, which may be an INTEGER or
    /// NULL, and a problem value drawn from one of four categories.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RejectPDU : Com.Garlabex.Asn1.Runtime.Asn1Type {

        public RejectPDU_invokedID invokedID;
        public RejectPDU_problem problem;

        public RejectPDU() {
            SetKey(_SimpleROSEValues._rtkey);
        }


        public RejectPDU
            (RejectPDU_invokedID invokedID_, RejectPDU_problem problem_) { 
            invokedID = invokedID_;
            problem = problem_;
            SetKey(_SimpleROSEValues._rtkey);
        }
            
        
        /// <summary>
        /// Decode calls this first, so nothing from a previous decode survives.
        /// </summary>
        public void Init() {
            invokedID = null;
            problem = null;
        }
        

        /// <summary>
        /// Unlike the other sequences, each element is located by peeking at the next tag without
        /// consuming it; the whole element, tag included, is then handed to the choice type's own
        /// Decode. An exhausted context and an unexpected tag both throw
        /// Asn1MissingRequiredException.
        /// </summary>
        public override void Decode
            (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
                        
            int totalLength;
            Com.Garlabex.Asn1.Runtime.IntHolder elemLength = new Com.Garlabex.Asn1.Runtime.IntHolder();

            if (explicitTagging) {
                totalLength = MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE);
            }
            else {
                totalLength = implicitLength;
            }

            Init();

            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);

            if (!context.Expired()) {

                Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag();

                // Accepts exactly the two tags RejectPDU_invokedID.Decode understands: universal
                // INTEGER (number 2) and universal NULL (number 5).
                if (nextTag.Equals((short)0, (short)0, 2) || nextTag.Equals((short)0, (short)0, 5)) {

                    invokedID = new RejectPDU_invokedID();
                    invokedID.Decode(buffer, true, elemLength.mValue);
                }
                else {
                    throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                }
                
            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            if (!context.Expired()) {

                Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag();

                // Accepts the context-specific tags [0] through [3], which are the four
                // alternatives RejectPDU_problem.Decode recognises.
                if (nextTag.Equals((short)128, (short)0, 0) || nextTag.Equals((short)128, (short)0, 1) || nextTag.Equals((short)128, (short)0, 2) || nextTag.Equals((short)128, (short)0, 3)) {

                    problem = new RejectPDU_problem();
                    problem.Decode(buffer, true, elemLength.mValue);
                }
                else {
                    throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                }
                
            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            // Consumes the closing end-of-contents tag when the outer match returned -9999, as in
            // InvokePDU.Decode.
            if (explicitTagging) {
                if (totalLength == -9999) {
                    MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
                }
            }

            return;

        }

        /// <summary>
        /// problem is written first so that, in the finished output, invokedID precedes it. Both
        /// fields must be set. For invokedID set to NULL and problem an invokeProblem of 1: 81 01
        /// 01 is 3 bytes, 05 00 is 2, then 30 05 adds 2, and 7 is returned.
        /// </summary>
        public override int Encode
            (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            

            int encodeLength = 0;
            int _enclen;

            _enclen = problem.Encode(buffer, true);
            encodeLength += _enclen;
       
            _enclen = invokedID.Encode(buffer, true);
            encodeLength += _enclen;
            
            if (explicitTagging) {
                encodeLength += buffer.EncodeTagAndLength
                    (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, encodeLength);
            }

            return encodeLength;
        }

        /// <summary>
        /// Prints both choices one level deeper, each under its field name, and skips any that are
        /// null.
        /// </summary>
        public override void Print
            (System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (invokedID != null) {
                invokedID.Print
                    (_out, "invokedID", _level + 1);
            }

            if (problem != null) {
                problem.Print
                    (_out, "problem", _level + 1);
            }

            Indent(_out, _level);
            _out.WriteLine("}");

        }
    }

    /// <summary>
    /// A CHOICE between an INTEGER invoke id and NULL. choiceID records which alternative is set,
    /// and element holds its value.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RejectPDU_invokedID : Com.Garlabex.Asn1.Runtime.Asn1Choice {

        public const byte _INVOKEIDTYPE = 1;
        public const byte _ANULL = 2;
        public RejectPDU_invokedID() {
            SetKey(_SimpleROSEValues._rtkey);
        }
        
        public RejectPDU_invokedID(byte choiceId_, Com.Garlabex.Asn1.Runtime.Asn1Type element_) { 
            SetElement(choiceId_, element_);
            SetKey(_SimpleROSEValues._rtkey);
        }

        /// <summary>
        /// Supplies the field name Print uses; an unset or unknown choiceID yields the fallback
        /// name instead of throwing.
        /// </summary>
        public override string ElemName {
            get {
                switch (choiceID) {
                    case _INVOKEIDTYPE:
                        return "invokeIDType";
                    case _ANULL:
                        return "aNull";
                    default:
                        return "UNDEFINED";
                }
            }
        }


        public void Set_invokeIDType(InvokeIDType value) {
            SetElement(_INVOKEIDTYPE, value);
        }
        /// <summary>
        /// Stores the shared NULL instance rather than creating a new object.
        /// </summary>
        public void Set_aNull() {
            SetElement(_ANULL, Com.Garlabex.Asn1.Runtime.Asn1Null.NULL_VALUE);
        }

        /// <summary>
        /// Reads the next tag and length only to choose an alternative. Both alternatives carry
        /// universal tags, so the buffer is rewound to the mark and the element then decodes its
        /// own tag with explicitTagging true. Any other tag throws
        /// Asn1InvalidChoiceOptionException.
        /// </summary>
        public override void Decode
            (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

            Com.Garlabex.Asn1.Runtime.Asn1Tag choiceTag = new Com.Garlabex.Asn1.Runtime.Asn1Tag();

            // Mark records the current position so that Reset can undo the tag-and-length read
            // below.
            buffer.Mark();
            int choiceLength = buffer.DecodeTagAndLength(choiceTag);

            if (choiceTag.Equals((short)0, (short)0, 2)) {
                buffer.Reset();
                InvokeIDType o = new InvokeIDType();
                SetElement(_INVOKEIDTYPE, o);
                element.Decode(buffer, true, choiceLength);
                return;
            }

            if (choiceTag.Equals((short)0, (short)0, 5)) {
                buffer.Reset();
                // The shared NULL instance becomes the element and is decoded in place.
                Com.Garlabex.Asn1.Runtime.Asn1Null o = Com.Garlabex.Asn1.Runtime.Asn1Null.NULL_VALUE;
                SetElement(_ANULL, o);
                element.Decode(buffer, true, choiceLength);
                return;
            }

            throw new Com.Garlabex.Asn1.Runtime.Asn1InvalidChoiceOptionException(buffer, choiceTag);
        }

        /// <summary>
        /// Each alternative writes its own universal tag, so no extra tag is added here and
        /// explicitTagging is not consulted. When choiceID matches neither constant, including when
        /// no alternative was ever set, the default branch throws.
        /// </summary>
        public override int Encode
            (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {

            int encodeLength = 0;
            int choiceLength;

            switch (choiceID) {
                case _INVOKEIDTYPE:
                    choiceLength = ((InvokeIDType)GetElement()).Encode(buffer, true);
                    encodeLength += choiceLength;
                    
                    break;
                
                case _ANULL:
                    choiceLength = ((Com.Garlabex.Asn1.Runtime.Asn1Null)GetElement()).Encode(buffer, true);
                    encodeLength += choiceLength;
                    
                    break;
                
                default:
                    throw new Com.Garlabex.Asn1.Runtime.Asn1InvalidChoiceOptionException();
            }

            return encodeLength;

        }
        /// <summary>
        /// Prints the chosen element under the name ElemName gives it, or an empty block when no
        /// element is set.
        /// </summary>
        public override void Print
            (System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (element != null) {
                element.Print(_out, ElemName, _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// A CHOICE of four problem integers told apart only by the context tags [0] to [3]; choice ids
    /// 1 to 4 map to those tags in order.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RejectPDU_problem : Com.Garlabex.Asn1.Runtime.Asn1Choice {
        
        public const byte _GENERALPROBLEM = 1;
        public const byte _INVOKEPROBLEM = 2;
        public const byte _RETURNRESULTPROBLEM = 3;
        public const byte _RETURNERRORPROBLEM = 4;
        public RejectPDU_problem() {           
            SetKey(_SimpleROSEValues._rtkey);
        }
            
        
        public RejectPDU_problem(byte choiceId_, Com.Garlabex.Asn1.Runtime.Asn1Type element_) { 
            SetElement(choiceId_, element_);
            SetKey(_SimpleROSEValues._rtkey);
        }

        /// <summary>
        /// Supplies the field name Print uses; the fallback name covers an unset choice.
        /// </summary>
        public override string ElemName {
            get {
                switch (choiceID) {
                    case _GENERALPROBLEM:
                        return "generalProblem";
                    case _INVOKEPROBLEM:
                        return "invokeProblem";
                    case _RETURNRESULTPROBLEM:
                        return "returnResultProblem";
                    case _RETURNERRORPROBLEM:
                        return "returnErrorProblem";
                    default:
                        return "UNDEFINED";
                }
            }
        }


        public void Set_generalProblem(GeneralProblem value) {
            SetElement(_GENERALPROBLEM, value);
        }
        public void Set_invokeProblem(InvokeProblem value) {
            SetElement(_INVOKEPROBLEM, value);
        }
        public void Set_returnResultProblem(ReturnResultProblem value) {
            SetElement(_RETURNRESULTPROBLEM, value);
        }
        public void Set_returnErrorProblem(ReturnErrorProblem value) {
            SetElement(_RETURNERRORPROBLEM, value);
        }

        /// <summary>
        /// The alternatives are implicitly tagged, so, unlike RejectPDU_invokedID, the buffer is
        /// not reset. The context tag just read stands in for INTEGER, and the element decodes the
        /// bare content with explicitTagging false and the length already read. For example, tag
        /// [1] with length 1 selects InvokeProblem, which then reads one content byte.
        /// </summary>
        public override void Decode
            (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

            Com.Garlabex.Asn1.Runtime.Asn1Tag choiceTag = new Com.Garlabex.Asn1.Runtime.Asn1Tag();

            buffer.Mark();
            int choiceLength = buffer.DecodeTagAndLength(choiceTag);

            if (choiceTag.Equals((short)128, (short)0, 0)) {
                GeneralProblem o = new GeneralProblem();
                SetElement(_GENERALPROBLEM, o);
                element.Decode(buffer, false, choiceLength);
                return;
            }

            if (choiceTag.Equals((short)128, (short)0, 1)) {
                InvokeProblem o = new InvokeProblem();
                SetElement(_INVOKEPROBLEM, o);
                element.Decode(buffer, false, choiceLength);
                return;
            }

            if (choiceTag.Equals((short)128, (short)0, 2)) {
                ReturnResultProblem o = new ReturnResultProblem();
                SetElement(_RETURNRESULTPROBLEM, o);
                element.Decode(buffer, false, choiceLength);
                return;
            }

            if (choiceTag.Equals((short)128, (short)0, 3)) {
                ReturnErrorProblem o = new ReturnErrorProblem();
                SetElement(_RETURNERRORPROBLEM, o);
                element.Decode(buffer, false, choiceLength);
                return;
            }

            throw new Com.Garlabex.Asn1.Runtime.Asn1InvalidChoiceOptionException(buffer, choiceTag);
        }

        /// <summary>
        /// Each alternative is encoded without its INTEGER tag and then wrapped in its context tag
        /// and length. An InvokeProblem of 3 gives one content byte, then 81 01 is added in front,
        /// so 3 is returned. An unset choice throws.
        /// </summary>
        public override int Encode
            (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {

            int encodeLength = 0;
            int choiceLength;

            switch (choiceID) {
                case _GENERALPROBLEM:
                    choiceLength = ((GeneralProblem)GetElement()).Encode(buffer, false);
                    encodeLength += choiceLength;
                    encodeLength += buffer.EncodeTagAndLength
                        ((short)128, (short)0, 0, choiceLength);
                    
                    break;
                
                case _INVOKEPROBLEM:
                    choiceLength = ((InvokeProblem)GetElement()).Encode(buffer, false);
                    encodeLength += choiceLength;
                    encodeLength += buffer.EncodeTagAndLength
                        ((short)128, (short)0, 1, choiceLength);
                    
                    break;
                
                case _RETURNRESULTPROBLEM:
                    choiceLength = ((ReturnResultProblem)GetElement()).Encode(buffer, false);
                    encodeLength += choiceLength;
                    encodeLength += buffer.EncodeTagAndLength
                        ((short)128, (short)0, 2, choiceLength);
                    
                    break;
                
                case _RETURNERRORPROBLEM:
                    choiceLength = ((ReturnErrorProblem)GetElement()).Encode(buffer, false);
                    encodeLength += choiceLength;
                    encodeLength += buffer.EncodeTagAndLength
                        ((short)128, (short)0, 3, choiceLength);
                    
                    break;
                
                default:
                    throw new Com.Garlabex.Asn1.Runtime.Asn1InvalidChoiceOptionException();
            }

            return encodeLength;

        }
        /// <summary>
        /// Prints the chosen element one level deeper, or an empty block when no element is set.
        /// </summary>
        public override void Print
            (System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (element != null) {
                element.Print(_out, ElemName, _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// A SEQUENCE of invokeID, errorValue and an optional open-type parameter.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ReturnErrorPDU : Com.Garlabex.Asn1.Runtime.Asn1Type {

        public InvokeIDType invokeID;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer errorValue;
        public Com.Garlabex.Asn1.Runtime.Asn1OpenType parameter;  // optional

        public ReturnErrorPDU() {
            SetKey(_SimpleROSEValues._rtkey);
        }


        /// <summary>
        /// Keeps the given references; a null parameter is omitted on encode.
        /// </summary>
        public ReturnErrorPDU
            (InvokeIDType invokeID_, Com.Garlabex.Asn1.Runtime.Asn1Integer errorValue_, Com.Garlabex.Asn1.Runtime.Asn1OpenType parameter_) { 
            invokeID = invokeID_;
            errorValue = errorValue_;
            parameter = parameter_;
            SetKey(_SimpleROSEValues._rtkey);
        }
            
        
        /// <summary>
        /// parameter stays null, so it is left out of the encoding.
        /// </summary>
        public ReturnErrorPDU(InvokeIDType invokeID_, Com.Garlabex.Asn1.Runtime.Asn1Integer errorValue_) { 
            invokeID = invokeID_;
            errorValue = errorValue_;
            SetKey(_SimpleROSEValues._rtkey);
        }
            
        
        /// <summary>
        /// Wraps plain numbers and keeps the given parameter reference.
        /// </summary>
        public ReturnErrorPDU
            (long invokeID_, long errorValue_, Com.Garlabex.Asn1.Runtime.Asn1OpenType parameter_) { 
            invokeID = new InvokeIDType(invokeID_);
            errorValue = new Com.Garlabex.Asn1.Runtime.Asn1Integer(errorValue_);
            parameter = parameter_;
            SetKey(_SimpleROSEValues._rtkey);
        }
            
        
        /// <summary>
        /// Numeric shortcut without the optional parameter.
        /// </summary>
        public ReturnErrorPDU(long invokeID_, long errorValue_) { 
            invokeID = new InvokeIDType(invokeID_);
            errorValue = new Com.Garlabex.Asn1.Runtime.Asn1Integer(errorValue_);
            SetKey(_SimpleROSEValues._rtkey);
        }
            
        
        /// <summary>
        /// Decode calls this first, so a parameter from an earlier decode cannot survive.
        /// </summary>
        public void Init() {
            invokeID = null;
            errorValue = null;
            parameter = null;
        }
        

        /// <summary>
        /// Both required INTEGERs are matched in order, and each throws
        /// Asn1MissingRequiredException when absent; whatever content remains after them becomes
        /// the parameter.
        /// </summary>
        public override void Decode
            (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
                        
            int totalLength;
            Com.Garlabex.Asn1.Runtime.IntHolder elemLength = new Com.Garlabex.Asn1.Runtime.IntHolder();

            if (explicitTagging) {
                totalLength = MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE);
            }
            else {
                totalLength = implicitLength;
            }

            Init();

            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);

            if (context.MatchElemTag
                ((short)0, (short)0, 2, elemLength, false)) {
                invokeID = new InvokeIDType();
                invokeID.Decode(buffer, true, elemLength.mValue);
                

            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            // errorValue has the same universal INTEGER tag as invokeID, so the two are told apart
            // only by position.
            if (context.MatchElemTag
                ((short)0, (short)0, 2, elemLength, false)) {
                errorValue = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                errorValue.Decode(buffer, true, elemLength.mValue);
                

            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            // Any remaining content is decoded as an open type, whatever its tag.
            if (!context.Expired()) {
                parameter = new Com.Garlabex.Asn1.Runtime.Asn1OpenType();
                parameter.Decode(buffer, true, 0);
            }

            // Consumes the closing end-of-contents tag when the outer match returned -9999.
            if (explicitTagging) {
                if (totalLength == -9999) {
                    MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
                }
            }

            return;

        }

        /// <summary>
        /// Writes parameter, errorValue and invokeID in reverse order, so the output reads invokeID
        /// first. errorValue and invokeID are dereferenced without a check and must be set.
        /// </summary>
        public override int Encode
            (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            

            int encodeLength = 0;
            int _enclen;

            if (parameter != null) {
                _enclen = parameter.Encode(buffer, true);
                encodeLength += _enclen;
              
            }

            _enclen = errorValue.Encode(buffer, true);
            encodeLength += _enclen;
            
            _enclen = invokeID.Encode(buffer, true);
            encodeLength += _enclen;
            
            if (explicitTagging) {
                encodeLength += buffer.EncodeTagAndLength
                    (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, encodeLength);
            }

            return encodeLength;
        }

        /// <summary>
        /// Prints each non-null field one level deeper inside a named block.
        /// </summary>
        public override void Print
            (System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (invokeID != null) {
                invokeID.Print
                    (_out, "invokeID", _level + 1);
            }

            if (errorValue != null) {
                errorValue.Print
                    (_out, "errorValue", _level + 1);
            }

            if (parameter != null) {
                parameter.Print
                    (_out, "parameter", _level + 1);
            }

            Indent(_out, _level);
            _out.WriteLine("}");

        }
    }

    /// <summary>
    /// An INTEGER with five named values; as with the other problem types, Decode and Encode do not
    /// check the value against them.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ReturnErrorProblem : Com.Garlabex.Asn1.Runtime.Asn1Integer {

        public const int unrecognisedInvocation = 0;
        public const int errorResponseUnexpected = 1;
        public const int unrecognisedError = 2;
        public const int unexpectedError = 3;
        public const int mistypedParameter = 4;
        public ReturnErrorProblem() {           
            SetKey(_SimpleROSEValues._rtkey);
        }
            
        
        public ReturnErrorProblem(long value_) : base(value_) { 
            SetKey(_SimpleROSEValues._rtkey);
        }


        /// <summary>
        /// Adds nothing to the base INTEGER decode.
        /// </summary>
        public override void Decode
            (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /// <summary>
        /// Bare content first, then the universal INTEGER tag only when explicitTagging is set,
        /// matching the other problem types.
        /// </summary>
        public override int Encode
            (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            
            int encodeLength = 0;

            encodeLength = base.Encode(buffer, false);

            if (explicitTagging) {
                encodeLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Integer._TAG, encodeLength);
            }


            return encodeLength;
        }
    }

    /// <summary>
    /// A SEQUENCE of invokeID and an optional inner sequence that holds the operation value and its
    /// result.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ReturnResultPDU : Com.Garlabex.Asn1.Runtime.Asn1Type {

        public InvokeIDType invokeID;
        public ReturnResultPDU_aSeq aSeq;	// optional
        public ReturnResultPDU() {
            SetKey(_SimpleROSEValues._rtkey);
        }


        /// <summary>
        /// Keeps the given references; a null aSeq leaves the inner sequence out.
        /// </summary>
        public ReturnResultPDU
            (InvokeIDType invokeID_, ReturnResultPDU_aSeq aSeq_) { 
            invokeID = invokeID_;
            aSeq = aSeq_;
            SetKey(_SimpleROSEValues._rtkey);
        }
            
        
        /// <summary>
        /// With no aSeq, the encoded message carries only the invoke id.
        /// </summary>
        public ReturnResultPDU(InvokeIDType invokeID_) { 
            invokeID = invokeID_;
            SetKey(_SimpleROSEValues._rtkey);
        }
            
        
        /// <summary>
        /// Numeric invoke id plus the given inner sequence.
        /// </summary>
        public ReturnResultPDU(long invokeID_, ReturnResultPDU_aSeq aSeq_) { 
            invokeID = new InvokeIDType(invokeID_);
            aSeq = aSeq_;
            SetKey(_SimpleROSEValues._rtkey);
        }
            
        
        /// <summary>
        /// Numeric shortcut producing a result message with only the invoke id.
        /// </summary>
        public ReturnResultPDU(long invokeID_) { 
            invokeID = new InvokeIDType(invokeID_);
            SetKey(_SimpleROSEValues._rtkey);
        }
            
        
        /// <summary>
        /// Decode calls this first, so an aSeq from an earlier decode is dropped when the new input
        /// has none.
        /// </summary>
        public void Init() {
            invokeID = null;
            aSeq = null;
        }
        

        /// <summary>
        /// invokeID is required and throws Asn1MissingRequiredException when missing; the inner
        /// sequence is decoded only when the next element carries a SEQUENCE tag.
        /// </summary>
        public override void Decode
            (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
                        
            int totalLength;
            Com.Garlabex.Asn1.Runtime.IntHolder elemLength = new Com.Garlabex.Asn1.Runtime.IntHolder();

            if (explicitTagging) {
                totalLength = MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE);
            }
            else {
                totalLength = implicitLength;
            }

            Init();

            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);

            if (context.MatchElemTag
                ((short)0, (short)0, 2, elemLength, false)) {
                invokeID = new InvokeIDType();
                invokeID.Decode(buffer, true, elemLength.mValue);
                

            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            // (0,32,16) is the universal constructed SEQUENCE tag, which marks the optional inner
            // sequence; any other element after invokeID is not read by this method.
            if (context.MatchElemTag
                ((short)0, (short)32, 16, elemLength, false)) {
                aSeq = new ReturnResultPDU_aSeq();
                aSeq.Decode(buffer, true, elemLength.mValue);

            }

            // Consumes the closing end-of-contents tag when the outer match returned -9999.
            if (explicitTagging) {
                if (totalLength == -9999) {
                    MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
                }
            }

            return;

        }

        /// <summary>
        /// aSeq, when present, is written before invokeID so that it follows invokeID in the
        /// output; invokeID must be set.
        /// </summary>
        public override int Encode
            (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            

            int encodeLength = 0;
            int _enclen;

            if (aSeq != null) {
                _enclen = aSeq.Encode(buffer, true);
                encodeLength += _enclen;
              
            }

            _enclen = invokeID.Encode(buffer, true);
            encodeLength += _enclen;
            
            if (explicitTagging) {
                encodeLength += buffer.EncodeTagAndLength
                    (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, encodeLength);
            }

            return encodeLength;
        }

        /// <summary>
        /// Prints invokeID and, when present, the inner sequence one level deeper.
        /// </summary>
        public override void Print
            (System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (invokeID != null) {
                invokeID.Print
                    (_out, "invokeID", _level + 1);
            }

            if (aSeq != null) {
                aSeq.Print
                    (_out, "aSeq", _level + 1);
            }

            Indent(_out, _level);
            _out.WriteLine("}");

        }
    }

    /// <summary>
    /// The inner SEQUENCE of a result message: an operation value and a required open-type result.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ReturnResultPDU_aSeq : Com.Garlabex.Asn1.Runtime.Asn1Type {

        public Com.Garlabex.Asn1.Runtime.Asn1Integer operationValue;
        public Com.Garlabex.Asn1.Runtime.Asn1OpenType result;

        public ReturnResultPDU_aSeq() {
            SetKey(_SimpleROSEValues._rtkey);
        }


        /// <summary>
        /// Keeps the given references; both should be non-null, because Encode dereferences each of
        /// them.
        /// </summary>
        public ReturnResultPDU_aSeq
            (Com.Garlabex.Asn1.Runtime.Asn1Integer operationValue_, Com.Garlabex.Asn1.Runtime.Asn1OpenType result_) { 
            operationValue = operationValue_;
            result = result_;
            SetKey(_SimpleROSEValues._rtkey);
        }
            
        
        /// <summary>
        /// Wraps the numeric operation value and keeps the given result reference.
        /// </summary>
        public ReturnResultPDU_aSeq(long operationValue_, Com.Garlabex.Asn1.Runtime.Asn1OpenType result_) { 
            operationValue = new Com.Garlabex.Asn1.Runtime.Asn1Integer(operationValue_);
            result = result_;
            SetKey(_SimpleROSEValues._rtkey);
        }
            
        
        /// <summary>
        /// Decode calls this first, so no field from an earlier decode survives.
        /// </summary>
        public void Init() {
            operationValue = null;
            result = null;
        }
        

        /// <summary>
        /// Unlike the trailing open types in the outer messages, result is required here: when the
        /// context is already used up after operationValue, Asn1MissingRequiredException is thrown.
        /// </summary>
        public override void Decode
            (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
                        
            int totalLength;
            Com.Garlabex.Asn1.Runtime.IntHolder elemLength = new Com.Garlabex.Asn1.Runtime.IntHolder();

            if (explicitTagging) {
                totalLength = MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE);
            }
            else {
                totalLength = implicitLength;
            }

            Init();

            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);

            if (context.MatchElemTag
                ((short)0, (short)0, 2, elemLength, false)) {
                operationValue = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                operationValue.Decode(buffer, true, elemLength.mValue);
                

            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            // Whatever follows operationValue inside this sequence is decoded as the result,
            // whatever its tag.
            if (!context.Expired()) {
                result = new Com.Garlabex.Asn1.Runtime.Asn1OpenType();
                result.Decode(buffer, true, 0);
            }
            else {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            // Consumes the closing end-of-contents tag when the outer match returned -9999.
            if (explicitTagging) {
                if (totalLength == -9999) {
                    MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
                }
            }

            return;

        }

        /// <summary>
        /// result is written first so that operationValue comes first in the output; neither field
        /// is null-checked.
        /// </summary>
        public override int Encode
            (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            

            int encodeLength = 0;
            int _enclen;

            _enclen = result.Encode(buffer, true);
            encodeLength += _enclen;
            
            _enclen = operationValue.Encode(buffer, true);
            encodeLength += _enclen;
            
            if (explicitTagging) {
                encodeLength += buffer.EncodeTagAndLength
                    (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, encodeLength);
            }

            return encodeLength;
        }

        /// <summary>
        /// Prints both fields one level deeper, skipping any that are null.
        /// </summary>
        public override void Print
            (System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (operationValue != null) {
                operationValue.Print
                    (_out, "operationValue", _level + 1);
            }

            if (result != null) {
                result.Print
                    (_out, "result", _level + 1);
            }

            Indent(_out, _level);
            _out.WriteLine("}");

        }
    }
}
