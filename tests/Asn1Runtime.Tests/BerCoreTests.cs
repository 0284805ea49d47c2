/*
 * Checks the BER runtime against hand-written byte strings. Values are encoded back to front into
 * an Asn1BerEncodeBuffer, then read forward with Asn1BerDecodeBuffer and with
 * Asn1BerDecodeContext, which tracks where an enclosing SEQUENCE ends, whether by definite length
 * or by end-of-contents octets. Other tests round-trip values through BinaryFormatter. The last
 * test checks which exception each kind of broken input raises. xUnit builds a new instance for
 * each test, so the constructor sets the runtime key before every one.
 */
using System;
using System.Linq;
using BradaZa;
using Com.Garlabex.Asn1.Runtime;
using Xunit;

namespace Asn1Runtime.Tests
{
    public class BerCoreTests
    {
        public BerCoreTests()
        {
            Asn1RunTime.Instance().SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// Reads two hex digits per byte, so "02FF" gives { 0x02, 0xFF }; an odd last digit is
        /// dropped because the count is s.Length / 2.
        /// </summary>
        static byte[] Hex(string s) => Enumerable.Range(0, s.Length / 2).Select(i => Convert.ToByte(s.Substring(2 * i, 2), 16)).ToArray();

        [Fact]
        public void LongTagsLengthsAndIntegersRoundTrip()
        {
            // The initial size of 16 bytes is far below the 314-byte result, so the buffer must
            // grow while encoding.
            var buffer = new Asn1BerEncodeBuffer(16);
            var data = new Asn1OctetString(Enumerable.Range(0, 300).Select(i => (byte)i).ToArray());
            // Elements are encoded last first. The octet string goes in before the integer, and
            // the outer tag is written last, yet the message starts with the tag, then the
            // INTEGER, then the OCTET STRING.
            int len = data.Encode(buffer, true);
            len += new Asn1Integer(-129).Encode(buffer, true);
            // Tag 200 takes the long form, 200 = 1×128 + 72, giving 81 48. The length is 4 + 304 =
            // 308; -129 fits in two bytes as FF7F.
            len += buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.CONS, 200, len);
            byte[] msg = buffer.MsgCopy;
            // The returned lengths add up to the whole message: 3 tag bytes + 3 length bytes + 308
            // = 314.
            Assert.Equal(len, msg.Length);
            // [200] constructed: BF 81 48, length 308 = 82 01 34; INTEGER -129 = 02 02 FF 7F; OCTET STRING 300 = 04 82 01 2C.
            Assert.Equal(Hex("BF81488201340202FF7F0482012C"), msg.Take(14).ToArray());

            var dec = new Asn1BerDecodeBuffer(msg);
            var tag = new Asn1Tag();
            Assert.Equal(308, dec.DecodeTagAndLength(tag));
            Assert.True(tag.Equals(Asn1Tag.CTXT, Asn1Tag.CONS, 200));
            var i = new Asn1Integer();
            i.Decode(dec, true, 0);
            Assert.Equal(-129, i.mValue);
            var o = new Asn1OctetString();
            o.Decode(dec, true, 0);
            Assert.Equal(data.mValue, o.mValue);
            // Read returning -1 shows that nothing follows the octet string.
            Assert.Equal(-1, dec.Read());
        }

        [Fact]
        public void ValuesSurviveSerializationAndEqualOidsHashAlike()
        {
            var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            var ms = new System.IO.MemoryStream();
            formatter.Serialize(ms, new object[] { new Asn1Boolean(true), new Asn1OctetString(new byte[] { 1, 2 }) });
            ms.Position = 0;
            var back = (object[])formatter.Deserialize(ms);
            Assert.True(((Asn1Boolean)back[0]).mValue);
            Assert.Equal(new byte[] { 1, 2 }, ((Asn1OctetString)back[1]).mValue);

            var oid = new Asn1ObjectIdentifier(new[] { 1, 2, 840, 113549 });
            // Two separate instances with equal arcs must give equal hash codes.
            Assert.Equal(oid.GetHashCode(), new Asn1ObjectIdentifier(new[] { 1, 2, 840, 113549 }).GetHashCode());
        }

        [Fact]
        public void OpenExtensionElementsSurviveSerialization()
        {
            var ext = new Asn1OpenExt();
            // The whole element, INTEGER 5 with its tag and length, is kept as raw bytes in one
            // open type.
            ext.DecodeComponent(new Asn1BerDecodeBuffer(Hex("020105")));
            var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            var ms = new System.IO.MemoryStream();
            formatter.Serialize(ms, ext);
            ms.Position = 0;
            var back = (Asn1OpenExt)formatter.Deserialize(ms);
            Assert.Equal(Hex("020105"), ((Asn1OpenType)back.mValue[0]).mValue);
        }

