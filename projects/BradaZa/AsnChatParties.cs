/*
 * Represents a SEQUENCE OF AsnChatParty as a plain array and converts it to and from BER. Decode
 * keeps reading AsnChatParty elements until the SEQUENCE's content is used up, then copies them
 * into a new array. Encode writes them last to first so that they come out in array order, and
 * Print prints each element under an indexed name.
 */
namespace BradaZa {
    using Com.Garlabex.Asn1.Runtime;
    using System;
    using System.Collections;
    using System.IO;
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    public class AsnChatParties : Asn1Type {
        
        /// <summary>
        /// Null after the parameterless constructor, and Encode needs it non-null; an empty array
        /// encodes as an empty SEQUENCE.
        /// </summary>
        public AsnChatParty[] elements;

        public AsnChatParties() {
            this.elements = null;
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Allocates numRecords null slots, and each must be filled before Encode, which calls
        /// every element.
        /// </summary>
        public AsnChatParties(int numRecords) {
            this.elements = new AsnChatParty[numRecords];
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        public AsnChatParties(AsnChatParty[] elements_) {
            this.elements = elements_;
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int totalLength = explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Elements are collected in a list first because their count is only known once the
            // content is exhausted. An empty SEQUENCE gives an empty array, not null.
            ArrayList tempArray = new ArrayList();
            Asn1BerDecodeContext opentypectxt = new Asn1BerDecodeContext(buffer, totalLength);
            int numElems = 0;
            for (;! opentypectxt.Expired();) {
                AsnChatParty element = new AsnChatParty();
                element.Decode(buffer, true, numElems);
                tempArray.Add(element);
            }
            this.elements = new AsnChatParty[tempArray.Count];
            Asn1Util.ToArray(tempArray, this.elements);
            if (explicitTagging && (totalLength == -9999))
                this.MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalLength = 0;
            // Walking from the last index down means element 0 is written last and so ends up
            // first. With three parties, for example, they go into the buffer as 2, 1, 0.
            for (int i0 = this.elements.Length - 1; 0 <= i0; --i0) {
                int encodeLength = elements[i0].Encode(buffer, true);
                totalLength = (totalLength + encodeLength);
            }
            if (explicitTagging)
                totalLength = totalLength + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            return totalLength;
        }

        /// <summary>
        /// Prints no header or braces of its own; each element appears at the caller's level under
        /// a name such as parties[0].
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level) {
            if (this.elements != null) {
                for (int _i0 = 0; (_i0 < this.elements.Length); ++_i0) {
                    String _var0 = (_varName + ("[" + (_i0.ToString() + "]")));
                    this.elements[_i0].Print(_out, _var0, _level);
                }
            }
        }
    }
}
