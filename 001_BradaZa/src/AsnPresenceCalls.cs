/*
 * Holds a SEQUENCE OF AsnPresenceCall records as an array. Decode reads complete, explicitly
 * tagged records until the enclosing length is used up. Encode writes them in reverse because the
 * buffer fills from back to front, and Print lists each record under an indexed name.
 */
namespace BradaZa {
    
    
    using Com.Garlabex.Asn1.Runtime;
    
    
    public class AsnPresenceCalls : Asn1Type {
        
        public AsnPresenceCall[] elements;
        
        public AsnPresenceCalls() {
            this.elements = null;
            this.SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }
        
        /// <summary>
        /// Allocates numRecords empty (null) slots; every slot must be filled before Encode, which
        /// calls into each element.
        /// </summary>
        public AsnPresenceCalls(int numRecords) {
            this.elements = new AsnPresenceCall[numRecords];
            this.SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }
        
        public AsnPresenceCalls(AsnPresenceCall[] elements_) {
            this.elements = elements_;
            this.SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }
        
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int len = (explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
            System.Collections.ArrayList tmp = new System.Collections.ArrayList();
            Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, len);
            AsnPresenceCall new_element;
            int i = 0;
            while (!(_context.Expired())) {
                new_element = new AsnPresenceCall();
                // Each record carries its own SEQUENCE header, so explicit tagging is used; in
                // that case AsnPresenceCall.Decode does not read the third argument, here always
                // 0.
                new_element.Decode(buffer, true, i);
                tmp.Add(new_element);
            }
            // Empty content yields a zero-length array, not null.
            this.elements = new AsnPresenceCall[tmp.Count];
            Asn1Util.ToArray(tmp, this.elements);
            if ((explicitTagging && len == -9999)) {
                this.MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int encodedLength = 0;
            int totalLength;
            // Iterating from the last element keeps the output in array order; the array and every
            // element in it must be non-null.
            for (int i = (this.elements.Length - 1); (i >= 0); i--) {
                totalLength = this.elements[i].Encode(buffer, true);
                encodedLength = (encodedLength + totalLength);
            }
            if (explicitTagging) {
                encodedLength = (encodedLength + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength));
            }
            return encodedLength;
        }
        
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            // Prints no header or braces of its own; each record prints at the same level under
            // names such as calls[0] and calls[1].
            if ((this.elements != null)) {
                for (int i = 0; (i < this.elements.Length); i = (i + 1)) {
                    string indexedName = (_varName + "[" + i.ToString() + "]");
                    this.elements[i].Print(_out, indexedName, _level);
                }
            }
        }
    }
}
