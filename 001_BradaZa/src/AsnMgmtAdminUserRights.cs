/*
 * Decodes and encodes a BER SEQUENCE OF AsnMgmtAdminUserRight as a plain array. Decode reads
 * explicitly tagged elements into a temporary list until the sequence content is used up, then
 * copies them into a right-sized array. Encode writes them from last to first so they come out in
 * array order, and then adds an optional SEQUENCE tag and length.
 */
using System;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa 
{

public class AsnMgmtAdminUserRights: Asn1Type { 
	public AsnMgmtAdminUserRight[] elements;

	public AsnMgmtAdminUserRights () 
	{ 
		elements = null;
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
	}

	public AsnMgmtAdminUserRights (int numRecords) 
	{ 
		elements = new AsnMgmtAdminUserRight[numRecords];
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
	}

	public AsnMgmtAdminUserRights (AsnMgmtAdminUserRight[] elements_) 
	{ 
		elements = elements_;
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
	}

	public override void Decode 
	(Asn1BerDecodeBuffer buffer, 
	 bool explicitTagging, int implicitLength) 
	{
		int explicitLengthHolder = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE): implicitLength;
	
		ArrayList elemDataArray = new ArrayList();
		Asn1BerDecodeContext _seqDecodeContext = new Asn1BerDecodeContext(buffer, explicitLengthHolder);
		AsnMgmtAdminUserRight tmpVar23;
	
		int index = 0;
		// Empty content yields an empty array, never null, so a decoded list always has a usable
		// Length.
		while(!_seqDecodeContext.Expired())
		{
			tmpVar23 = new AsnMgmtAdminUserRight();
			tmpVar23.Decode(buffer, true,index);
			elemDataArray.Add(tmpVar23);
		}
		elements =  new AsnMgmtAdminUserRight[elemDataArray.Count];
		Asn1Util.ToArray ((ICollection)elemDataArray, (object[])elements);
		
		if (explicitTagging && explicitLengthHolder == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
	}

	public override int Encode 
	(Asn1BerEncodeBuffer buffer, 
	 bool explicitTagging) 
	{
		int encodeLength = 0;
		int tmpvar1 = 0;
		// Walking backwards is needed because each encoded element is placed in front of the ones
		// already written. Every slot must hold an element, and a null array throws here.
		for(int index = elements.Length-1; index >= 0; index--)
		{
			tmpvar1 = elements[index].Encode(buffer, true);
			encodeLength += tmpvar1;
		}
		if (explicitTagging) {
            encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
        }

		return encodeLength;
	}

	public override void Print (TextWriter _out, string _varName, int _level)
	{
		if(elements != null)
		{
			// Each element is printed at the same level as the list, with a name such as
			// rights[0], rights[1]. A null array prints nothing.
			for(int i = 0; i < elements.Length; i++)
			{
				string generatedPrintVarName = _varName + "[" + ((Int32)(i)).ToString() + "]";
			elements[i].Print(_out, generatedPrintVarName, _level);
		}
	}
		}
	} 


}
