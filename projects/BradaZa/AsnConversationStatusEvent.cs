/*
 * Defines conversation status event codes 0 to 21 as an ASN.1 ENUMERATED type. BER decoding is
 * left entirely to the base class, and Encode adds a header only on request. ToString and Print
 * map the stored value to its constant's name for display.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

using BradaZa;

namespace BradaZa {
	public class AsnConversationStatusEvent : Asn1Enumerated {
	    public const int unknown = 0;
	    public const int conversationsunread = 1;
	    public const int conversationsget = 2;
	    public const int conversationsread = 3;
	    public const int conversationping = 4;
	    public const int conversationcreate = 5;
	    public const int conversationdestroy = 6;
	    public const int conversationenter = 7;
	    public const int conversationleave = 8;
	    public const int conversationtyping = 9;
	    public const int conversationtypingstopped = 10;
	    public const int conversationmakeleader = 11;
	    public const int conversationremoveleader = 12;
	    public const int conversationmessageread = 13;
	    public const int conversationmessagefailed = 14;
	    public const int conversationtakenover = 15;
	    public const int conversationupdated = 16;
	    public const int conversationpartyaddresschanged = 17;
	    public const int conversationdelete = 18;
	    public const int conversationcreateforcenew = 19;
	    public const int conversationleaveautomated = 20;
	    public const int conversationleaveclosed = 21;
		public AsnConversationStatusEvent() : base() 
		{
SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
		} 
		
		/// <summary>
		/// ToString shows any value outside 0 to 21 as UNDEFINED.
		/// </summary>
		public AsnConversationStatusEvent(int value_) : base(value_) 
		{
SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
		} 
		
		/// <summary>
		/// Adds nothing to the base decoding; tag and value handling come from Asn1Enumerated.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			// The base call encodes contents only (explicitTagging false), so the header built
			// from _TAG is added here when asked for. totalLength then counts both parts.
			int totalLength = base.Encode(buffer, false);
			
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength (_TAG, totalLength);
			}
			return totalLength;
		}
		
		public override string ToString () {
			// The cases mirror the constants, so a newly added constant needs its own case here or
			// it prints as UNDEFINED.
			switch (mValue) {
			case unknown: return "unknown";
			case conversationsunread: return "conversationsunread";
			case conversationsget: return "conversationsget";
			case conversationsread: return "conversationsread";
			case conversationping: return "conversationping";
			case conversationcreate: return "conversationcreate";
			case conversationdestroy: return "conversationdestroy";
			case conversationenter: return "conversationenter";
			case conversationleave: return "conversationleave";
			case conversationtyping: return "conversationtyping";
			case conversationtypingstopped: return "conversationtypingstopped";
			case conversationmakeleader: return "conversationmakeleader";
			case conversationremoveleader: return "conversationremoveleader";
			case conversationmessageread: return "conversationmessageread";
			case conversationmessagefailed: return "conversationmessagefailed";
			case conversationtakenover: return "conversationtakenover";
			case conversationupdated: return "conversationupdated";
			case conversationpartyaddresschanged: return "conversationpartyaddresschanged";
			case conversationdelete: return "conversationdelete";
			case conversationcreateforcenew: return "conversationcreateforcenew";
			case conversationleaveautomated: return "conversationleaveautomated";
			case conversationleaveclosed: return "conversationleaveclosed";
			}
			
			// Reached for any value that has no case, for example 22 or -1.
			return "UNDEFINED";
		}
		
		public override void Print(TextWriter _out, string _varName, int _level) {
			// Prints a single line, for example "event = conversationenter" for value 7.
			Indent (_out, _level); _out.WriteLine (_varName + " = " + ToString ());
		}
	}
}
