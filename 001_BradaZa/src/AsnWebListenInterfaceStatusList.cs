/*
 * Holds a SEQUENCE OF interface status entries as a plain array and converts it to and from BER,
 * handing each entry to AsnWebListenInterfaceStatus. Decode reads entries until the enclosing
 * length runs out. Encode writes them from the last index down, so the back-to-front buffer ends
 * up in array order.
 */
namespace BradaZa {
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.Collections;
    using System.IO;

    public class AsnWebListenInterfaceStatusList : Asn1Type {

        public AsnWebListenInterfaceStatus[] elements;

        public AsnWebListenInterfaceStatusList () {
            this.elements = null;
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// Slots start null and each must be filled before Encode, which calls Encode on every
        /// element.
        /// </summary>
        public AsnWebListenInterfaceStatusList
        (int numRecords) {
            this.elements = new AsnWebListenInterfaceStatus[numRecords];
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public AsnWebListenInterfaceStatusList
        (AsnWebListenInterfaceStatus[] elements_) {
            this.elements = elements_;
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool
        explicitTagging, int implicitLength) {
            int totalLength;
            ArrayList _aList;
            AsnWebListenInterfaceStatus _x;
            Asn1BerDecodeContext _lenContext;
            // With explicit tagging the outer SEQUENCE tag is read here; otherwise the given
            // implicit length bounds the loop.
            totalLength = explicitTagging ? MatchTag(buffer,
                                                             Asn1Tag.SEQUENCE) : implicitLength;
            _aList = new ArrayList();
            _lenContext = new Asn1BerDecodeContext(buffer, totalLength);
            // Each entry is decoded with its own SEQUENCE tag, so the -1 passed as implicit length
            // is not used. An empty list body gives a zero-length array.
            while (!_lenContext.Expired()) {
                _x = new AsnWebListenInterfaceStatus();
                _x.Decode(buffer, true, -1);
                _aList.Add(_x);
            }
            this.elements =
                new AsnWebListenInterfaceStatus[_aList.Count];
            Asn1Util.ToArray(_aList, this.elements);
            // When the length came back as -9999, the end-of-contents tag that closes the list is
            // consumed here.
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
            // Walking backwards puts element 0 at the front of the finished encoding; the returned
            // total is the sum of all element lengths plus any header.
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
            // Each entry prints at the caller's level under name[i], with no braces around the
            // whole list.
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
