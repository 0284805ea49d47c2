/*
 * Checks that protocol types survive BER encoding and decoding, and that damaged input fails. A
 * logon argument carries a choice, optional parameters of both integer and string kind, and
 * non-ASCII text. It is encoded through a shared helper, decoded into a fresh instance and
 * compared field by field; a string list argument is round-tripped the same way. The second test
 * decodes a truncated copy and a retagged copy and expects Asn1Exception from both.
 */
using System;
using BradaZa;
using Com.Garlabex.Asn1.Runtime;
using Xunit;

public class BerRoundTripTests
{
    // Built the way the chat bot connector's Login() builds it.
    static AsnLogonArgument Logon()
    {
        var args = new AsnLogonArgument();
        args.authentication = new AsnAuthenticationChoice();
        // The non-ASCII characters in the name, note and password check that UTF-8 strings keep
        // every character through encoding and decoding.
        args.u8sClientComputerName = new Asn1UTF8String("host-ü");
        args.iAttachToContact = new Asn1Integer(1L);
        args.iVersion = new Asn1Integer(70L);
        args.u8sVersion = new Asn1UTF8String("8.0.0.0");
        var intValue = new AsnOptionalParam_value_();
        intValue.Set_integerdata(new Asn1Integer(1L));
        var strValue = new AsnOptionalParam_value_();
        strValue.Set_stringdata(new Asn1UTF8String("Grüße"));
        // The order matters, because the test reads the parameters back by index, with the integer
        // first.
        args.optionalParams = new AsnOptionalParameters(new[] { new AsnOptionalParam("CtiClientAppID", intValue), new AsnOptionalParam("Note", strValue) });
        args.authentication.Set_simple(new AsnAuthenticationSimple("user@example", "pässword"));
        return args;
    }

    static byte[] Encode(Asn1Type value)
    {
        var buffer = new Asn1BerEncodeBuffer();
        value.Encode(buffer, true);
        return buffer.MsgCopy;
    }

    [Fact]
    public void LogonArgumentAndStringListSurviveBerRoundTrip()
    {
        var decoded = new AsnLogonArgument();
        decoded.Decode(new Asn1BerDecodeBuffer(Encode(Logon())));

        Assert.Equal(70L, decoded.iVersion.mValue);
        Assert.Equal("8.0.0.0", decoded.u8sVersion.mValue);
        Assert.Equal(1L, decoded.iAttachToContact.mValue);
        Assert.Equal("host-ü", decoded.u8sClientComputerName.mValue);
        Assert.Equal(AsnAuthenticationChoice._SIMPLE, decoded.authentication.ChoiceID);
        var simple = (AsnAuthenticationSimple)decoded.authentication.GetElement();
        Assert.Equal("user@example", simple.u8sClientUsername.mValue);
        Assert.Equal("pässword", simple.u8sClientUserPassword.mValue);
        var p = decoded.optionalParams.elements;
        Assert.Equal(2, p.Length);
        Assert.Equal("CtiClientAppID", p[0].key.mValue);
        Assert.Equal(1L, ((Asn1Integer)p[0].value_.GetElement()).mValue);
        Assert.Equal("Grüße", ((Asn1UTF8String)p[1].value_.GetElement()).mValue);

        var list = new AsnUnsubscribePresenceArgument(new UTF8StringList(new[] { new Asn1UTF8String("sip:a@x"), new Asn1UTF8String("sip:b@x") }));
        var listDecoded = new AsnUnsubscribePresenceArgument();
        listDecoded.Decode(new Asn1BerDecodeBuffer(Encode(list)));
        Assert.Equal(new[] { "sip:a@x", "sip:b@x" }, Array.ConvertAll(listDecoded.seqContactIDs.elements, e => e.mValue));
    }

    [Fact]
    public void TruncatedOrWronglyTaggedBufferThrowsAsn1Exception()
    {
        byte[] bytes = Encode(Logon());
        // Array.Resize gives truncated a new, shorter array, so bytes keeps its full length and
        // can be retagged below.
        byte[] truncated = bytes;
        Array.Resize(ref truncated, bytes.Length - 5);
        Assert.ThrowsAny<Asn1Exception>(() => new AsnLogonArgument().Decode(new Asn1BerDecodeBuffer(truncated)));
        bytes[0] = 0x31; // SET instead of SEQUENCE
        // The length octets are untouched and only the outer tag differs, so this decode fails on
        // the tag alone.
        Assert.ThrowsAny<Asn1Exception>(() => new AsnLogonArgument().Decode(new Asn1BerDecodeBuffer(bytes)));
    }
}
