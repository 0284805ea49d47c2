/*
 * Wraps a single configuration value in an extensible ASN.1 SEQUENCE for BER encoding and
 * decoding. Decode matches a constructed SEQUENCE element and hands it to the configuration type's
 * own Decode, then stores any trailing components in extElem1. Encode does the reverse, and Print
 * lists whatever is set.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;
namespace BradaZa {
[ComVisible(false)]
public class AsnConfigurationManagerDeleteConfigurationArgument : Com.Garlabex.Asn1.Runtime.Asn1Type
{
	/// <summary>
	/// Required: Decode throws Asn1MissingRequiredException without it, and Encode calls into it
	/// unchecked, so it must be set before encoding.
	/// </summary>
	public AsnConfigurationManagerConfiguration configuration;
	public Asn1OpenExt extElem1;
	public AsnConfigurationManagerDeleteConfigurationArgument()
			{
		this.SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
	}
	
	public AsnConfigurationManagerDeleteConfigurationArgument(AsnConfigurationManagerConfiguration configuration_)
	{
		this.configuration=configuration_;
		this.SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
	}

	public void Init()
	{
		configuration=null;
		extElem1=null;
	}

	public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, System.Int32 implicitLength)
	{
		// With explicitTagging the outer SEQUENCE tag is matched here and its length bounds the
		// context; otherwise implicitLength is used as given.
		int total_len=((explicitTagging) ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
		this.Init();
		
		Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext  context = new Asn1BerDecodeContext(buffer, total_len);
		Com.Garlabex.Asn1.Runtime.IntHolder intHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
		// Universal, constructed, tag 16 is SEQUENCE, which is the tag the nested configuration
		// value carries.
		if (context.MatchElemTag((System.Int16)0, (System.Int16)32, (System.Int16)16, intHolder, false))
		{
			this.configuration=new AsnConfigurationManagerConfiguration();
			this.configuration.Decode(buffer, true, intHolder.mValue);
		}
		else
		{
		  	throw new Asn1MissingRequiredException(buffer);
		}
		
		if (!context.Expired())
		{
			Asn1Tag tag = buffer.PeekTag();
			// Another SEQUENCE after the required one is rejected as out of order instead of being
			// taken as extension data.
			if (tag.Equals((System.Int16)0, (System.Int16)32, (System.Int16)16))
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
		
		//ComponentType = configuration
		component_len=this.configuration.Encode(buffer, true); 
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
		if (configuration!= null)
			configuration.Print(_out, "configuration", _level+1);
		if (extElem1!= null)
			extElem1.Print(_out, "extElem1", _level+1);
		Indent(_out, _level); _out.WriteLine("}");
	}
}
}
