/*
 * Holds two configuration values, one to update or create and one to remove, as an extensible
 * ASN.1 SEQUENCE. Both arrive with the same constructed SEQUENCE tag, so Decode tells them apart
 * only by position and fills each one through the configuration type's own Decode. Trailing
 * components go to extElem1. Encode writes the extension data, then configRemove, then
 * configUpdateOrCreate, and Print shows whatever is set.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;
namespace BradaZa {
[ComVisible(false)]
public class AsnConfigurationManagerManipulateConfigurationArgument : Com.Garlabex.Asn1.Runtime.Asn1Type
{
	/// <summary>
	/// This is the first SEQUENCE element in decode order, and it is required.
	/// </summary>
	public AsnConfigurationManagerConfiguration configUpdateOrCreate;
	/// <summary>
	/// This is the second SEQUENCE element, and it is also required, so a message that only updates
	/// must still carry a configuration here.
	/// </summary>
	public AsnConfigurationManagerConfiguration configRemove;
	public Asn1OpenExt extElem1;
	public AsnConfigurationManagerManipulateConfigurationArgument()
			{
		this.SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
	}
	
	/// <summary>
	/// Encode dereferences both arguments, so passing null makes a later Encode throw.
	/// </summary>
	public AsnConfigurationManagerManipulateConfigurationArgument(AsnConfigurationManagerConfiguration configUpdateOrCreate_, AsnConfigurationManagerConfiguration configRemove_)
	{
		this.configUpdateOrCreate=configUpdateOrCreate_;
		this.configRemove=configRemove_;
		this.SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
	}

	public void Init()
	{
		configUpdateOrCreate=null;
		configRemove=null;
		extElem1=null;
	}

	public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, System.Int32 implicitLength)
	{
		int total_len=((explicitTagging) ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
		this.Init();
		
		Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext  context = new Asn1BerDecodeContext(buffer, total_len);
		Com.Garlabex.Asn1.Runtime.IntHolder intHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
		// Universal constructed tag 16 is SEQUENCE, and the first match is taken as the
		// update-or-create value.
		if (context.MatchElemTag((System.Int16)0, (System.Int16)32, (System.Int16)16, intHolder, false))
		{
			this.configUpdateOrCreate=new AsnConfigurationManagerConfiguration();
			this.configUpdateOrCreate.Decode(buffer, true, intHolder.mValue);
		}
		else
		{
		  	throw new Asn1MissingRequiredException(buffer);
		}
		
		// The same tag is checked again, so a message with only one configuration raises a
		// missing-required exception here.
		if (context.MatchElemTag((System.Int16)0, (System.Int16)32, (System.Int16)16, intHolder, false))
		{
			this.configRemove=new AsnConfigurationManagerConfiguration();
			this.configRemove.Decode(buffer, true, intHolder.mValue);
		}
		else
		{
		  	throw new Asn1MissingRequiredException(buffer);
		}
		
		if (!context.Expired())
		{
			Asn1Tag tag = buffer.PeekTag();
			// A third SEQUENCE after both configurations is an ordering error, not extension data.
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
		
		//ComponentType = configRemove
		component_len=this.configRemove.Encode(buffer, true); 
		total_len+=component_len;
		
		//ComponentType = configUpdateOrCreate
		component_len=this.configUpdateOrCreate.Encode(buffer, true); 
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
		if (configUpdateOrCreate!= null)
			configUpdateOrCreate.Print(_out, "configUpdateOrCreate", _level+1);
		if (configRemove!= null)
			configRemove.Print(_out, "configRemove", _level+1);
		if (extElem1!= null)
			extElem1.Print(_out, "extElem1", _level+1);
		Indent(_out, _level); _out.WriteLine("}");
	}
}
}
