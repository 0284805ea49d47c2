/*
 * Represents a sync result that holds a new sync state string and a settings count, encoded as an
 * extensible ASN.1 SEQUENCE. Decode needs the UTF8String first and the INTEGER second, and any
 * remaining components become extElem1. Encode writes the extension data, then the count, then the
 * state, which reverses the decode order. The SEQUENCE header is added last when requested.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;
namespace BradaZa {
[ComVisible(false)]
public class AsnConfigurationManagerGetFullSyncResult : Com.Garlabex.Asn1.Runtime.Asn1Type
{
	public Asn1UTF8String syncstateNew; //Asn1Typ: UTF8StringDef
	/// <summary>
	/// The convenience constructor accepts a 64-bit value for this field.
	/// </summary>
	public Asn1Integer iCountSettings; //Asn1Typ: INTEGERDef
	public Asn1OpenExt extElem1;
	public AsnConfigurationManagerGetFullSyncResult()
			{
		this.SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
	}
	
	//AsnElementDefinition is UTF8StringDef with identifier = syncstateNew	
	//AsnElementDefinition is INTEGERDef with identifier = iCountSettings	
	public AsnConfigurationManagerGetFullSyncResult(Asn1UTF8String syncstateNew_, Asn1Integer iCountSettings_)
	{
		this.syncstateNew=syncstateNew_;
		this.iCountSettings=iCountSettings_;
		this.SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
	}

	//AsnElementDefinition is UTF8StringDef with identifier = syncstateNew	
	//AsnElementDefinition is INTEGERDef with identifier = iCountSettings	
	public AsnConfigurationManagerGetFullSyncResult(System.String syncstateNew_, System.Int64 iCountSettings_)
	{
		this.syncstateNew=new Asn1UTF8String(syncstateNew_);
		// Both values are wrapped in new runtime objects here, so this constructor leaves neither
		// required field null.
		this.iCountSettings=new Asn1Integer(iCountSettings_);
		this.SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
	}

	public void Init()
	{
		syncstateNew=null;
		iCountSettings=null;
		extElem1=null;
	}

	public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, System.Int32 implicitLength)
	{
		int total_len=((explicitTagging) ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
		this.Init();
		
		Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext  context = new Asn1BerDecodeContext(buffer, total_len);
		Com.Garlabex.Asn1.Runtime.IntHolder intHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
		// Tag 12 (UTF8String) must come first, so a message that starts with the INTEGER fails
		// here with a missing-required exception and not an ordering one.
		if (context.MatchElemTag((System.Int16)0, (System.Int16)0, (System.Int16)12, intHolder, false))
		{
			this.syncstateNew=new Asn1UTF8String();
			this.syncstateNew.Decode(buffer, true, intHolder.mValue);
		}
		else
		{
		  	throw new Asn1MissingRequiredException(buffer);
		}
		
		// Universal primitive tag 2 is INTEGER, and the length that MatchElemTag wrote into
		// intHolder is passed on to its Decode.
		if (context.MatchElemTag((System.Int16)0, (System.Int16)0, (System.Int16)2, intHolder, false))
		{
			this.iCountSettings=new Asn1Integer();
			this.iCountSettings.Decode(buffer, true, intHolder.mValue);
		}
		else
		{
		  	throw new Asn1MissingRequiredException(buffer);
		}
		
		if (!context.Expired())
		{
			Asn1Tag tag = buffer.PeekTag();
			// Either known tag appearing after both required fields counts as an ordering error,
			// so a repeated field is never taken as extension data.
			if (tag.Equals((System.Int16)0, (System.Int16)0, (System.Int16)12) || tag.Equals((System.Int16)0, (System.Int16)0, (System.Int16)2))
			{
				throw new Asn1SeqOrderException();
			}
			this.extElem1= new Asn1OpenExt();
			while(true) {
				extElem1.DecodeComponent(buffer);
				if (context.Expired())
				{
					break;
				}
			}
		}
		else
		{
		 	this.extElem1=null;	
		}
		if ((explicitTagging) && (total_len == -9999))
		{
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
	 {
		int total_len=0;
		
		int component_len=0;
		if (this.extElem1!= null)
		{
			component_len=this.extElem1.Encode(buffer, false); 
			total_len+=component_len;
		}
		
		//ComponentType = iCountSettings
		component_len=this.iCountSettings.Encode(buffer, true); 
		total_len+=component_len;
		
		//ComponentType = syncstateNew
		component_len=this.syncstateNew.Encode(buffer, true); 
		total_len+=component_len;
		
		if ((explicitTagging))
		{
			total_len+=buffer.EncodeTagAndLength((Asn1Tag)Asn1Tag.SEQUENCE, total_len);
		}
		return total_len;
	}

	public override void Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level)
	{
		Indent(_out, _level); _out.WriteLine(_varName + " {"); 
		// Print follows declaration order rather than encode order, and it skips null fields.
		if (syncstateNew!= null)
			syncstateNew.Print(_out, "syncstateNew", _level+1);
		if (iCountSettings!= null)
			iCountSettings.Print(_out, "iCountSettings", _level+1);
		if (extElem1!= null)
			extElem1.Print(_out, "extElem1", _level+1);
		Indent(_out, _level); _out.WriteLine("}");
	}
}
}
