using System;

namespace Com.Garlabex.Asn1.Runtime
{
	/// <summary> Asn1XmlEncodeBuffer
	/// 
	/// Buffer class used by the XML encoding rules.  An object of this class
	/// is passed as the first argument to all encode functions.
	/// 
	/// </summary>
	
	public class Asn1XmlEncodeBuffer : Asn1XerEncodeBuffer
	{
		/// <summary>  USE THE IO CLASSES INSTEAD OF THIS!
		/// 
		/// 
		/// </summary>
		public Asn1XmlEncodeBuffer():base()
		{
		}
		
		/// <summary>  USE THE IO CLASSES INSTEAD OF THIS!
		/// 
		/// 
		/// </summary>
		public Asn1XmlEncodeBuffer(bool canonical):base(canonical, 0)
		{
		}
		
		/// <summary>  USE THE IO CLASSES INSTEAD OF THIS!
		/// 
		/// 
		/// </summary>
		public Asn1XmlEncodeBuffer(bool canonical, int sizeIncrement):base(canonical, sizeIncrement)
		{
		}
		
		/// <summary>  Encode a character seqence representing the data of a named value.
		/// 
		/// </summary>
		/// <param name="valueName">The named value.
		/// </param>
		public override void EncodeNamedValueElement(System.String valueName)
		{
			// A named value is plain text in the XML buffer, marked as data so no indentation is
			// placed before the end tag.
			Copy(valueName);
			mState = Asn1XerEncoder_Fields.XERDATA;
		}
		
		/// <summary>  Encode an end element block containing an End element start 
		/// block, content block, and end element end block.</summary>
		/// <param name="elemName">The element name.
		/// </param>
		public override void EncodeEndElement(System.String elemName)
		{
			if (elemName != null && elemName.Length > 0)
			{
				// Indentation is used only after a preceding end tag, so nested closings line up
				// while "<a>text</a>" stays on one line.
				if (mState == Asn1XerEncoder_Fields.XEREND)
				{
					Indent();
				}
				rt.Lcheck(4);
				
				// A null or empty name writes nothing and leaves the state unchanged.
				System.String str = new System.Text.StringBuilder("</" + elemName + ">").ToString();
				Copy(str);
				mState = Asn1XerEncoder_Fields.XEREND;
			}
		}
		
		
		private static Asn1RunTime rt = Asn1RunTime.Instance();
	}
}
