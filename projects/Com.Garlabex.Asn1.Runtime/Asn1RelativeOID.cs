namespace Com.Garlabex.Asn1.Runtime
{

	/// <summary>
	/// A relative object identifier value: it reuses the base identifier storage but encodes each
	/// component on its own, and at least one component is required when encoding.
	/// </summary>
	[System.Serializable]
	public class Asn1RelativeOID:Asn1ObjectIdentifier
	{
		public static readonly Asn1Tag _TAG;

		/// <summary> Constructs ObjectIdentifier with a value of null.
		/// 
		/// </summary>
		public Asn1RelativeOID():base()
		{
		}
		
		/// <summary> Constructs ObjectIdentifier with a specified value.
		/// 
		/// </summary>
		/// <param name="value">RelativeOID value - an array of non-negative integers
		/// </param>
		public Asn1RelativeOID(int[] value):base(value)
		{
		}
		
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int mylen;
			
			if (explicitTagging)
			{
				mylen = base.MatchTag(buffer, _TAG);
			}
			else
				mylen = implicitLength;
			
			mValue = buffer.DecodeRelOIDContents(mylen);
			buffer.TypeCode = Asn1Type.RELATIVE_OID;
		}
		
		/// <summary> Encodes a RelativeOID value using the basic encoding rules (BER).
		/// 
		/// </summary>
		/// <param name="buffer">---
		/// encode buffer
		/// </param>
		/// <param name="explicitTagging">---
		/// if true, encode tag and length; otherwise, just encode contents
		/// </param>
		/// <returns> integer containing the length of the encoded value in bytes
		/// </returns>
		/// <exception cref="Asn1Exception">
		/// </exception>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			
			int bytecnt = 0;
			
			// An empty value has no contents to encode and is rejected before anything is written.
			if (mValue.Length < 1)
				throw new Asn1InvalidObjectIDException();
			
			// Components go last to first, and the tag and length come after the contents, so this
			// buffer builds its output from the end; forward order would reverse the identifier.
			for (int i = mValue.Length - 1; i >= 0; i--)
			{
				bytecnt += buffer.EncodeIdentifier(mValue[i]);
			}
			if (explicitTagging)
			{
				bytecnt += buffer.EncodeTagAndLength(_TAG, bytecnt);
			}
			
			return bytecnt;
		}
		
		public override void  Decode(Asn1PerDecodeBuffer buffer)
		{
            // A length of zero or less means no components, which is rejected.
            int len = (int)buffer.DecodeLength();
            if (len > 0)
            {
                // The bit field opened here is closed by SetBitCount once the contents are read.
                buffer.TraceHandler.NewBitField("value", 0);
                mValue = buffer.DecodeRelOIDContents(len);

                buffer.TraceHandler.SetBitCount();
                buffer.TypeCode = Asn1Type.RELATIVE_OID;
            }
            else
                throw new Asn1InvalidObjectIDException();
		}
		
		/// <summary> Encodes a 'value' object to a byte array using the packed encoding rules (PER).
		/// 
		/// </summary>
		/// <param name="buffer">Buffer in which to encode the object into.
		/// </param>
		/// <exception cref="Asn1Exception">
		/// </exception>
		public override void  Encode(Asn1PerEncodeBuffer  buffer)
		{
			if (mValue.Length < 1)
				throw new Asn1InvalidObjectIDException();

			buffer.EncodeRelOIDLengthAndValue(mValue);
		}
		
		public override void  DecodeXER(System.String buffer, System.String attrs)
		{
			buffer = buffer.Trim();
			int len = 0;
			int i = buffer.Length;
			int s;
			
			if (i == 0)
				throw new Asn1InvalidObjectIDException();
			
			for (s = 0, i = 0; i < buffer.Length; i++)
			{
				if ((i = buffer.IndexOf('.', i)) < 0)
					break;
				s++;
			}
			
			s++;
			
			// More than 128 components are rejected before the array is sized.
			if (s > 128)
				throw new Asn1InvalidObjectIDException();

			mValue = new int[s];

			int value = 0;
			for (s = 0, i = 0, len = buffer.Length; i < len; i++)
			{
				char c = buffer[i];
				if (System.Char.IsDigit(c))
					value = value * 10 + (c - '0');
				else if (c == '.')
				{
					// A trailing dot, as in "1.2.", leaves no final component and is rejected.
					if (i + 1 >= len)
						throw new Asn1InvalidObjectIDException();
					mValue[s++] = value;
					value = 0;
				}
				else
					throw new Asn1InvalidObjectIDException();
			}
			// The digits after the last dot (or the whole text if there is no dot) form the final
			// component.
			mValue[s] = value;
		}
		
		/// <summary> Encodes a RelativeOID value with an XML element name.  Sample
		/// output:
		/// <pre>
		/// &lt;RELATIVE_OID&gt;0.1.46.5&lt;/RELATIVE_OID&gt;
		/// </pre>
		/// Optionally, if the attribute parameter is not null or empty, the
		/// attribute will be included in the XML element tag:
		/// <pre>
		/// &lt;RELATIVE_OID attribute="attrs"&gt;0.1.46.5&lt;/RELATIVE_OID&gt;
		/// </pre>
		/// 
		/// </summary>
		/// <param name="buffer">Encode buffer
		/// </param>
		/// <param name="elemName">Element name to use
		/// </param>
		public override void Encode(Asn1XerEncoder buffer, string elemName)
		{
			// Without an element name, RELATIVE_OID is used.
			if (elemName == null)
				elemName = "RELATIVE_OID";
			buffer.EncodeStartElement(elemName);
			buffer.EncodeObjectId(mValue);
			buffer.EncodeEndElement(elemName);
		}
		
		/// <summary> Encodes a RelativeOID value with an XML element name and an
		/// attribute. Sample output:
		/// <pre>
		/// &lt;RELATIVE_OID&gt;0.1.46.5&lt;/RELATIVE_OID&gt;
		/// </pre>
		/// Optionally, if the attribute parameter is not null or empty, the
		/// attribute will be included in the XML element tag:
		/// <pre>
		/// &lt;RELATIVE_OID attribute="attrs"&gt;0.1.46.5&lt;/RELATIVE_OID&gt;
		/// </pre>
		/// 
		/// </summary>
		/// <param name="buffer">Encode buffer
		/// </param>
		/// <param name="elemName">Element name to use
		/// </param>
		/// <param name="attribute">Attribute name and value
		/// </param>
		public override void Encode(Asn1XerEncoder buffer, string elemName, string attribute)
		{
			if (elemName == null)
				elemName = "RELATIVE_OID";
			buffer.EncodeStartElement(elemName, attribute);
			buffer.EncodeObjectId(mValue);
			buffer.EncodeEndElement(elemName);
		}
		
		
		/// <summary>
		/// The XML form is read as the same dotted text as XER.
		/// </summary>
		public override void  DecodeXML(System.String buffer, System.String attrs)
		{
			DecodeXER(buffer, attrs);
		}
		
		/// <summary> Encodes a RelativeOID value using the basic encoding rules (BER).
		/// 
		/// </summary>
		/// <param name="outs">---
		/// encode output stream
		/// </param>
		/// <param name="explicitTagging">---
		/// if true, encode tag and length; otherwise, just encode contents
		/// </param>
		/// <exception cref="Asn1Exception">
		/// </exception>
		/// <exception cref="System.IO.IOException">
		/// </exception>
		public override void Encode(Asn1BerOutputStream outs, bool explicitTagging)
		{
			int mylen = 0;
			int i;
			
			// The stream writes the length before the contents, so the byte count of every
			// component is summed first.
			for (i = 0; i < mValue.Length; i++)
			{
				mylen += Asn1RunTime.GetIdentBytesCount(mValue[i]);
			}
			
			if (explicitTagging)
				outs.EncodeTag(_TAG);
			
			outs.EncodeLength(mylen);
			
			for (i = 0; i < mValue.Length; i++)
			{
				outs.EncodeIdentifier(mValue[i]);
			}
		}
		
		
		/// <summary> Encodes a 'value' object to a byte array using the packed encoding rules (PER).
		/// 
		/// </summary>
		/// <param name="outs">Output stream in which to encode the object into.
		/// </param>
		/// <exception cref="Asn1Exception">
		/// </exception>
		/// <exception cref="System.IO.IOException">
		/// </exception>
		public override void  Encode(Asn1PerOutputStream outs)
		{
			if (mValue.Length < 1)
				throw new Asn1InvalidObjectIDException();

			outs.EncodeRelOIDLengthAndValue(mValue);
		}
		
		/// <summary>
		/// Universal primitive tag, shared by the BER encode and decode paths.
		/// </summary>
		static Asn1RelativeOID()
		{
			_TAG = new Asn1Tag(Asn1Tag.UNIV, Asn1Tag.PRIM, Asn1Type.RELATIVE_OID);
		}
	}
}
