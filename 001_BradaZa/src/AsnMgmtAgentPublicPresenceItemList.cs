/*
 * Carries a BER SEQUENCE OF AsnMgmtAgentPublicPresenceItem as an array. Decode appends each
 * explicitly tagged item to a temporary list until the content length is reached, then copies the
 * list into a right-sized array. Encode writes items from last to first so the output keeps array
 * order, then optionally adds the SEQUENCE tag and length.
 */
using System;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa 
{

public class AsnMgmtAgentPublicPresenceItemList: Asn1Type { 
	public AsnMgmtAgentPublicPresenceItem[] elements;

	public AsnMgmtAgentPublicPresenceItemList () 
	{ 
		elements = null;
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
	}

	public AsnMgmtAgentPublicPresenceItemList (int numRecords) 
	{ 
		elements = new AsnMgmtAgentPublicPresenceItem[numRecords];
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
	}

	public AsnMgmtAgentPublicPresenceItemList (AsnMgmtAgentPublicPresenceItem[] elements_) 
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
		AsnMgmtAgentPublicPresenceItem tmpVar21;
	
		int index = 0;
		// Each item decodes its own SEQUENCE tag. If an item throws, elements keeps its previous
		// value, because the array is only assigned after the loop.
		while(!_seqDecodeContext.Expired())
		{
			tmpVar21 = new AsnMgmtAgentPublicPresenceItem();
			tmpVar21.Decode(buffer, true,index);
			elemDataArray.Add(tmpVar21);
		}
		elements =  new AsnMgmtAgentPublicPresenceItem[elemDataArray.Count];
		Asn1Util.ToArray ((ICollection)elemDataArray, (object[])elements);
		// The EOC marker is read only when MatchTag returned -9999.
		if (explicitTagging && explicitLengthHolder == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
	}

	public override int Encode 
	(Asn1BerEncodeBuffer buffer, 
	 bool explicitTagging) 
	{
		int encodeLength = 0;
		int tmpvar14 = 0;
		// Going from the highest index down places element 0 first in the final output. A null
		// array or a null slot throws here.
		for(int index = elements.Length-1; index >= 0; index--)
		{
			tmpvar14 = elements[index].Encode(buffer, true);
			encodeLength += tmpvar14;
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
			// Items print one after another at the list's own level, each labelled with the
			// variable name and its index.
			for(int i = 0; i < elements.Length; i++)
			{
				string generatedPrintVarName = _varName + "[" + ((Int32)(i)).ToString() + "]";
			elements[i].Print(_out, generatedPrintVarName, _level);
		}
	}
		}
	} 


}
