/*
 * Models one log event as a BER-encoded ASN.1 SEQUENCE of five required fields (connection
 * identifier, event time, severity, section, error text) followed by optional extension data.
 * Decode reads the fields strictly in that order, throws on a missing one or a root-type tag after
 * the last, and keeps anything else in extElem1. Encode writes them back to front so they land in
 * order behind the SEQUENCE header, and Print dumps them as indented text. All three share the
 * public fields, which Decode first clears through Init.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnCERLogEvent : Asn1Type
{

    /// <summary>
    /// Leaves every field null, so Decode or the caller must fill all five before Encode, which
    /// dereferences each of them.
    /// </summary>
    public AsnCERLogEvent ()
    {
        SetKey( _UC_Server_Access_Protocol_CERValues._rtkey );
    }

    public AsnCERLogEvent
    (
        // parameters to initialize each field in structure
         Asn1UTF8String u8sConnectionIdentifier_
,		 AsnSystemTime utcEventTime_
,		 Asn1Integer iSeverity_
,		 Asn1UTF8String u8sSection_
,		 Asn1UTF8String u8sErrorText_
    )
    {
        u8sConnectionIdentifier = u8sConnectionIdentifier_;
        utcEventTime = utcEventTime_;
        iSeverity = iSeverity_;
        u8sSection = u8sSection_;
        u8sErrorText = u8sErrorText_;
        SetKey( _UC_Server_Access_Protocol_CERValues._rtkey );
    }
    
    public AsnCERLogEvent
    (
        // parameters to initialize each field in structure
         string u8sConnectionIdentifier_
,		 double utcEventTime_
,		 long iSeverity_
,		 string u8sSection_
,		 string u8sErrorText_
    )
    {
        u8sConnectionIdentifier = new Asn1UTF8String(u8sConnectionIdentifier_);
        // The double becomes an AsnSystemTime, the field Decode expects under universal tag 9,
        // which ASN.1 assigns to REAL.
        utcEventTime = new AsnSystemTime(utcEventTime_);
        iSeverity = new Asn1Integer(iSeverity_);
        u8sSection = new Asn1UTF8String(u8sSection_);
        u8sErrorText = new Asn1UTF8String(u8sErrorText_);
        SetKey( _UC_Server_Access_Protocol_CERValues._rtkey );
    }




    public Asn1UTF8String u8sConnectionIdentifier;
    public AsnSystemTime utcEventTime;
    public Asn1Integer iSeverity;
    public Asn1UTF8String u8sSection;
    public Asn1UTF8String u8sErrorText;
    public Asn1OpenExt extElem1; // field for storing unrecognized 

    public void
    Init()
    {
            u8sConnectionIdentifier = null;
            utcEventTime = null;
            iSeverity = null;
            u8sSection = null;
            u8sErrorText = null;
            extElem1 = null; // extensions & set flag to false
    }


    // Decode method
    public
    override
    void
    Decode
    (
        Asn1BerDecodeBuffer buffer,
        bool explicitTagging,
        int implicitLength
    )
    {
            // With explicit tagging the SEQUENCE tag is matched here and its length returned;
            // otherwise the length comes in through implicitLength.
            int expLen = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init ();

			// The context limits field matching to expLen content bytes, so Expired reports when
			// this sequence is used up.
			Asn1BerDecodeContext sContext = new Asn1BerDecodeContext (buffer, expLen);
			IntHolder elmtLen = new IntHolder ();

			// field: u8sConnectionIdentifier
			if (sContext.MatchElemTag (0,0,12,elmtLen,false)){
				// Universal tag 12 is UTF8String; fields are matched by position, so a missing or
				// reordered field throws Asn1MissingRequiredException.
				u8sConnectionIdentifier = new Asn1UTF8String ();
				u8sConnectionIdentifier.Decode (buffer, true, elmtLen.mValue);
				}
			else throw new Asn1MissingRequiredException (buffer);

			// field: utcEventTime
			if (sContext.MatchElemTag (0,0,9,elmtLen,false)){
				utcEventTime = new AsnSystemTime ();
				utcEventTime.Decode (buffer, true, elmtLen.mValue);
				}
			else throw new Asn1MissingRequiredException (buffer);

			// field: iSeverity
			if (sContext.MatchElemTag (0,0,2,elmtLen,false)){
				iSeverity = new Asn1Integer ();
				iSeverity.Decode (buffer, true, elmtLen.mValue);
				}
			else throw new Asn1MissingRequiredException (buffer);

			// field: u8sSection
			if (sContext.MatchElemTag (0,0,12,elmtLen,false)){
				u8sSection = new Asn1UTF8String ();
				u8sSection.Decode (buffer, true, elmtLen.mValue);
				}
			else throw new Asn1MissingRequiredException (buffer);

			// field: u8sErrorText
			if (sContext.MatchElemTag (0,0,12,elmtLen,false)){
				u8sErrorText = new Asn1UTF8String ();
				u8sErrorText.Decode (buffer, true, elmtLen.mValue);
				}
			else throw new Asn1MissingRequiredException (buffer);


			if (!sContext.Expired())
			{
				Asn1Tag tag = buffer.PeekTag ();
				// A further UTF8String, REAL or INTEGER tag after the root fields counts as
				// misordered data, so a sixth UTF8String throws rather than becoming an extension.
				if (
					tag.Equals(0,0,12) || 
					tag.Equals(0,0,9) || 
					tag.Equals(0,0,2) || 
				    false)
					{
					throw new Asn1SeqOrderException ();
					}

				// reached end of root sequence so set extension flag
				extElem1 = new Asn1OpenExt();
				while (!sContext.Expired())
				{
					extElem1.DecodeComponent (buffer);
				}
			}
			else extElem1 = null;

            // An indefinite-length sequence ends with an end-of-contents marker, which is consumed
            // so the outer decoder resumes after it.
            if (explicitTagging && expLen == BerConstants.INDEFINITE)
                MatchTag (buffer, Asn1Tag.EOC);
    }

    // Encode method
    public
    override
    int
    Encode
    (
        Asn1BerEncodeBuffer buffer,
        bool explicitTagging
    )
    {
        int totalEncodedLen = 0;
        int encodedLen;
        // Components are written last to first, extension data without an added tag, so they end
        // up in declaration order ahead of the header written afterwards.
        if (extElem1 != null)
        {
            encodedLen = extElem1.Encode(buffer, false);
            totalEncodedLen += encodedLen;
        }
        encodedLen = u8sErrorText.Encode(buffer, true);
        totalEncodedLen += encodedLen;
        encodedLen = u8sSection.Encode(buffer, true);
        totalEncodedLen += encodedLen;
        encodedLen = iSeverity.Encode(buffer, true);
        totalEncodedLen += encodedLen;
        encodedLen = utcEventTime.Encode(buffer, true);
        totalEncodedLen += encodedLen;
        encodedLen = u8sConnectionIdentifier.Encode(buffer, true);
        totalEncodedLen += encodedLen;


        // The header covers all content bytes: 40 content bytes gain a tag byte and a one-byte
        // short-form BER length, so 42 is returned.
        if (explicitTagging)
        {
            totalEncodedLen
                += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, 
					totalEncodedLen);
        }
        return totalEncodedLen;
    }

    // Print method
    public
    override
    void
    Print (TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        if (u8sConnectionIdentifier != null)
			u8sConnectionIdentifier.Print (_out,"u8sConnectionIdentifier", _level+1);
        if (utcEventTime != null)
			utcEventTime.Print (_out,"utcEventTime", _level+1);
        if (iSeverity != null)
			iSeverity.Print (_out,"iSeverity", _level+1);
        if (u8sSection != null)
			u8sSection.Print (_out,"u8sSection", _level+1);
        if (u8sErrorText != null)
			u8sErrorText.Print (_out,"u8sErrorText", _level+1);
        if (extElem1 != null)
			extElem1.Print (_out, "extElem1", _level+1);
        Indent (_out, _level);
        _out.WriteLine ("}");
    } // end of Print
}

}
