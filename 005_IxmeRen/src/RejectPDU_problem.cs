/*
 * Models a four-way choice of problem codes: GeneralProblem, InvokeProblem, ReturnResultProblem
 * and ReturnErrorProblem. Each is sent under its own context tag, [0] to [3], in place of the
 * INTEGER tag. choiceID, set through SetElement, selects both the tag that Encode writes and the
 * name that ElemName and Print show. Decode maps the tag it reads back to the matching
 * alternative.
 */
namespace IxmeRen {
	public class RejectPDU_problem : Com.Garlabex.Asn1.Runtime.Asn1Choice {
		public const byte _GENERALPROBLEM = 1;
		public const byte _INVOKEPROBLEM = 2;
		public const byte _RETURNRESULTPROBLEM = 3;
		public const byte _RETURNERRORPROBLEM = 4;
		
		
		public RejectPDU_problem() {
			this.SetKey(_SimpleROSEValues._rtkey);
		}
		
		/// <summary>
		/// Encode throws unless choiceId_ is one of the four constants above.
		/// </summary>
		public RejectPDU_problem(byte choiceId_, Com.Garlabex.Asn1.Runtime.Asn1Type element_) {
			base.SetElement(choiceId_, element_);
			this.SetKey(_SimpleROSEValues._rtkey);
		}
		
		public override string ElemName {
			get {
				switch (choiceID) {
					case _GENERALPROBLEM:
						return "generalProblem";
					case _INVOKEPROBLEM:
						return "invokeProblem";
					case _RETURNRESULTPROBLEM:
						return "returnResultProblem";
					case _RETURNERRORPROBLEM:
						return "returnErrorProblem";
					default:
						return "UNDEFINED";
				}
			}
			
		}
		
		public void  Set_generalProblem(GeneralProblem value) {
			base.SetElement(_GENERALPROBLEM, value);
		}
		
		public void  Set_invokeProblem(InvokeProblem value) {
			base.SetElement(_INVOKEPROBLEM, value);
		}
		
		public void  Set_returnResultProblem(ReturnResultProblem value) {
			base.SetElement(_RETURNRESULTPROBLEM, value);
		}
		
		public void  Set_returnErrorProblem(ReturnErrorProblem value) {
			base.SetElement(_RETURNERRORPROBLEM, value);
		}
		
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			Com.Garlabex.Asn1.Runtime.Asn1Tag tag = new Com.Garlabex.Asn1.Runtime.Asn1Tag();
			buffer.Mark();
			// Unlike RejectPDU_invokedID, there is no Reset here. The context tag and length read
			// on this line are consumed, and each alternative decodes only its integer content,
			// with implicit tagging and the length len.
			int len = buffer.DecodeTagAndLength(tag);
			if (tag.Equals((short)Com.Garlabex.Asn1.Runtime.Asn1Tag.CLS_CONT, 0, 0)) {
				GeneralProblem choice = new GeneralProblem();
				SetElement(_GENERALPROBLEM, choice);
				element.Decode(buffer, false, len);
				return ;
			}
			
			if (tag.Equals((short)Com.Garlabex.Asn1.Runtime.Asn1Tag.CLS_CONT, 0, 1)) {
				InvokeProblem choice = new InvokeProblem();
				SetElement(_INVOKEPROBLEM, choice);
				element.Decode(buffer, false, len);
				return ;
			}
			
			if (tag.Equals((short)Com.Garlabex.Asn1.Runtime.Asn1Tag.CLS_CONT, 0, 2)) {
				ReturnResultProblem choice = new ReturnResultProblem();
				SetElement(_RETURNRESULTPROBLEM, choice);
				element.Decode(buffer, false, len);
				return ;
			}
			
			if (tag.Equals((short)Com.Garlabex.Asn1.Runtime.Asn1Tag.CLS_CONT, 0, 3)) {
				ReturnErrorProblem choice = new ReturnErrorProblem();
				SetElement(_RETURNERRORPROBLEM, choice);
				element.Decode(buffer, false, len);
				return ;
			}
			
			
			// A universal tag, or a context tag above [3], ends up here.
			throw new Com.Garlabex.Asn1.Runtime.Asn1InvalidChoiceOptionException(buffer, tag);
		}
		
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int tagLen;
			int totLen = 0;
			switch(choiceID) {
				case _GENERALPROBLEM: 
				{
					// Each branch encodes the bare integer content, then wraps it in its context
					// tag with that content length. For example, a generalProblem holding 2 gives
					// one content byte, and the [0] tag byte and length byte raise the total to 3.
					tagLen = ((GeneralProblem) GetElement()).Encode(buffer, false);
					totLen += tagLen;
					totLen += buffer.EncodeTagAndLength((short)Com.Garlabex.Asn1.Runtime.Asn1Tag.CLS_CONT, 0, 0, tagLen);
					break;
				}
				
				case _INVOKEPROBLEM: 
				{
					tagLen = ((InvokeProblem) GetElement()).Encode(buffer, false);
					totLen += tagLen;
					totLen += buffer.EncodeTagAndLength((short)Com.Garlabex.Asn1.Runtime.Asn1Tag.CLS_CONT, 0, 1, tagLen);
					break;
				}
				
				case _RETURNRESULTPROBLEM: 
				{
					tagLen = ((ReturnResultProblem) GetElement()).Encode(buffer, false);
					totLen += tagLen;
					totLen += buffer.EncodeTagAndLength((short)Com.Garlabex.Asn1.Runtime.Asn1Tag.CLS_CONT, 0, 2, tagLen);
					break;
				}
				
				case _RETURNERRORPROBLEM: 
				{
					tagLen = ((ReturnErrorProblem) GetElement()).Encode(buffer, false);
					totLen += tagLen;
					totLen += buffer.EncodeTagAndLength((short)Com.Garlabex.Asn1.Runtime.Asn1Tag.CLS_CONT, 0, 3, tagLen);
					break;
				}
				
				// Reached when choiceID is outside 1 to 4.
				default: 
					throw new Com.Garlabex.Asn1.Runtime.Asn1InvalidChoiceOptionException();
				
			}
			return totLen;
		}
		
		/// <summary>
		/// Prints the chosen alternative one level deeper, under the name from ElemName.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (element != null) {
				element.Print(_out, ElemName, _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
