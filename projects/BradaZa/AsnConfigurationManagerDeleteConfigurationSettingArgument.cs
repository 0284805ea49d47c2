/*
 * Carries one configuration setting inside an extensible ASN.1 SEQUENCE and moves it between
 * objects and BER bytes. Once a constructed SEQUENCE tag is matched, the setting is decoded by its
 * own type, and whatever remains within the length becomes extElem1. Encode writes the extension
 * data, then the setting, then the optional outer header.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;
namespace BradaZa {
[ComVisible(false)]
public class AsnConfigurationManagerDeleteConfigurationSettingArgument : Com.Garlabex.Asn1.Runtime.Asn1Type
{
	public AsnConfigurationManagerConfigurationSetting configurationSetting;
	/// <summary>
	/// Holds trailing components that are not recognised; both Init and an exhausted context leave
	/// it null.
	/// </summary>
	public Asn1OpenExt extElem1;
	public AsnConfigurationManagerDeleteConfigurationSettingArgument()
			{
		this.SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
	}
	
	public AsnConfigurationManagerDeleteConfigurationSettingArgument(AsnConfigurationManagerConfigurationSetting configurationSetting_)
	{
		this.configurationSetting=configurationSetting_;
		this.SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
	}

	public void Init()
	{
		configurationSetting=null;
		extElem1=null;
	}

	public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, System.Int32 implicitLength)
	{
		int total_len=((explicitTagging) ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
		// Init runs after the outer tag is matched and clears every field before anything new is
		// read, so a reused instance keeps no stale values.
		this.Init();
		
		Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext  context = new Asn1BerDecodeContext(buffer, total_len);
		Com.Garlabex.Asn1.Runtime.IntHolder intHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
		// Only the universal constructed tag 16 is accepted here; any other first element is
		// reported as a missing required field.
		if (context.MatchElemTag((System.Int16)0, (System.Int16)32, (System.Int16)16, intHolder, false))
		{
			this.configurationSetting=new AsnConfigurationManagerConfigurationSetting();
			this.configurationSetting.Decode(buffer, true, intHolder.mValue);
		}
		else
		{
		  	throw new Asn1MissingRequiredException(buffer);
		}
		
		if (!context.Expired())
		{
			Asn1Tag tag = buffer.PeekTag();
			if (tag.Equals((System.Int16)0, (System.Int16)32, (System.Int16)16))
			{
				throw new Asn1SeqOrderException();
			}
			this.extElem1= new Asn1OpenExt();
			while(true) {
				// Each pass decodes one component into extElem1, and the loop ends once the
				// context's length is consumed.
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
		// This applies only when the outer tag was read here, and it compares the length that
		// MatchTag returned against this one value.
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
		
		//ComponentType = configurationSetting
		component_len=this.configurationSetting.Encode(buffer, true); 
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
		if (configurationSetting!= null)
			configurationSetting.Print(_out, "configurationSetting", _level+1);
		if (extElem1!= null)
			extElem1.Print(_out, "extElem1", _level+1);
		Indent(_out, _level); _out.WriteLine("}");
	}
}
}
