/*
 * Holds a SEQUENCE OF ICE server entries as a plain array and converts it to and from BER, handing
 * each element to AsnWebIceServer. Decode keeps reading elements until the enclosing length is
 * used up. Encode walks the array from the last index, so the back-to-front buffer comes out in
 * forward order.
 */
namespace BradaZa {
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.Collections;
    using System.IO;

    public class AsnWebIceServerList : Asn1Type {

        public AsnWebIceServer[] elements;

        public AsnWebIceServerList () {
            this.elements = null;
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// Every slot starts null and must be filled before Encode, which calls Encode on each
        /// element.
        /// </summary>
        public AsnWebIceServerList
        (int numRecords) {
            this.elements = new AsnWebIceServer[numRecords];
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public AsnWebIceServerList
        (AsnWebIceServer[] elements_) {
            this.elements = elements_;
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool
        explicitTagging, int implicitLength) {
            int totalLength;
            ArrayList _aList;
            AsnWebIceServer _x;
            Asn1BerDecodeContext _lenContext;
            totalLength =
                explicitTagging ? MatchTag(buffer,
                                                             Asn1Tag.SEQUENCE) : implicitLength;
            _aList = new ArrayList();
            _lenContext = new Asn1BerDecodeContext(buffer, totalLength);
            // Each element carries its own SEQUENCE tag, so it is decoded with explicit tagging
            // and the -1 implicit length goes unused. Content of length zero yields an empty
            // array.
            while (!_lenContext.Expired()) {
                _x = new AsnWebIceServer();
                _x.Decode(buffer, true, -1);
                _aList.Add(_x);
            }
            // The array is sized from the count collected, so it holds exactly the elements
            // decoded.
            this.elements = new AsnWebIceServer[_aList.Count];
            Asn1Util.ToArray(_aList, this.elements);
            // Consumes the end-of-contents tag that closes the list when the length came back as
            // -9999.
            if ((explicitTagging) && (totalLength == -9999)) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool
        explicitTagging) {
            int totalLength = 0;
            int encodedLength;
            int i;
            int numRecords = this.elements.Length;
            // Iterating from the end matters: the buffer is filled back to front, so element 0 is
            // written last and appears first.
            for (i = numRecords - 1; i >= 0; i--) {
                encodedLength = this.elements[i].Encode(buffer, true);
                totalLength += encodedLength;
            }
            if (explicitTagging) {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
                                                         totalLength);
            }
            return (totalLength);
        }

        public override void Print(TextWriter _out, String _varName, int
        _level) {
            // Elements print at the caller's level as name[0], name[1] and so on, with no
            // enclosing braces.
            if (elements != null) {
                String _name;
                int i;
                for (i = 0; i < elements.Length; i++) {
                    _name =
                        _varName + "[" + i.ToString() + "]";
                    elements[i].Print(_out, _name, _level);
                }
            }
        }
    }
}
