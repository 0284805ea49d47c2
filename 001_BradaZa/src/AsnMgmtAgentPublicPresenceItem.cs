/*
 * Models a BER SEQUENCE that pairs a UTF8String agent URI with an INTEGER presence value, followed
 * by optional unknown elements in extElem1. Decode reads the two fields in that fixed order, each
 * mandatory. It then checks that nothing after them repeats their tags and collects the rest as an
 * extension. Encode writes the same parts in reverse, so they land in the declared order.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa 
{
public class AsnMgmtAgentPublicPresenceItem: Asn1Type { 
	public Asn1UTF8String u8sAgentURI; //UNIVERSAL 12
	public Asn1Integer iPublicAgentPresence; //UNIVERSAL 2
	public Asn1OpenExt extElem1;

	public AsnMgmtAgentPublicPresenceItem () 
	{ 
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
	}

	public AsnMgmtAgentPublicPresenceItem (Asn1UTF8String u8sAgentURI_, Asn1Integer iPublicAgentPresence_) 
	{ 
		u8sAgentURI = u8sAgentURI_;
		iPublicAgentPresence = iPublicAgentPresence_;
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
	}

	public AsnMgmtAgentPublicPresenceItem (string u8sAgentURI_, long iPublicAgentPresence_) 
	{ 
		u8sAgentURI = new Asn1UTF8String(u8sAgentURI_);
		iPublicAgentPresence = new Asn1Integer(iPublicAgentPresence_);
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
	}

	public void Init()
	{
	    u8sAgentURI = null;

	    iPublicAgentPresence = null;

	    extElem1 = null;
	}

	public override void Decode 
	(Asn1BerDecodeBuffer buffer, 
	 bool explicitTagging, int implicitLength) 
	{
		int explicitLengthHolder = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE): implicitLength;
		
		// All three fields are cleared first, so values from an earlier decode never survive into
		// this one.
		Init();

		Asn1BerDecodeContext _seqDecodeContext = new Asn1BerDecodeContext(buffer, explicitLengthHolder);
		IntHolder lenHolder = new IntHolder();
		
		
		// Tag number 12 is the universal UTF8String and 2 is the universal INTEGER. The URI must
		// come first, so a stream that starts with the INTEGER fails with
		// Asn1MissingRequiredException.
		if (_seqDecodeContext.MatchElemTag ((short)0, (short)0, 12, lenHolder, false)) 
		{
			u8sAgentURI = new Asn1UTF8String();
			u8sAgentURI.Decode(buffer, true, lenHolder.mValue);
		} else throw new Asn1MissingRequiredException(buffer);

		if (_seqDecodeContext.MatchElemTag ((short)0, (short)0, 2, lenHolder, false)) 
		{
			iPublicAgentPresence = new Asn1Integer();
			iPublicAgentPresence.Decode(buffer, true, lenHolder.mValue);
		} else throw new Asn1MissingRequiredException(buffer);

		if(!_seqDecodeContext.Expired())
		{
			Asn1Tag tmpvar11 = buffer.PeekTag();
         // Only tags different from both fields may follow. For example, a second UTF8String after
         // the INTEGER triggers Asn1SeqOrderException.
         if(tmpvar11.Equals((short)0, (short)0, 12) || tmpvar11.Equals((short)0, (short)0, 2) )
           {
             throw new Asn1SeqOrderException();
           }
		    extElem1 = new Asn1OpenExt();
		    while(!_seqDecodeContext.Expired())
		    {
		        extElem1.DecodeComponent(buffer);
		    }
		}
		else extElem1 = null;
		
		if (explicitTagging && explicitLengthHolder == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
	}

	public override int Encode 
	(Asn1BerEncodeBuffer buffer, 
	 bool explicitTagging) 
	{
	    int encodeLength = 0;
		int tmpvar10 = 0;
	
		if(extElem1 != null) 
		{
		     tmpvar10 = extElem1.Encode(buffer, false);
		    encodeLength += tmpvar10;
		
        }
	
		// Presence is encoded before the URI because the buffer fills from the end. Both fields
		// must be non-null, or these calls throw NullReferenceException.
		tmpvar10 = iPublicAgentPresence.Encode(buffer, true);
		encodeLength += tmpvar10;
	
		tmpvar10 = u8sAgentURI.Encode(buffer, true);
		encodeLength += tmpvar10;

		if (explicitTagging) {
            encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
        }

		return encodeLength;
	}

	public override void Print (TextWriter _out, string _varName, int _level)
	{
		Indent(_out, _level);
				

		_out.WriteLine(_varName + " {");
						
		if(u8sAgentURI != null) u8sAgentURI.Print(_out, "u8sAgentURI", _level + 1);
		
		
		if(iPublicAgentPresence != null) iPublicAgentPresence.Print(_out, "iPublicAgentPresence", _level + 1);
		
		
		
		if(extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
		
		
		Indent(_out, _level);
		_out.WriteLine("}");
	}
	} 


}
