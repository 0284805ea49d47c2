/*
 * Defines three BER SEQUENCE OF types whose elements are AsnNumberFormatRegExpression,
 * AsnNumberFormatRegExpression2 and AsnNumberFormatRegExpressionMgmt, each held in a public array.
 * All three follow one pattern. Decode gathers elements until the content length is used up and
 * copies them into an exactly sized array. Encode writes them last to first and adds the SEQUENCE
 * header only when explicitly tagged. Print lists each element under an indexed name. The first
 * two lists take their key from the main values holder, and the management list takes it from the
 * management holder.
 */
namespace BradaZa
{
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;
    using System.Collections;
    
    /// <summary>
    /// Array-backed list; elements is null after the default constructor and must be assigned
    /// before Encode, which reads elements.Length without a check.
    /// </summary>
    public class AsnNumberFormatRegExpressList : Asn1Type {
        public AsnNumberFormatRegExpression[] elements;
    
        public AsnNumberFormatRegExpressList () {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
    
        public AsnNumberFormatRegExpressList (int numRecords) {
            // Slots start out null and must each be filled before Encode, which calls Encode on
            // every slot.
            elements = new AsnNumberFormatRegExpression[numRecords];
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
    
        public AsnNumberFormatRegExpressList (AsnNumberFormatRegExpression[] elements_) {
            elements = elements_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicitTagging, the outer SEQUENCE tag is read here and gives the content
            // length; otherwise the caller supplies it as implicitLength.
            int totalLength = explicitTagging? MatchTag(buffer, Asn1Tag.SEQUENCE): implicitLength;
            
            // Elements are gathered in an ArrayList because their count is known only after the
            // content is used up; empty content yields a zero-length array.
            System.Collections.ArrayList rec_array0 = new System.Collections.ArrayList();
            Asn1BerDecodeContext seqOfContext = new Asn1BerDecodeContext(buffer, totalLength);

            AsnNumberFormatRegExpression elem;
            int numSetBits = 0;
            
            // Decoding of seqOf elements 

            while (!seqOfContext.Expired()) {elem = new AsnNumberFormatRegExpression();
            // Decoded with explicitTagging true, so each element reads its own tag and length.
            elem.Decode(buffer, true, numSetBits);
            rec_array0.Add(elem);
            }
            
            elements = new AsnNumberFormatRegExpression[rec_array0.Count];
            Asn1Util.ToArray(rec_array0, elements);
            
            // The closing EOC after a -9999 length is consumed here only when this list read its
            // own header.
            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodedLength;

            // Reverse iteration keeps array order in the output: for [A, B, C], C is written first
            // and A last, so A is read first.
            for (int i0 = elements.Length-1; i0 >= 0 ; i0--) {
            encodedLength = elements[i0].Encode(buffer, true);
            totalLength += encodedLength;
            }
            
            if (explicitTagging)
            {
                // Adds the SEQUENCE OF header only when explicitly tagged; an enclosing implicit
                // tag must supply its own header.
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            // Elements are printed at the caller's _level as name[0], name[1] and so on, with no
            // braces; a null array prints nothing.
            if (elements != null) {
            
            for (int i0 = 0; i0 < elements.Length; i0++) {string elemName = _varName + "[" + i0 + "]";
            elements[i0].Print(_out, elemName, _level);
            }
            
            }
        }
    }

    /// <summary>
    /// Same list logic as the previous type, with AsnNumberFormatRegExpression2 elements and the
    /// same main key holder.
    /// </summary>
    public class AsnNumberFormatRegExpressList2 : Asn1Type {
        public AsnNumberFormatRegExpression2[] elements;
    
        public AsnNumberFormatRegExpressList2 () {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
    
        public AsnNumberFormatRegExpressList2 (int numRecords) {
            elements = new AsnNumberFormatRegExpression2[numRecords];
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
    
        public AsnNumberFormatRegExpressList2 (AsnNumberFormatRegExpression2[] elements_) {
            elements = elements_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // Header handling and the -9999/EOC rule are the same as in the first list.
            int totalLength = explicitTagging? MatchTag(buffer, Asn1Tag.SEQUENCE): implicitLength;
            
            System.Collections.ArrayList rec_array0 = new System.Collections.ArrayList();
            Asn1BerDecodeContext seqOfContext = new Asn1BerDecodeContext(buffer, totalLength);

            AsnNumberFormatRegExpression2 elem;
            int numSetBits = 0;
            
            // Decoding of seqOf elements 

            while (!seqOfContext.Expired()) {elem = new AsnNumberFormatRegExpression2();
            // Each element reads its own tag, since explicitTagging is true.
            elem.Decode(buffer, true, numSetBits);
            rec_array0.Add(elem);
            }
            
            elements = new AsnNumberFormatRegExpression2[rec_array0.Count];
            Asn1Util.ToArray(rec_array0, elements);
            
            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodedLength;

            // Reverse order, so that the elements appear in array order once the buffer is read
            // front to back.
            for (int i0 = elements.Length-1; i0 >= 0 ; i0--) {
            encodedLength = elements[i0].Encode(buffer, true);
            totalLength += encodedLength;
            }
            
            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            if (elements != null) {
            
            for (int i0 = 0; i0 < elements.Length; i0++) {string elemName = _varName + "[" + i0 + "]";
            elements[i0].Print(_out, elemName, _level);
            }
            
            }
        }
    }

    /// <summary>
    /// Same list logic, with AsnNumberFormatRegExpressionMgmt elements; its constructors take the
    /// key from the management values holder instead of the main one.
    /// </summary>
    public class AsnNumberFormatRegExpressListMgmt : Asn1Type {
        public AsnNumberFormatRegExpressionMgmt[] elements;
    
        public AsnNumberFormatRegExpressListMgmt () {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
    
        public AsnNumberFormatRegExpressListMgmt (int numRecords) {
            elements = new AsnNumberFormatRegExpressionMgmt[numRecords];
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
    
        public AsnNumberFormatRegExpressListMgmt (AsnNumberFormatRegExpressionMgmt[] elements_) {
            elements = elements_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength = explicitTagging? MatchTag(buffer, Asn1Tag.SEQUENCE): implicitLength;
            
            System.Collections.ArrayList rec_array0 = new System.Collections.ArrayList();
            Asn1BerDecodeContext seqOfContext = new Asn1BerDecodeContext(buffer, totalLength);

            AsnNumberFormatRegExpressionMgmt elem;
            int numSetBits = 0;
            
            // Decoding of seqOf elements 

            while (!seqOfContext.Expired()) {elem = new AsnNumberFormatRegExpressionMgmt();
            // Each element reads its own tag, since explicitTagging is true.
            elem.Decode(buffer, true, numSetBits);
            rec_array0.Add(elem);
            }
            
            elements = new AsnNumberFormatRegExpressionMgmt[rec_array0.Count];
            Asn1Util.ToArray(rec_array0, elements);
            
            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodedLength;

            // Reverse order, so that the elements appear in array order; every slot must be
            // non-null.
            for (int i0 = elements.Length-1; i0 >= 0 ; i0--) {
            encodedLength = elements[i0].Encode(buffer, true);
            totalLength += encodedLength;
            }
            
            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            if (elements != null) {
            
            for (int i0 = 0; i0 < elements.Length; i0++) {string elemName = _varName + "[" + i0 + "]";
            elements[i0].Print(_out, elemName, _level);
            }
            
            }
        }
    }
}
