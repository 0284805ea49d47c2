/*
 * Encodes and decodes a request that carries one UTF8String sync state inside an extensible ASN.1
 * SEQUENCE. Decode requires the string as the first element. It then collects any further
 * components into extElem1, unless one of them repeats the string's tag. Encode emits the pieces
 * in reverse order, and Print shows those that are present.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;
namespace BradaZa {
[ComVisible(false)]
public class AsnConfigurationManagerGetFullSyncArgument : Com.Garlabex.Asn1.Runtime.Asn1Type
{
	/// <summary>
	/// Must be non-null for Encode; Decode either fills it or throws.
	/// </summary>
	public Asn1UTF8String u8sSyncState; //Asn1Typ: UTF8StringDef
	public Asn1OpenExt extElem1;
	public AsnConfigurationManagerGetFullSyncArgument()
			{
		this.SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
	}
	
	//AsnElementDefinition is UTF8StringDef with identifier = u8sSyncState	
	public AsnConfigurationManagerGetFullSyncArgument(Asn1UTF8String u8sSyncState_)
	{
		this.u8sSyncState=u8sSyncState_;
		this.SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
	}

	//AsnElementDefinition is UTF8StringDef with identifier = u8sSyncState	
	public AsnConfigurationManagerGetFullSyncArgument(System.String u8sSyncState_)
	{
		// Wraps a plain .NET string in the runtime's UTF8String type, so this constructor never
		// leaves the field null.
		this.u8sSyncState=new Asn1UTF8String(u8sSyncState_);
		this.SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
	}

	public void Init()
	{
		u8sSyncState=null;
		extElem1=null;
	}

	public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, System.Int32 implicitLength)
	{
		int total_len=((explicitTagging) ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
		this.Init();
		
		Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext  context = new Asn1BerDecodeContext(buffer, total_len);
		Com.Garlabex.Asn1.Runtime.IntHolder intHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
		// Universal primitive tag 12 is UTF8String; MatchElemTag stores the element length in
		// intHolder, and that length is passed to the string's Decode.
		if (context.MatchElemTag((System.Int16)0, (System.Int16)0, (System.Int16)12, intHolder, false))
		{
			this.u8sSyncState=new Asn1UTF8String();
			this.u8sSyncState.Decode(buffer, true, intHolder.mValue);
		}
		else
		{
		  	throw new Asn1MissingRequiredException(buffer);
		}
		
		if (!context.Expired())
		{
			Asn1Tag tag = buffer.PeekTag();
			// A second UTF8String in this position raises Asn1SeqOrderException.
			if (tag.Equals((System.Int16)0, (System.Int16)0, (System.Int16)12))
			{
				throw new Asn1SeqOrderException();
			}
			this.extElem1= new Asn1OpenExt();
			while(true) {
				// The context is checked after each component, so collection stops once the
				// enclosing length is consumed.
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
		
		//ComponentType = u8sSyncState
		component_len=this.u8sSyncState.Encode(buffer, true); 
		total_len+=component_len;
		
		// Without explicit tagging only the content bytes are counted, and the caller adds its own
		// tag and length.
		if ((explicitTagging))
		{
			total_len+=buffer.EncodeTagAndLength((Asn1Tag)Asn1Tag.SEQUENCE, total_len);
		}
		return total_len;
	}

	public override void Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level)
	{
		Indent(_out, _level); _out.WriteLine(_varName + " {"); 
		if (u8sSyncState!= null)
			u8sSyncState.Print(_out, "u8sSyncState", _level+1);
		if (extElem1!= null)
			extElem1.Print(_out, "extElem1", _level+1);
		Indent(_out, _level); _out.WriteLine("}");
	}
}
}
