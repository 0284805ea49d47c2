/*
 * Wraps a BER ENUMERATED value whose named constants are the powers of two from 1 to 8192, one per
 * journal update flag. Decode leaves everything to the base enumerated type. Encode writes the
 * bare value and then adds this type's own tag and length only when explicit tagging is asked for.
 * ToString maps the stored value to its constant's name, and Print writes that name on a single
 * indented line.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

		using Asn1BerDecodeBuffer = Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer;
		using Asn1BerEncodeBuffer = Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer;
		using Asn1Enumerated = Com.Garlabex.Asn1.Runtime.Asn1Enumerated;
		using Asn1Exception = Com.Garlabex.Asn1.Runtime.Asn1Exception;
		using Asn1PerDecodeBuffer = Com.Garlabex.Asn1.Runtime.Asn1PerDecodeBuffer;
		using Asn1PerEncodeBuffer = Com.Garlabex.Asn1.Runtime.Asn1PerEncodeBuffer;

    public class AsnUpdateJournalUpdateFlags : Asn1Enumerated
    {

	    /// <summary>
	    /// Each constant is a distinct power of two, from 1 shl 0 up to 1 shl 13, so each one has
	    /// exactly one bit set.
	    /// </summary>
	    public const int eUpdateFlagRead = 1;
	    public const int eUpdateFlagContact = 2;
	    public const int eUpdateFlagProject = 4;
	    public const int eUpdateFlagMemo = 8;
	    public const int eUpdateFlagSubject = 16;
	    public const int eUpdateFlagAcceptor = 32;
	    public const int eUpdateFlagPhoneNumber = 64;
	    public const int eUpdateFlagTrackerLastCall = 128;
	    public const int eUpdateFlagNoStatistic = 256;
	    public const int eUpdateFlagCallType = 512;
	    public const int eUpdateFlagLabel = 1024;
	    public const int eUpdateFlagDeleted = 2048;
	    public const int eUpdateFlagTrackerCallFlow = 4096;
	    public const int eUpdateFlagContactName = 8192;

		/* constructors */

		public AsnUpdateJournalUpdateFlags() {
			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		/// <summary>
		/// Passes the integer to the base constructor without comparing it to the named constants.
		/// </summary>
		public AsnUpdateJournalUpdateFlags(int value_) : 
		base(value_) {
			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}
		
		/// <summary>
		/// Adds nothing to base decoding; ToString and Print later read the resulting mValue.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			base.Decode(buffer, explicitTagging, implicitLength);
		}

	    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
	        // The value is first encoded untagged. Under explicit tagging, the tag and a length
	        // equal to that byte count are then placed in front of it using _TAG.
	        int encodedLength = base.Encode(buffer, false);
	        
	        if (explicitTagging) {
	            encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
	        }
	        
	        return encodedLength;
	    }

	    /**
	     * Converts an enumeration value to its ASN.1 name.
	     */
	    public override System.String ToString() {
	        // Only exact matches get a name. For example, 16 yields eUpdateFlagSubject, while 0 or
	        // a combination such as 3 (Read plus Contact) falls to the default and yields
	        // UNDEFINED.
	        switch (mValue) {
	            case eUpdateFlagRead: 
	                return "eUpdateFlagRead";
	            case eUpdateFlagContact: 
	                return "eUpdateFlagContact";
	            case eUpdateFlagProject: 
	                return "eUpdateFlagProject";
	            case eUpdateFlagMemo: 
	                return "eUpdateFlagMemo";
	            case eUpdateFlagSubject: 
	                return "eUpdateFlagSubject";
	            case eUpdateFlagAcceptor: 
	                return "eUpdateFlagAcceptor";
	            case eUpdateFlagPhoneNumber: 
	                return "eUpdateFlagPhoneNumber";
	            case eUpdateFlagTrackerLastCall: 
	                return "eUpdateFlagTrackerLastCall";
	            case eUpdateFlagNoStatistic: 
	                return "eUpdateFlagNoStatistic";
	            case eUpdateFlagCallType: 
	                return "eUpdateFlagCallType";
	            case eUpdateFlagLabel: 
	                return "eUpdateFlagLabel";
	            case eUpdateFlagDeleted: 
	                return "eUpdateFlagDeleted";
	            case eUpdateFlagTrackerCallFlow: 
	                return "eUpdateFlagTrackerCallFlow";
	            case eUpdateFlagContactName: 
	                return "eUpdateFlagContactName";
	            default: 
	                return "UNDEFINED";
	        }
	    }

	    public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) 
	    {
	        Indent(_out, _level);
	        // Writes one line at the given indent. For example, a _varName of flags with value 8
	        // prints "flags = eUpdateFlagMemo".
	        _out.WriteLine(_varName + " = " + ToString());
	    }

    }
}
