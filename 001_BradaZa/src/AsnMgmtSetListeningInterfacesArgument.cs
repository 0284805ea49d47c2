/*
 * Carries the arguments for replacing the server's listening interfaces as a BER SEQUENCE of a
 * required interface list and a required boolean that is named for disconnecting clients,
 * optionally followed by extension data. Decode reads the list, then the boolean, and collects the
 * rest into extElem1. Encode reverses that order before prefixing the SEQUENCE header, and Print
 * shows the fields that are set.
 */
namespace BradaZa
{
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

public class AsnMgmtSetListeningInterfacesArgument : Asn1Type {
	public AsnListeningInterfaceList listeningInterfaces;

	public Asn1Boolean bDisconnectClients;

	public Asn1OpenExt extElem1;

	public AsnMgmtSetListeningInterfacesArgument() {
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtSetListeningInterfacesArgument(AsnListeningInterfaceList listeningInterfaces_
	,Asn1Boolean bDisconnectClients_) {
		listeningInterfaces = listeningInterfaces_;
		bDisconnectClients = bDisconnectClients_;
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/// <summary>
	/// Lets callers pass a plain bool, which is wrapped in a new Asn1Boolean. The list is stored
	/// without copying.
	/// </summary>
	public AsnMgmtSetListeningInterfacesArgument(AsnListeningInterfaceList listeningInterfaces_
	,bool bDisconnectClients_) {
		listeningInterfaces = listeningInterfaces_;
		bDisconnectClients = new Asn1Boolean(bDisconnectClients_);
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/**
	 * Initialize all members in AsnMgmtSetListeningInterfacesArgument. All
	 * members are set to null.
	 */ 
	public void Init() {
		listeningInterfaces = null;
		bDisconnectClients = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength) {
		int totalDecoded = 
			explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
		Init ();
		Asn1BerDecodeContext context = 
			new Asn1BerDecodeContext (buffer, totalDecoded);
		IntHolder elemLen = new IntHolder ();
				
		// The list comes first as a constructed SEQUENCE (universal 16). Without it, the decode
		// stops with Asn1MissingRequiredException before the boolean is examined.
		if (context.MatchElemTag (0,32,16, elemLen, false)) {
			listeningInterfaces = new AsnListeningInterfaceList ();
			listeningInterfaces.Decode (buffer, true, elemLen.mValue);	
		} else {		
			throw new Asn1MissingRequiredException(buffer);
		}
		
		// The boolean must follow immediately with universal tag 1. An element with any other tag
		// in this place throws Asn1MissingRequiredException.
		if (context.MatchElemTag (0,0,1, elemLen, false)) {
			bDisconnectClients = new Asn1Boolean ();
			bDisconnectClients.Decode (buffer, true, elemLen.mValue);	
		} else {		
			throw new Asn1MissingRequiredException(buffer);
		}
		
		// A trailing SEQUENCE or BOOLEAN would repeat a root component and throws
		// Asn1SeqOrderException. Any other tag starts the extension list.
		if (! (context.Expired())) {	
			Asn1Tag peekedTag = buffer.PeekTag ();
			if ((peekedTag.Equals(0,32,16)) || 
				(peekedTag.Equals(0,0,1))) {
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while(!(context.Expired())) {
				extElem1.DecodeComponent (buffer);
			}
		}
		else {
			extElem1 = null;
		}
		// The -9999 length value under explicit tagging requires the end-of-contents tag to be
		// matched after the content.
		if (explicitTagging && totalDecoded == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
		}
	}
	
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int totalLen = 0;
		int encLen;
		if (extElem1 != null) {
			encLen = extElem1.Encode(buffer, false);
			totalLen += encLen;
		}
		
		// The boolean is encoded before the list because the buffer is built back to front. Both
		// fields must be non-null.
		encLen = bDisconnectClients.Encode(buffer, true);
		totalLen += encLen;
		
		encLen = listeningInterfaces.Encode(buffer, true);
		totalLen += encLen;
		
		if (explicitTagging) {
			// The header length is added to the content total. For example, 3 bytes for the
			// boolean plus 15 for the list give 18 content bytes and a return of 20.
			totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
		}
		return totalLen;
	}

	public override void Print (TextWriter _out, String _varName, int _level) {
		Indent (_out, _level);
		_out.WriteLine(_varName + " {");
		
		if (listeningInterfaces != null) listeningInterfaces.Print(_out, "listeningInterfaces", _level + 1);

		if (bDisconnectClients != null) bDisconnectClients.Print(_out, "bDisconnectClients", _level + 1);

		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1); 

		Indent (_out, _level);
		_out.WriteLine("}");
	}
}
}
