using System;
namespace Com.Garlabex.Asn1.Runtime
{
	
	/* This class implements 8 bit with extension 7bit ASN.1 character strings. It*/
	/* is the base class for all 8 bit with extension 7bit ASN.1 character string*/
	/* types.*/
	
	[Serializable, System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public abstract class Asn18BitCharString:Asn1CharString
	{
		/* The 8 bit base character set contains 8 bits per character*/
		public const int BITSPERCHAR_A = 8;
		
		/* The 7 bit character set contains 7 bits per character*/
		public const int BITSPERCHAR_U = 7;
		
		protected internal Asn18BitCharString(short typeCode):base(typeCode)
		{
			/* end constructor */
		}
		
		protected internal Asn18BitCharString(System.String data, short typeCode):base(data, typeCode)
		{
			/* end constructor */
		}

		public override void  Decode(Asn1PerDecodeBuffer buffer)
		{
			// Every overload passes 8 and 7, the values of BITSPERCHAR_A and BITSPERCHAR_U, to the
			// base PER routine. These overloads differ only in the char set and bounds they
			// forward.
			Decode(buffer, 8, 7, null);
		}

		 public virtual void Decode(Asn1PerDecodeBuffer buffer, Asn1CharSet charSet)
		{
			Decode(buffer, 8, 7, charSet);
		}


		 /// <summary>
		 /// The lower and upper bounds are forwarded unchanged to the base decode routine.
		 /// </summary>
		 public virtual void Decode(Asn1PerDecodeBuffer buffer, Asn1CharSet charSet, long lower, long upper)
		{
			/* Decode using PER character string procedure */
			Decode(buffer, 8, 7, charSet, lower, upper);
		}


		 public override void Encode(Asn1PerEncodeBuffer buffer)
			{
			Encode(buffer, 8, 7, (Asn1CharSet) null);
		}

		 public virtual void Encode(Asn1PerEncodeBuffer buffer, Asn1CharSet charSet)
			{
			Encode(buffer, 8, 7, charSet);
		}
	 
		 public virtual void Encode(Asn1PerEncodeBuffer buffer, Asn1CharSet charSet, long lower, long upper)
			{
			/* Encode using PER character string procedure */
			Encode(buffer, 8, 7, charSet, lower, upper);
		}


		 public override void Encode(Asn1PerOutputStream outs)
			{
			// Encoding goes into the stream's own buffer first, through the type's own buffer
			// encoder so that a subclass's character set applies. WriteBuffer then moves it to the
			// stream, so the two calls must stay in this order.
			Encode(outs.mBuffer);
			outs.WriteBuffer(false);
		}

		 public virtual void Encode(Asn1PerOutputStream outs, Asn1CharSet charSet)
			{
			Encode(outs.mBuffer, 8, 7, charSet);
			outs.WriteBuffer(false);
		}

		 public virtual void  Encode(Asn1PerOutputStream outs, Asn1CharSet charSet, long lower, long upper)
			{
			Encode(outs.mBuffer, 8, 7, charSet, lower, upper);
			outs.WriteBuffer(false);
		}
	}
}
