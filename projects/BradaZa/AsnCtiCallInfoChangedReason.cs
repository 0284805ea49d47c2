/*
 * Wraps a BER ENUMERATED value giving the reason a call's information changed, with named
 * constants for the codes 0 to 16. The base enumerated type handles decoding and stores the value.
 * This class adds its own tagging on encode and maps the stored number to its constant name for
 * display.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCtiCallInfoChangedReason : Asn1Enumerated
	{

        /// <summary>
        /// The codes run consecutively from 0, and ToString relies on these exact numbers, so a new
        /// reason needs a fresh number and a matching case.
        /// </summary>
        public const int reasonCallOffering = 0;
        public const int reasonCallDialing = 1;
        public const int reasonCallRingback = 2;
        public const int reasonCallConnected = 3;
        public const int reasonCallConferenced = 4;
        public const int reasonCallHold = 5;
        public const int reasonRemotePartyChanged = 6;
        public const int reasonRemoteContactChanged = 7;
        public const int reasonProjectOrPrivateChanged = 8;
        public const int reasonCallMemoChanged = 9;
        public const int reasonCallBusy = 10;
        public const int reasonCallDisconnect = 11;
        public const int reasonCallDestroyed = 12;
        public const int reasonHoldContactChanged = 13;
        public const int reasonOther = 14;
        public const int reasonCallDataChanged = 15;
        public const int reasonConnectionToPhoneDestroyed = 16;

	    public AsnCtiCallInfoChangedReason() {
	        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	    }
	    /// <summary>
	    /// The value is not checked against the defined codes; an out-of-range number is stored as
	    /// given and shows as UNDEFINED.
	    /// </summary>
	    public AsnCtiCallInfoChangedReason(int value_) : base(value_) {
	        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	    }

	    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	    {
	        // Tag matching and reading the number are left entirely to the base class.
	        base.Decode(buffer, explicitTagging, implicitLength);
	    }


	    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	    {
	        // Only the content is written first, untagged, because the buffer fills from its end
	        // and the tag and length must come before the content in the output.
	        int totalLen = base.Encode(buffer, false);

	        if (explicitTagging)
	        {
	            // _TAG is the tag held by the base type, written with the content length only when
	            // explicit tagging is asked for.
	            totalLen += buffer.EncodeTagAndLength(_TAG, totalLen);
	        }
	        return totalLen;
        }

	    
	    public override String ToString()
	    {
		    // mValue is the stored number; for example 3 yields "reasonCallConnected", while 17
		    // falls to the default.
		    switch (mValue)
		    {
            	case (reasonCallOffering) : return "reasonCallOffering";
            	case (reasonCallDialing) : return "reasonCallDialing";
            	case (reasonCallRingback) : return "reasonCallRingback";
            	case (reasonCallConnected) : return "reasonCallConnected";
            	case (reasonCallConferenced) : return "reasonCallConferenced";
            	case (reasonCallHold) : return "reasonCallHold";
            	case (reasonRemotePartyChanged) : return "reasonRemotePartyChanged";
            	case (reasonRemoteContactChanged) : return "reasonRemoteContactChanged";
            	case (reasonProjectOrPrivateChanged) : return "reasonProjectOrPrivateChanged";
            	case (reasonCallMemoChanged) : return "reasonCallMemoChanged";
            	case (reasonCallBusy) : return "reasonCallBusy";
            	case (reasonCallDisconnect) : return "reasonCallDisconnect";
            	case (reasonCallDestroyed) : return "reasonCallDestroyed";
            	case (reasonHoldContactChanged) : return "reasonHoldContactChanged";
            	case (reasonOther) : return "reasonOther";
            	case (reasonCallDataChanged) : return "reasonCallDataChanged";
            	case (reasonConnectionToPhoneDestroyed) : return "reasonConnectionToPhoneDestroyed";
                default :
                    return "UNDEFINED";
		    }
	    }

	    public override void Print(System.IO.TextWriter _out, String _varName, int _level)
	    {
	        Indent(_out, _level);
	        // Writes one indented line such as "reason = reasonCallHold" for a value of 5.
	        _out.WriteLine(_varName + " = " + ToString());
	    }
	}
}
