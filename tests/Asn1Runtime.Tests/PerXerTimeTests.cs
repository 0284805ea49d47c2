/*
 * Checks the ASN.1 runtime's PER and XER encoders and its time types against octets and text
 * worked out by hand, mostly by encoding a value into a buffer or stream and decoding it back. PER
 * cases cover constrained integers and lengths, numeric strings and object identifiers. XER cases
 * cover nested elements, reals and generalized times. Time tests parse, normalize and format
 * UTCTime and GeneralizedTime, and expect Asn1Exception for impossible dates and bad formats.
 */
using System;
using System.IO;
using BradaZa;
using Com.Garlabex.Asn1.Runtime;
using Xunit;

namespace Asn1Runtime.Tests
{
    public class PerXerTimeTests
    {
        public PerXerTimeTests()
        {
            // The runtime key the generated protocol types hand to SetKey.
            Asn1RunTime.Instance().SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        [Fact]
        public void PerConstrainedIntegerAndLengthRoundTrip()
        {
            // Unaligned: 5 in (0..7) takes 3 bits (101), length 3 in (1..4) takes 2 bits (10).
            var enc = new Asn1PerEncodeBuffer(false);
            new Asn1Integer(5).Encode(enc, 0, 7);
            enc.EncodeLength(3, 1, 4);
            // Three bits for the integer plus two for the length give 5; MsgCopy pads to a whole
            // octet, so 10110 followed by three zero bits is 0xB0.
            Assert.Equal(5, enc.MsgBitCnt);
            Assert.Equal(new byte[] { 0xB0 }, enc.MsgCopy);

            // The constrained fields carry no length of their own, so the decoder must use the
            // same alignment and bounds as the encoder to read back 5 and 3.
            var dec = new Asn1PerDecodeBuffer(enc.MsgCopy, false);
            var value = new Asn1Integer();
            value.Decode(dec, 0, 7);
            Assert.Equal(5, value.mValue);
            Assert.Equal(3, dec.DecodeLength(1, 4));

            // Aligned unconstrained length 200: two octets 10xxxxxx xxxxxxxx (X.691 11.9.3.7).
            enc = new Asn1PerEncodeBuffer(true);
            // This single leading bit puts the length mid-octet. The first octet 0x80 is that bit
            // plus padding, so the length is realigned before 200 is written as 0x80 0xC8.
            enc.EncodeBit(true);
            enc.EncodeLength(200);
            Assert.Equal(new byte[] { 0x80, 0x80, 0xC8 }, enc.MsgCopy);
            dec = new Asn1PerDecodeBuffer(enc.MsgCopy, true);
            Assert.True(dec.DecodeBit());
            Assert.Equal(200, dec.DecodeLength());
        }

        [Fact]
        public void PerDecodePastEndIsAnError()
        {
            var dec = new Asn1PerDecodeBuffer(new byte[0], false);
            // An empty buffer lacks the three bits that the range 0..7 needs, so the decode must
            // throw.
            Assert.Throws<Asn1EndOfBufferException>(() => new Asn1Integer().Decode(dec, 0, 7));
        }

        [Fact]
        public void PerStreamUsesTheNumericAlphabet()
        {
            var ms = new MemoryStream();
            var outs = new Asn1PerOutputStream(ms, true);
            // The aligned stream writes length 4 as 0x04. Then '1', '2', ' ' and '5' index to 2,
            // 3, 0 and 6, giving 0x23 and 0x06.
            new Asn1NumericString("12 5").Encode(outs);
            outs.Flush();
            // Length 4, then 4-bit indexes into " 0123456789" (X.691 30.5.4); Flush writes them below the byte threshold.
            Assert.Equal(new byte[] { 0x04, 0x23, 0x06 }, ms.ToArray());
        }

        [Fact]
        public void XerEncodesNestedElements()
        {
            var buffer = new Asn1XerEncodeBuffer(false, 0);
            buffer.EncodeStartElement("Seq");
            // IncrLevel puts each child on its own line, indented two spaces. DecrLevel must come
            // before the end tag so that </Seq> starts its line unindented.
            buffer.IncrLevel();
            new Asn1Integer(42).Encode(buffer, "id");
            new Asn1Boolean(true).Encode(buffer, "ok", null);
            buffer.DecrLevel();
            buffer.EncodeEndElement("Seq");
            Assert.Equal("<Seq>\n  <id>42</id>\n  <ok><true/></ok>\n</Seq>", buffer.ToString());
        }

        [Fact]
        public void TimesParseAndFormat()
        {
            var utc = new Asn1UTCTime();
            // The two-digit year 99 reads as 1999, and the missing seconds are written as 00 while
            // the +0100 offset is kept.
            utc.ParseString("9912312359+0100");
            Assert.Equal(1999, utc.Year);
            Assert.Equal("991231235900+0100", utc.mValue);
            utc.SetTime(new DateTime(2024, 1, 2, 3, 4, 5));
            Assert.Equal("240102030405Z", utc.mValue);

            // 2024 is a leap year, so 29 February parses. XER writes the time with dashes, colons
            // and a T, and keeps the .5 fraction.
            var gen = new Asn1GeneralizedTime("20240229103000.5Z");
            Assert.Equal(2024, gen.Year);
            var buffer = new Asn1XerEncodeBuffer(true, 0);
            gen.Encode(buffer, "t", null);
            Assert.Equal("<t>2024-02-29T10:30:00.5Z</t>", buffer.ToString());
        }

        [Fact]
        public void PerOidWithLargeFirstArcsCountsAllItsOctets()
        {
            // 2.100.3: the first arcs merge to 180, two octets 81 34, then 03; length 3.
            var enc = new Asn1PerEncodeBuffer(true);
            // 2*40+100 = 180 is above 127, so it takes the base-128 octets 0x81 0x34. With the
            // final 0x03 that makes 3 content octets.
            new Asn1ObjectIdentifier(new[] { 2, 100, 3 }).Encode(enc);
            Assert.Equal(new byte[] { 0x03, 0x81, 0x34, 0x03 }, enc.MsgCopy);
            // 1.2.0: a zero arc is one octet too.
            enc = new Asn1PerEncodeBuffer(true);
            // 1*40+2 = 42 is 0x2A, and arc 0 still takes the octet 0x00, so the length is 2.
            new Asn1ObjectIdentifier(new[] { 1, 2, 0 }).Encode(enc);
            Assert.Equal(new byte[] { 0x02, 0x2A, 0x00 }, enc.MsgCopy);
        }

        [Fact]
        public void UtcTimeFromThe1960sReadsBackInTheSameCentury()
        {
            var utc = new Asn1UTCTime();
            // Only the digits 60 are stored, and parsing must map them back to 1960, not 2060.
            utc.SetTime(new DateTime(1960, 5, 6, 7, 8, 9));
            var back = new Asn1UTCTime();
            back.ParseString(utc.mValue);
            Assert.Equal(1960, back.Year);
        }

        [Fact]
        public void XerRealUsesAPeriodInAnyCulture()
        {
            var saved = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                // German formats decimals with a comma, so the expected period shows
                // culture-invariant output: 180.26 becomes mantissa 1.8026 with exponent 2.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                Assert.Equal("1.8026E2", Asn1XerUtil.NormalizedRealValueToString(180.26, true));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saved;
            }
        }

        [Fact]
        public void BadTimeStringsAreRejected()
        {
            // 2023 has no 29 February, so the day check fails with this exact message.
            var e = Assert.Throws<Asn1Exception>(() => new Asn1GeneralizedTime().ParseString("20230229120000Z"));
            Assert.Equal("Invalid day value: 29", e.Message);
            // The default instance above accepted a +0100 offset. Built with true, it refuses this
            // offset form.
            Assert.Throws<Asn1Exception>(() => new Asn1UTCTime(true).ParseString("991231235959+0100"));
            Assert.Throws<Asn1Exception>(() => new Asn1UTCTime().ParseString("99123123x9Z"));
        }
    }
}
