using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	// definition: BradaZa.AsnGetLicensedFeatureCountArgument
	#region Type AsnGetLicensedFeatureCountArgument
	[System.Runtime.InteropServices.ComVisible(false)]		
	public class AsnGetLicensedFeatureCountArgument : Asn1Type 
	{

		public AsnGetLicensedFeatureCountArgument() 
		{
			// This type has no root components; only extension additions can appear in it.
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public Asn1OpenExt extElem1 = null; // used for extension additions

		/*
		 * Initialize by setting primitive types to specified value and all
		 * others to null. Not valid for (re)Decoding!
		 */
		public void Init() 
		{
		    this.extElem1 = null;
		}

		/*
		 * Function to decode: set value based on BER encodings
		 */
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
		{
			// With explicit tagging the outer SEQUENCE header is read here; otherwise the caller
			// has already read it and passes its length.
			int totLen = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			this.Init();

		    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);

		    IntHolder elemLen = new IntHolder();
		    

				     
		    // Since there is no root element, any content at all is kept as extensions; an empty
		    // SEQUENCE leaves extElem1 null.
		    if (!context.Expired()) 
			{
		        this.extElem1 = new Asn1OpenExt();

				while (!context.Expired()) 
				{
					this.extElem1.DecodeComponent(buffer);
				}  // end of loop
		    } else this.extElem1 = null;

			// A length of -9999 marks the indefinite form, so the end-of-contents octets must be
			// consumed here.
			if ((explicitTagging) && (totLen == -9999))
				MatchTag (buffer, Asn1Tag.EOC);
		}                


		/*
		 * Function to encode value according to BER rules
		 */
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// With no extensions and no explicit tag, this encodes nothing and returns 0.
			int totLen = 0;

			if (this.extElem1 != null) 
			{
				totLen += this.extElem1.Encode(buffer,false);
			}

			// Without extensions the result is an empty SEQUENCE of content length 0.
			if (explicitTagging) 
			{
				totLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totLen);
			}

			return totLen;
		}

		public override void Print(TextWriter _out, string _varName, int _level)  
		{
		    Indent(_out, _level);
		    _out.WriteLine(_varName + " {");

		    if (this.extElem1 != null) 
			{
				this.extElem1.Print(_out, "extElem1", _level + 1);
			}

		    Indent(_out, _level);
		    _out.WriteLine("}");
		}
	}
	#endregion Type AsnGetLicensedFeatureCountArgument
}
