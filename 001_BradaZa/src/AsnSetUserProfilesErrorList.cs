/*
 * Holds a SEQUENCE OF error-list items as a plain array. Decode reads items until the outer length
 * is used up and copies them into a new array, Encode writes them back, and Print lists each one.
 * Decoding an empty SEQUENCE yields a zero-length array, not null.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnSetUserProfilesErrorList : Asn1Type
	{
		public AsnSetUserProfilesErrorListItem[] elements;
  
		/// <summary>
		/// elements stays null here. Until it is assigned, Encode would throw on elements.Length,
		/// while Print prints nothing.
		/// </summary>
		public AsnSetUserProfilesErrorList()
		{
			elements = null;
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		} // Constructor
  
		public AsnSetUserProfilesErrorList(int numRecords)
		{
			elements = new AsnSetUserProfilesErrorListItem[numRecords];
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		} // Constructor
  
		public AsnSetUserProfilesErrorList(AsnSetUserProfilesErrorListItem[] elements_)
		{
			elements = elements_;
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		} // Constructor
  

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
  
			System.Collections.ArrayList vec = new System.Collections.ArrayList();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);
			AsnSetUserProfilesErrorListItem item;
			int i = 0;
  
			while (!context.Expired())
			{
				item = new AsnSetUserProfilesErrorListItem();
    
				item.Decode(buffer, true, i);
    
				vec.Add(item);
			}
  
			elements = new AsnSetUserProfilesErrorListItem[vec.Count];
			Asn1Util.ToArray(vec, elements);
  
			if (explicitTagging && totalLen == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			} 
		} // Decode
  

		public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodeLen = 0;
			int tmpLen; 
  
			// Items are encoded from the last index down to 0, and the header is written after
			// them. With three items, index 2 is written first.
			for (int i = elements.Length - 1; i >= 0; i--)
			{
				tmpLen = elements[i].Encode(buffer, true);
				encodeLen += tmpLen;
			}
  
			if (explicitTagging)
			{
				encodeLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLen);
			}
  
			return encodeLen;
		} // Encode
  

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			if(elements != null)
			{
				string _valName;
    
				for (int i = 0; i < elements.Length; i++)
				{
					// Each item is printed at the caller's level under a name such as "list[0]",
					// with no enclosing braces.
					_valName = _varName + "[" + i.ToString() + "]";
    
					elements[i].Print(_out, _valName, _level); 
				}
			} // elements != null
		} // Print
	} // AsnSetUserProfilesErrorList
}
