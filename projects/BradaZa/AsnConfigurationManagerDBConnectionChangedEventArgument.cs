/*
 * Holds two BOOLEAN flags as an extensible ASN.1 SEQUENCE and converts them to and from BER bytes.
 * Decode resets the instance through Init and reads the two booleans strictly by position, because
 * both carry the universal BOOLEAN tag. Any trailing components are collected into extElem1.
 * Encode writes the same pieces in reverse of the decode order and adds the SEQUENCE header last,
 * while Print dumps the non-null fields as an indented tree.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;
namespace BradaZa {
[ComVisible(false)]
public class AsnConfigurationManagerDBConnectionChangedEventArgument : Com.Garlabex.Asn1.Runtime.Asn1Type
{
	/// <summary>
	/// Required in both directions: Decode throws when it is absent, and Encode calls into it
	/// without a null check.
	/// </summary>
	public Asn1Boolean bConnected; //Asn1Typ: BOOLEAN
	public Asn1Boolean bFilledWithConfigurationSettings; //Asn1Typ: BOOLEAN
	/// <summary>
	/// Holds unrecognised components that follow the known fields; Encode writes them back when
	/// set, and the field stays null when nothing followed.
	/// </summary>
	public Asn1OpenExt extElem1;
	public AsnConfigurationManagerDBConnectionChangedEventArgument()
			{
		this.SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
	}
	
	//AsnElementDefinition is BoolDef with identifier = bConnected	
	//AsnElementDefinition is BoolDef with identifier = bFilledWithConfigurationSettings	
	public AsnConfigurationManagerDBConnectionChangedEventArgument(Asn1Boolean bConnected_, Asn1Boolean bFilledWithConfigurationSettings_)
	{
		this.bConnected=bConnected_;
		this.bFilledWithConfigurationSettings=bFilledWithConfigurationSettings_;
		this.SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
	}

	//AsnElementDefinition is BoolDef with identifier = bConnected	
	//AsnElementDefinition is BoolDef with identifier = bFilledWithConfigurationSettings	
	public AsnConfigurationManagerDBConnectionChangedEventArgument(bool bConnected_, bool bFilledWithConfigurationSettings_)
	{
		this.bConnected=new Asn1Boolean(bConnected_);
		this.bFilledWithConfigurationSettings=new Asn1Boolean(bFilledWithConfigurationSettings_);
		this.SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
	}

	public void Init()
	{
		bConnected=null;
		bFilledWithConfigurationSettings=null;
		extElem1=null;
	}

	public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, System.Int32 implicitLength)
	{
		int total_len=((explicitTagging) ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
		this.Init();
		
		Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext  context = new Asn1BerDecodeContext(buffer, total_len);
		Com.Garlabex.Asn1.Runtime.IntHolder intHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
		// Universal class, primitive, tag 1 is BOOLEAN, and the first match is assigned to
		// bConnected purely by position.
		if (context.MatchElemTag((System.Int16)0, (System.Int16)0, (System.Int16)1, intHolder, false))
		{
			this.bConnected=new Asn1Boolean();
			this.bConnected.Decode(buffer, true, intHolder.mValue);
		}
		else
		{
		  	throw new Asn1MissingRequiredException(buffer);
		}
		
		// This checks the same BOOLEAN tag again, so the two flags cannot be told apart on the
		// wire except by their order.
		if (context.MatchElemTag((System.Int16)0, (System.Int16)0, (System.Int16)1, intHolder, false))
		{
			this.bFilledWithConfigurationSettings=new Asn1Boolean();
			this.bFilledWithConfigurationSettings.Decode(buffer, true, intHolder.mValue);
		}
		else
		{
		  	throw new Asn1MissingRequiredException(buffer);
		}
		
		if (!context.Expired())
		{
			Asn1Tag tag = buffer.PeekTag();
			// A third BOOLEAN after both flags is treated as an ordering error rather than as
			// extension data.
			if (tag.Equals((System.Int16)0, (System.Int16)0, (System.Int16)1))
			{
				throw new Asn1SeqOrderException();
			}
			this.extElem1= new Asn1OpenExt();
			// The body runs at least once, since the context was not expired on entry, and it
			// keeps collecting components until the length is used up.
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
		// Components are written in reverse of decode order, extension data first, and each call's
		// returned length is added to the running total.
		if (this.extElem1!= null)
		{
			component_len=this.extElem1.Encode(buffer, false); 
			total_len+=component_len;
		}
		
		//ComponentType = bFilledWithConfigurationSettings
		component_len=this.bFilledWithConfigurationSettings.Encode(buffer, true); 
		total_len+=component_len;
		
		//ComponentType = bConnected
		component_len=this.bConnected.Encode(buffer, true); 
		total_len+=component_len;
		
		// The header is added only after the content length is summed, so the returned total
		// includes header bytes only when explicitTagging is set.
		if ((explicitTagging))
		{
			total_len+=buffer.EncodeTagAndLength((Asn1Tag)Asn1Tag.SEQUENCE, total_len);
		}
		return total_len;
	}

	public override void Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level)
	{
		Indent(_out, _level); _out.WriteLine(_varName + " {"); 
		if (bConnected!= null)
			bConnected.Print(_out, "bConnected", _level+1);
		if (bFilledWithConfigurationSettings!= null)
			bFilledWithConfigurationSettings.Print(_out, "bFilledWithConfigurationSettings", _level+1);
		if (extElem1!= null)
			extElem1.Print(_out, "extElem1", _level+1);
		Indent(_out, _level); _out.WriteLine("}");
	}
}
}