        [Fact]
        public void UniversalStringDecodedAgainKeepsOnlyTheNewValue()
        {
            var s = new Asn1UniversalString("ABC");
            // Tag 1C with length 4 holds one four-byte character. A Length of 1 shows that the
            // earlier "ABC" is dropped rather than kept alongside it.
            s.Decode(new Asn1BerDecodeBuffer(Hex("1C0400000058")), true, 0);
            Assert.Equal(1, s.Length);
            Assert.Equal(0x58, s.mValue[0]);
        }

        [Fact]
        public void IndefiniteLengthAndConstructedStringsDecode()
        {
            // SEQUENCE (indefinite) { UTF8String constructed (indefinite) { "ab" "c" }, [1] open element, INTEGER 5 }
            byte[] msg = Hex("3080" + "2C80" + "04026162" + "040163" + "0000" + "A1800101FF0000" + "020105" + "0000");
            var buffer = new Asn1BerDecodeBuffer(msg);
            var s = new Asn1UTF8String();
            // 30 80 is a SEQUENCE with indefinite length, so its end is found at the
            // end-of-contents octets 00 00, not from a count.
            int seqLen = s.MatchTag(buffer, Asn1Tag.SEQUENCE);
            Assert.Equal(Asn1Type.INDEFINITE_LENGTH, seqLen);
            var context = new Asn1BerDecodeContext(buffer, seqLen);
            var lenHolder = new IntHolder();
            Assert.True(context.MatchElemTag(0, 0, 12, lenHolder, false));
            // The indefinite length passed on lets Decode join the segments up to their own 00 00.
            s.Decode(buffer, true, lenHolder.mValue);
            Assert.Equal("abc", s.mValue);
            var ext = new Asn1OpenExt();
            // The unknown [1] element is kept whole, its inner BOOLEAN and closing 00 00 included.
            ext.DecodeComponent(buffer);
            Assert.Equal(Hex("A1800101FF0000"), ((Asn1OpenType)ext.mValue[0]).mValue);
            var i = new Asn1Integer();
            Assert.True(context.MatchElemTag(0, 0, 2, lenHolder, false));
            i.Decode(buffer, true, lenHolder.mValue);
            Assert.Equal(5, i.mValue);
            // The context expires because the next bytes are the SEQUENCE's own end-of-contents
            // octets.
            Assert.True(context.Expired());
            s.MatchTag(buffer, Asn1Tag.EOC);
            // Matching EOC consumes the final 00 00, so every byte has been read.
            Assert.Equal(msg.Length, buffer.ByteCount);
        }

        [Fact]
        public void TruncatedOrWronglyTaggedBuffersThrow()
        {
            // The length says 2, but only one content byte follows.
            Assert.Throws<Asn1EndOfBufferException>(() => new Asn1Integer().Decode(new Asn1BerDecodeBuffer(Hex("020201")), true, 0));
            // 82 announces two length bytes, but only one is present.
            Assert.Throws<Asn1EndOfBufferException>(() => new Asn1UTF8String().Decode(new Asn1BerDecodeBuffer(Hex("0C8201")), true, 0));
            // An indefinite SEQUENCE with no closing 00 00.
            Assert.Throws<Asn1EndOfBufferException>(() => new Asn1OpenType().Decode(new Asn1BerDecodeBuffer(Hex("3080020105")), true, 0));
            // Tag 0A is not the INTEGER tag 02.
            Assert.Throws<Asn1TagMatchFailedException>(() => new Asn1Integer().Decode(new Asn1BerDecodeBuffer(Hex("0A0105")), true, 0));
            // 85 announces five length bytes, all FF, which is too large for a length.
            Assert.Throws<Asn1InvalidLengthException>(() => new Asn1OctetString().Decode(new Asn1BerDecodeBuffer(Hex("0485FFFFFFFFFF")), true, 0));
            // An element longer than what is left of its SEQUENCE.
            var buffer = new Asn1BerDecodeBuffer(Hex("3003020205"));
            var context = new Asn1BerDecodeContext(buffer, new Asn1Integer().MatchTag(buffer, Asn1Tag.SEQUENCE));
            Assert.Throws<Asn1InvalidLengthException>(() => context.MatchElemTag(0, 0, 2, new IntHolder(), false));
        }
    }
}
