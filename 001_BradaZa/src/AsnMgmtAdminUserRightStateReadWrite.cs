/*
 * Holds a BER SEQUENCE with one required BOOLEAN, bWrite, followed by any unknown trailing
 * elements kept in extElem1. Decode requires the BOOLEAN first and rejects a second BOOLEAN after
 * it. Encode writes the extension before bWrite because the buffer is filled from the end, so the
 * parts come out in declared order.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa 
{
public class AsnMgmtAdminUserRightStateReadWrite: Asn1Type { 
	public Asn1Boolean bWrite; //UNIVERSAL 1
	public Asn1OpenExt extElem1;

	public AsnMgmtAdminUserRightStateReadWrite () 
	{ 
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
	}

	public AsnMgmtAdminUserRightStateReadWrite (Asn1Boolean bWrite_) 
	{ 
		bWrite = bWrite_;
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
	}

	public AsnMgmtAdminUserRightStateReadWrite (bool bWrite_) 
	{ 
		bWrite = new Asn1Boolean(bWrite_);
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
	}

	public void Init()
	{
	    bWrite = null;

	    extElem1 = null;
	}

	public override void Decode 
	(Asn1BerDecodeBuffer buffer, 
	 bool explicitTagging, int implicitLength) 
	{
		int explicitLengthHolder = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE): implicitLength;
		
		// Clearing both fields first keeps values from an earlier decode out of this one.
		Init();

		Asn1BerDecodeContext _seqDecodeContext = new Asn1BerDecodeContext(buffer, explicitLengthHolder);
		IntHolder lenHolder = new IntHolder();
		
		
		// Tag class 0, form 0, number 1 is the universal primitive BOOLEAN. If the first element
		// has any other tag, decoding stops with Asn1MissingRequiredException.
		if (_seqDecodeContext.MatchElemTag ((short)0, (short)0, 1, lenHolder, false)) 
		{
			bWrite = new Asn1Boolean();
			bWrite.Decode(buffer, true, lenHolder.mValue);
		} else throw new Asn1MissingRequiredException(buffer);

		if(!_seqDecodeContext.Expired())
		{
			// A leftover element carrying the BOOLEAN tag again counts as a repeated or misplaced
			// field. It is refused with Asn1SeqOrderException instead of being taken into the
			// extension.
			Asn1Tag tmpvar6 = buffer.PeekTag();
         if(tmpvar6.Equals((short)0, (short)0, 1))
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
		int tmpvar5 = 0;
	
		if(extElem1 != null) 
		{
		     tmpvar5 = extElem1.Encode(buffer, false);
		    encodeLength += tmpvar5;
		
        }
	
		// bWrite is required here. If it is still null, as after Init or the parameterless
		// constructor, this call throws NullReferenceException.
		tmpvar5 = bWrite.Encode(buffer, true);
		encodeLength += tmpvar5;

		if (explicitTagging) {
            encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
        }

		return encodeLength;
	}

	public override void Print (TextWriter _out, string _varName, int _level)
	{
		Indent(_out, _level);
				

		_out.WriteLine(_varName + " {");
						
		if(bWrite != null) bWrite.Print(_out, "bWrite", _level + 1);
		
		
		
		if(extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
		
		
		Indent(_out, _level);
		_out.WriteLine("}");
	}
	} 


}
