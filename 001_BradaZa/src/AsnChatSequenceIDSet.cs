/*
 * Holds one of two alternatives for a chat sequence ID: a single Asn1Integer or a SEQInteger,
 * chosen by a choice-id byte. Decode peeks at the next BER tag to pick the alternative, rewinds,
 * and lets the chosen element read its own tag. Encode and Print dispatch on the stored choice id,
 * and ElemName supplies the label Print uses.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace  BradaZa
{
	public class AsnChatSequenceIDSet:Asn1Choice
	{
		/// <summary>
		/// Values stored in choiceID. Encode, Decode and ElemName all switch on them, so they must
		/// stay in step.
		/// </summary>
		public const  byte _ILASTSEQUENCEID = 1;
		public const  byte _ASNSEQUENCEIDS = 2;


		public AsnChatSequenceIDSet() : base()
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>
		/// choiceId_ must match the element's type, because Encode casts the stored element by this
		/// id.
		/// </summary>
		public AsnChatSequenceIDSet(byte choiceId_,Asn1Type element_) : base()
		{
			SetElement(choiceId_,element_);
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public override string ElemName
		{
			get
			{
				switch (choiceID)
				{
						
					case _ILASTSEQUENCEID:  return "iLastSequenceID";

					case _ASNSEQUENCEIDS:  return "asnSequenceIDs";

				}
				// Returned when choiceID matches neither constant, for example before any element
				// is set.
				return "UNDEFINED";
			}
		}

		public void  Set_iLastSequenceID(Asn1Integer value)
		{
			SetElement(_ILASTSEQUENCEID,value);
		}

		public void  Set_asnSequenceIDs(SEQInteger value)
		{
			SetElement(_ASNSEQUENCEIDS,value);
		}
		public override  void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			
			int seqTaglen_ = implicitLength;
			Asn1Tag tag_ = new Asn1Tag();


			// Mark before reading so that Reset can rewind. The chosen element decodes with
			// explicit tagging and must see its own tag. A leading octet 0x02 selects
			// iLastSequenceID and 0x30 (constructed, number 16) selects asnSequenceIDs; any other
			// tag throws.
			buffer.Mark();
			int totalLenDecoded = buffer.DecodeTagAndLength(tag_);


			// Try decoding as iLastSequenceID 
			if (tag_.Equals(0,0,2))
			{
				

				// Reset decode position 
				buffer.Reset();
				

				// Set element pointer 
				Asn1Integer elem_ = new Asn1Integer();
				SetElement(_ILASTSEQUENCEID, elem_);
				
				// Decode element 
				element.Decode(buffer, true, totalLenDecoded);
				return ; 
			} 
			else if (tag_.Equals((short)0,(short)(0x20),16))
			{

					buffer.Reset();
					SEQInteger elem_ = new SEQInteger();
					SetElement(_ASNSEQUENCEIDS, elem_);
					element.Decode(buffer, true, totalLenDecoded);
					return ;
			}
			
			throw new Asn1InvalidChoiceOptionException(buffer, tag_);
		}
		public override  int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// A choice writes no tag of its own, so explicitTagging is unused and the count is
			// just the chosen element's bytes. An unset choiceID throws.
			int totalBytesEncoded = 0;
			int elemBytesEncoded;


			// Encode choice itself 
			switch (this.choiceID)
			{
								
				case _ILASTSEQUENCEID: {

					Asn1Integer elem_ = (Asn1Integer) GetElement();
					elemBytesEncoded = elem_.Encode(buffer, true);
					totalBytesEncoded += elemBytesEncoded; 
					break;
				}

				case _ASNSEQUENCEIDS: {

					SEQInteger elem_ = (SEQInteger) GetElement();
					elemBytesEncoded = elem_.Encode(buffer, true);
					totalBytesEncoded += elemBytesEncoded; 
					break;
				}
				default:
                    throw new Asn1InvalidChoiceOptionException();
                    
			}
			return totalBytesEncoded;
		}
		public override  void  Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			
			Indent(_out,_level); _out.WriteLine(_varName + " {"); 
			if (this.element != null) 
			{
				element.Print(_out,ElemName, _level + 1);
			}
			Indent(_out,_level);
			_out.WriteLine("}");
		}
	}
	
}
