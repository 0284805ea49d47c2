/*
 * Converts one configuration record to and from BER as an extensible ASN.1 SEQUENCE. The record
 * holds eleven required components (integers, UTF-8 strings and a string-pair list), an optional
 * home-server string under context tag [0], and any unknown trailing extension components. Decode
 * first clears every field through Init, then reads the components in declared order. Encode
 * writes them last to first and adds up their byte counts, which fits a buffer that grows toward
 * its front. Print dumps whatever fields are set as an indented tree.
 */
using System;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	/// Each public field holds one sequence component and stays null until a constructor or Decode
	/// sets it; callers may also assign the fields directly before encoding.
	/// </summary>
	public class AsnMgmtTapiLineConfiguration:Asn1Type {
	
	    /// <summary>
	    /// The eleven fields from here through iSignalCallsOnAddress are required: Decode throws if
	    /// any is missing, and Encode calls each one without a null check, so all must be set
	    /// before encoding.
	    /// </summary>
	    public Asn1Integer iEnabled;
	    public Asn1Integer iJournal;
	    public Asn1Integer iDummyWirelessPhone;
	    public Asn1Integer iUseAutomaticPhoneNumber;
	    public Asn1UTF8String u8sManualPhoneNumber;
	    public Asn1Integer iUseTapiLineName;
	    public Asn1UTF8String u8sLocationID;
	    public Asn1Integer iPrivatePhone;
	    public Asn1Integer iTrunk;
	    public AsnStringPairList customProps;
	    public Asn1Integer iSignalCallsOnAddress;
	    /// <summary>
	    /// Optional component sent under context-specific tag [0]; null means absent, and Encode
	    /// then writes nothing for it.
	    /// </summary>
	    public Asn1UTF8String u8sHomeServer;
	    /// <summary>
	    /// Collects every unknown component found after the known ones during Decode and writes
	    /// them back first in Encode; null when there were none.
	    /// </summary>
	    public Asn1OpenExt extElem1;
	
	    /// <summary>
	    /// Leaves every component null, the usual starting point before Decode fills the object;
	    /// like every constructor here, it calls SetKey with the same key value.
	    /// </summary>
	    public AsnMgmtTapiLineConfiguration ()
	    { SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey); }
	    /// <summary>
	    /// Stores the given runtime objects by reference without wrapping them, including the
	    /// optional home server.
	    /// </summary>
	    public AsnMgmtTapiLineConfiguration (Asn1Integer iEnabled_, Asn1Integer iJournal_, Asn1Integer iDummyWirelessPhone_, Asn1Integer iUseAutomaticPhoneNumber_, Asn1UTF8String u8sManualPhoneNumber_, Asn1Integer iUseTapiLineName_, Asn1UTF8String u8sLocationID_, Asn1Integer iPrivatePhone_, Asn1Integer iTrunk_, AsnStringPairList customProps_, Asn1Integer iSignalCallsOnAddress_, Asn1UTF8String u8sHomeServer_)
	    {
	        iEnabled = iEnabled_;
	        iJournal = iJournal_;
	        iDummyWirelessPhone = iDummyWirelessPhone_;
	        iUseAutomaticPhoneNumber = iUseAutomaticPhoneNumber_;
	        u8sManualPhoneNumber = u8sManualPhoneNumber_;
	        iUseTapiLineName = iUseTapiLineName_;
	        u8sLocationID = u8sLocationID_;
	        iPrivatePhone = iPrivatePhone_;
	        iTrunk = iTrunk_;
	        this.customProps = customProps_;
	        iSignalCallsOnAddress = iSignalCallsOnAddress_;
	        this.u8sHomeServer = u8sHomeServer_;
	        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	    }
	    /// <summary>
	    /// Same as the previous overload but without the home server, which stays null, so Encode
	    /// omits it.
	    /// </summary>
	    public AsnMgmtTapiLineConfiguration (Asn1Integer iEnabled_, Asn1Integer iJournal_, Asn1Integer iDummyWirelessPhone_, Asn1Integer iUseAutomaticPhoneNumber_, Asn1UTF8String u8sManualPhoneNumber_, Asn1Integer iUseTapiLineName_, Asn1UTF8String u8sLocationID_, Asn1Integer iPrivatePhone_, Asn1Integer iTrunk_, AsnStringPairList customProps_, Asn1Integer iSignalCallsOnAddress_)
	    {
	        iEnabled = iEnabled_;
	        iJournal = iJournal_;
	        iDummyWirelessPhone = iDummyWirelessPhone_;
	        iUseAutomaticPhoneNumber = iUseAutomaticPhoneNumber_;
	        u8sManualPhoneNumber = u8sManualPhoneNumber_;
	        iUseTapiLineName = iUseTapiLineName_;
	        u8sLocationID = u8sLocationID_;
	        iPrivatePhone = iPrivatePhone_;
	        iTrunk = iTrunk_;
	        this.customProps = customProps_;
	        iSignalCallsOnAddress = iSignalCallsOnAddress_;
	        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	    }
			/// <summary>
			/// Wraps each long and string in a new runtime object; customProps is already a runtime
			/// list and is stored as given.
			/// </summary>
			public AsnMgmtTapiLineConfiguration (long iEnabled_, long iJournal_, long iDummyWirelessPhone_, long iUseAutomaticPhoneNumber_, string u8sManualPhoneNumber_, long iUseTapiLineName_, string u8sLocationID_, long iPrivatePhone_, long iTrunk_, AsnStringPairList customProps_, long iSignalCallsOnAddress_, string u8sHomeServer_)
			{
				this.iEnabled = new Asn1Integer (iEnabled_);
				this.iJournal = new Asn1Integer (iJournal_);
				this.iDummyWirelessPhone = new Asn1Integer (iDummyWirelessPhone_);
				this.iUseAutomaticPhoneNumber = new Asn1Integer (iUseAutomaticPhoneNumber_);
				this.u8sManualPhoneNumber = new Asn1UTF8String (u8sManualPhoneNumber_);
				this.iUseTapiLineName = new Asn1Integer (iUseTapiLineName_);
				this.u8sLocationID = new Asn1UTF8String (u8sLocationID_);
				this.iPrivatePhone = new Asn1Integer (iPrivatePhone_);
				this.iTrunk = new Asn1Integer (iTrunk_);
				this.customProps = customProps_;
				this.iSignalCallsOnAddress = new Asn1Integer (iSignalCallsOnAddress_);
				this.u8sHomeServer = new Asn1UTF8String (u8sHomeServer_);
				SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
			}

			/// <summary>
			/// Primitive overload without the home server; u8sHomeServer stays null and the encoded
			/// sequence carries no [0] component.
			/// </summary>
			public AsnMgmtTapiLineConfiguration (long iEnabled_, long iJournal_, long iDummyWirelessPhone_, long iUseAutomaticPhoneNumber_, string u8sManualPhoneNumber_, long iUseTapiLineName_, string u8sLocationID_, long iPrivatePhone_, long iTrunk_, AsnStringPairList customProps_, long iSignalCallsOnAddress_)
			{
				this.iEnabled = new Asn1Integer (iEnabled_);
				this.iJournal = new Asn1Integer (iJournal_);
				this.iDummyWirelessPhone = new Asn1Integer (iDummyWirelessPhone_);
				this.iUseAutomaticPhoneNumber = new Asn1Integer (iUseAutomaticPhoneNumber_);
				this.u8sManualPhoneNumber = new Asn1UTF8String (u8sManualPhoneNumber_);
				this.iUseTapiLineName = new Asn1Integer (iUseTapiLineName_);
				this.u8sLocationID = new Asn1UTF8String (u8sLocationID_);
				this.iPrivatePhone = new Asn1Integer (iPrivatePhone_);
				this.iTrunk = new Asn1Integer (iTrunk_);
				this.customProps = customProps_;
				this.iSignalCallsOnAddress = new Asn1Integer (iSignalCallsOnAddress_);
				SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
			}
	
	    /// <summary>
	    /// Resets every component to null, the extension holder included.
	    /// </summary>
	    public void Init ()
	    {
	        iEnabled = null;
	        iJournal = null;
	        iDummyWirelessPhone = null;
	        iUseAutomaticPhoneNumber = null;
	        u8sManualPhoneNumber = null;
	        iUseTapiLineName = null;
	        u8sLocationID = null;
	        iPrivatePhone = null;
	        iTrunk = null;
	        customProps = null;
	        iSignalCallsOnAddress = null;
	        u8sHomeServer = null;
	        extElem1 = null;
	    }
	
	    /// <summary>
	    /// Reads the components strictly in declared order; a missing required component throws
	    /// Asn1MissingRequiredException, and an unknown tag in a known position throws
	    /// Asn1SeqOrderException.
	    /// </summary>
	    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        /* Start Closed Sequence */
        int tlen = (explicitTagging) ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        // Clearing first means a value from an earlier decode cannot survive; for example,
        // re-decoding a message with no [0] component leaves u8sHomeServer null instead of its old
        // value.
        Init ();
        
        Asn1BerDecodeContext seqContex = new Asn1BerDecodeContext (buffer, tlen);
        IntHolder llen = new IntHolder ();
        
        // The tag triple is class, form and number: (0, 0, 2) is the universal primitive INTEGER
        // tag, so only an integer can fill this slot.
        if (seqContex.MatchElemTag (0, 0, 2, llen, false))
        {
            iEnabled = new Asn1Integer ();
            iEnabled.Decode (buffer, true, llen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);
        
        if (seqContex.MatchElemTag (0, 0, 2, llen, false))
        {
            iJournal = new Asn1Integer ();
            iJournal.Decode (buffer, true, llen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);
        
        if (seqContex.MatchElemTag (0, 0, 2, llen, false))
        {
            iDummyWirelessPhone = new Asn1Integer ();
            iDummyWirelessPhone.Decode (buffer, true, llen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);
        
        if (seqContex.MatchElemTag (0, 0, 2, llen, false))
        {
            iUseAutomaticPhoneNumber = new Asn1Integer ();
            iUseAutomaticPhoneNumber.Decode (buffer, true, llen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);
        
        // Universal tag 12 is UTF8String.
        if (seqContex.MatchElemTag (0, 0, 12, llen, false))
        {
            u8sManualPhoneNumber = new Asn1UTF8String ();
            u8sManualPhoneNumber.Decode (buffer, true, llen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);
        
        if (seqContex.MatchElemTag (0, 0, 2, llen, false))
        {
            iUseTapiLineName = new Asn1Integer ();
            iUseTapiLineName.Decode (buffer, true, llen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);
        
        if (seqContex.MatchElemTag (0, 0, 12, llen, false))
        {
            u8sLocationID = new Asn1UTF8String ();
            u8sLocationID.Decode (buffer, true, llen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);
        
        if (seqContex.MatchElemTag (0, 0, 2, llen, false))
        {
            iPrivatePhone = new Asn1Integer ();
            iPrivatePhone.Decode (buffer, true, llen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);
        
        if (seqContex.MatchElemTag (0, 0, 2, llen, false))
        {
            iTrunk = new Asn1Integer ();
            iTrunk.Decode (buffer, true, llen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);
        
        // (0, 32, 16) is a universal constructed SEQUENCE, the form the string-pair list is
        // encoded in.
        if (seqContex.MatchElemTag (0, 32, 16, llen, false))
        {
            customProps = new AsnStringPairList ();
            customProps.Decode (buffer, true, llen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);
        
        if (seqContex.MatchElemTag (0, 0, 2, llen, false))
        {
            iSignalCallsOnAddress = new Asn1Integer ();
            iSignalCallsOnAddress.Decode (buffer, true, llen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);
        // Optional context tag [0]: when it is absent, nothing is thrown and the field stays null
        // from Init. It is decoded with explicitTagging false because the [0] tag replaces the
        // string's own UTF8String tag.
        if (seqContex.MatchElemTag (128, 0, 0, llen, true))
        {
            u8sHomeServer = new Asn1UTF8String ();
            u8sHomeServer.Decode (buffer, false, llen.mValue);
        }
        
        // Bytes left inside the sequence after the known components are treated as extension
        // additions.
        if (!seqContex.Expired())
        {
            Asn1Tag tag;
            tag = buffer.PeekTag ();
            // A known root tag at this point means the components arrived out of order, not as an
            // extension, so decoding stops with an order error.
            if (tag.Equals (0, 0, 2) || tag.Equals (0, 0, 12) || tag.Equals (0, 32, 16) || tag.Equals (128, 0, 0))
            {
                throw new Asn1SeqOrderException ();
            }
            extElem1 = new Asn1OpenExt ();
            // Every remaining component is gathered into the single open-extension holder until
            // the sequence length is used up.
            while (!seqContex.Expired())
            {
                extElem1.DecodeComponent (buffer);
            }
        }
        else
            extElem1 = null;
        // When tlen equals -9999 under explicit tagging, the sequence must be closed by an
        // end-of-contents tag, which is matched here.
        if (explicitTagging && tlen == -9999)
        {
            MatchTag (buffer, Asn1Tag.EOC);
        }} /* End Closed Sequence */
    
	    /// <summary>
	    /// Returns the total bytes written. The components go in reverse of the decode order, so
	    /// the finished bytes read in declared order.
	    /// </summary>
	    public override int Encode (Asn1BerEncodeBuffer buffer, bool
	    explicitTagging)
    {
        int sum = 0;
        int llen;
        // The extension is written first because it is the last thing in the sequence.
        if (extElem1 != null) // extension element
        {
            llen = extElem1.Encode (buffer, false);
            sum += llen;
        }

        // Encode(false) returns only the content length, so the [0] tag and length are added after
        // it; for the string "ab" that is 2 content bytes plus 2 header bytes, 4 in all.
        if (u8sHomeServer != null)
        {
            llen = u8sHomeServer.Encode (buffer, false);
            sum += llen;
            sum += buffer.EncodeTagAndLength (128, 0, 0, llen);
        }

        // The required components carry their own universal tags (explicit true); for example, an
        // integer with value 1 adds 3 bytes: tag, length and one content byte.
        llen = iSignalCallsOnAddress.Encode (buffer, true);
        sum += llen;
        llen = customProps.Encode (buffer, true);
        sum += llen;
        llen = iTrunk.Encode (buffer, true);
        sum += llen;
        llen = iPrivatePhone.Encode (buffer, true);
        sum += llen;
        llen = u8sLocationID.Encode (buffer, true);
        sum += llen;
        llen = iUseTapiLineName.Encode (buffer, true);
        sum += llen;
        llen = u8sManualPhoneNumber.Encode (buffer, true);
        sum += llen;
        llen = iUseAutomaticPhoneNumber.Encode (buffer, true);
        sum += llen;
        llen = iDummyWirelessPhone.Encode (buffer, true);
        sum += llen;
        llen = iJournal.Encode (buffer, true);
        sum += llen;
        llen = iEnabled.Encode (buffer, true);
        sum += llen;
        // The outer SEQUENCE header is prefixed only when explicit tagging is asked for, with sum
        // covering all component bytes written above; without it, the caller supplies any tag.
        if (explicitTagging)
        {
            /* Write Tag & Length */
            sum += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, sum);
        }

        return sum;
	    
    }

    
	    /// <summary>
	    /// Writes a brace-delimited block named _varName, with each non-null component one
	    /// indentation level deeper, in the same order as Decode.
	    /// </summary>
	    public override void Print (System.IO.TextWriter _out, System.String _varName, int _level)
	    {
	        Indent (_out, _level); _out.WriteLine (_varName + " {");
	        if (iEnabled != null) iEnabled.Print (_out, "iEnabled", _level+1);
	        if (iJournal != null) iJournal.Print (_out, "iJournal", _level+1);
	        if (iDummyWirelessPhone != null) iDummyWirelessPhone.Print (_out, "iDummyWirelessPhone", _level+1);
	        if (iUseAutomaticPhoneNumber != null) iUseAutomaticPhoneNumber.Print (_out, "iUseAutomaticPhoneNumber", _level+1);
	        if (u8sManualPhoneNumber != null) u8sManualPhoneNumber.Print (_out, "u8sManualPhoneNumber", _level+1);
	        if (iUseTapiLineName != null) iUseTapiLineName.Print (_out, "iUseTapiLineName", _level+1);
	        if (u8sLocationID != null) u8sLocationID.Print (_out, "u8sLocationID", _level+1);
	        if (iPrivatePhone != null) iPrivatePhone.Print (_out, "iPrivatePhone", _level+1);
	        if (iTrunk != null) iTrunk.Print (_out, "iTrunk", _level+1);
	        if (customProps != null) customProps.Print (_out, "customProps", _level+1);
	        if (iSignalCallsOnAddress != null) iSignalCallsOnAddress.Print (_out, "iSignalCallsOnAddress", _level+1);
	        if (u8sHomeServer != null) u8sHomeServer.Print (_out, "u8sHomeServer", _level+1);
	        // The extension is printed only when Decode found trailing components or a caller set
	        // it.
	        if (extElem1 != null) extElem1.Print (_out, "extElem1", _level+1);
	        Indent (_out, _level); _out.WriteLine ("}");
	    }
	
	} // AsnMgmtTapiLineConfiguration
}
