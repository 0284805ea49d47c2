/*
 * Reads and writes a BER SEQUENCE OF AsnMgmtAvailableLanguage as an array of entries. Decode
 * collects fully tagged entries until the content is consumed, then sizes the array to the number
 * found. Encode emits entries from the last index down so they appear in array order. It adds the
 * SEQUENCE tag and length only when explicit tagging is asked for.
 */
using System;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa 
{

public class AsnMgmtAvailableLanguageList: Asn1Type { 
	public AsnMgmtAvailableLanguage[] elements;

	public AsnMgmtAvailableLanguageList () 
	{ 
		elements = null;
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
	}

	/// <summary>
	/// Creates an array of numRecords empty slots. Every slot must be filled before Encode, which
	/// calls Encode on each one.
	/// </summary>
	public AsnMgmtAvailableLanguageList (int numRecords) 
	{ 
		elements = new AsnMgmtAvailableLanguage[numRecords];
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
	}

	public AsnMgmtAvailableLanguageList (AsnMgmtAvailableLanguage[] elements_) 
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
		AsnMgmtAvailableLanguage tmpVar23;
	
		int index = 0;
		while(!_seqDecodeContext.Expired())
		{
			tmpVar23 = new AsnMgmtAvailableLanguage();
			tmpVar23.Decode(buffer, true,index);
			elemDataArray.Add(tmpVar23);
		}
		// The temporary ArrayList lets the element count stay unknown until the end. For example,
		// three decoded entries give a three-slot array.
		elements =  new AsnMgmtAvailableLanguage[elemDataArray.Count];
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
		int tmpvar17 = 0;
		// The loop runs backwards because each entry is written in front of the ones already
		// encoded. The sum of their sizes becomes the content length for the optional tag.
		for(int index = elements.Length-1; index >= 0; index--)
		{
			tmpvar17 = elements[index].Encode(buffer, true);
			encodeLength += tmpvar17;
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
			for(int i = 0; i < elements.Length; i++)
			{
				string generatedPrintVarName = _varName + "[" + ((Int32)(i)).ToString() + "]";
			elements[i].Print(_out, generatedPrintVarName, _level);
		}
	}
		}
	} 


}
