/*
 * Carries a location-ID request argument as a BER SEQUENCE whose only named component,
 * locationIDs, is optional and context-tagged [0]. Decode reads the list under that tag when it is
 * present and rejects a second occurrence. It keeps any other trailing elements raw in extElem1.
 * Encode writes the extension, then the list's content followed by its [0] tag and length, then
 * the outer SEQUENCE header, all in reverse order. Print lists the present fields.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	// definition: BradaZa.AsnGetLocationIDsArgument
	#region Type AsnGetLocationIDsArgument
	[System.Runtime.InteropServices.ComVisible(false)]		
	public class AsnGetLocationIDsArgument : Asn1Type 
	{

		public AsnGetLocationIDsArgument() 
		{
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}



		/// <summary>
		/// Stores the list reference; null is allowed, since the field is optional.
		/// </summary>
		public AsnGetLocationIDsArgument(UTF8StringList locationIDs_) 
		{

			this.locationIDs = locationIDs_;
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}



		/// <summary>
		/// Optional: stays null when the [0] element is absent, and Encode then omits it.
		/// </summary>
		public UTF8StringList locationIDs;
		public Asn1OpenExt extElem1 = null; // used for extension additions

		/*
		 * Initialize by setting primitive types to specified value and all
		 * others to null. Not valid for (re)Decoding!
		 */
		public void Init() 
		{
		    this.locationIDs = null;
		    this.extElem1 = null;
		}

		/*
		 * Function to decode: set value based on BER encodings
		 */
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
		{
			// Explicit tagging reads the outer SEQUENCE tag; otherwise the caller provides the
			// length.
			int totLen = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// Clearing first matters here: a message without [0] must leave locationIDs null, not
			// stale.
			this.Init();

		    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);

		    IntHolder elemLen = new IntHolder();
		    

			// Class 128, form 32, number 0 is the context-specific constructed tag [0]. No
			// exception is thrown when it is missing, because the component is optional.
			if (context.MatchElemTag(128, 32, 0, elemLen, true)) 
			{
		        this.locationIDs = new UTF8StringList();
				 // Implicit decode: the [0] tag replaces the list's own tag, so only the already
				 // read length is passed.
				 this.locationIDs.Decode(buffer, false, elemLen.mValue);			 
				 // When the [0] element's length was -9999, its closing EOC tag is consumed before
				 // the next component.
				 if (elemLen.mValue == -9999)
					 MatchTag (buffer, Asn1Tag.EOC);
		    } 

		    // A second [0] raises an order error; any other tag begins the extension additions.
		    if (!context.Expired()) 
			{
				var tag = buffer.PeekTag();
				if (tag.Equals(128, 32, 0)) 
				{
		            throw new Asn1SeqOrderException();
		        } 
				else 
				{
		            this.extElem1 = new Asn1OpenExt();

					// Reads raw components until the sequence ends.
					while (!context.Expired()) 
					{
						this.extElem1.DecodeComponent(buffer);
					}  // end of loop
				} 
		    } else this.extElem1 = null;

			// Handles the outer EOC in the same way as the inner one.
			if ((explicitTagging) && (totLen == -9999))
				MatchTag (buffer, Asn1Tag.EOC);
		}                


		/*
		 * Function to encode value according to BER rules
		 */
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// Reverse order, with the [0] header written after the list content.
			int totLen = 0;

			if (this.extElem1 != null) 
			{
				totLen += this.extElem1.Encode(buffer,false);
			}
			if (this.locationIDs != null) 
			{
				// Example: list content of 10 bytes gives sublen 10; the header A0 0A adds 2, so
				// totLen grows by 12.
				int sublen = 0;
				sublen = this.locationIDs.Encode(buffer, false);
				totLen += sublen;
				totLen += buffer.EncodeTagAndLength(128, 32, 0, sublen);
			}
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

		    if (this.locationIDs != null) 
			{
		        locationIDs.Print(_out, "locationIDs", _level + 1);
		    }

		    if (this.extElem1 != null) 
			{
				this.extElem1.Print(_out, "extElem1", _level + 1);
			}

		    Indent(_out, _level);
		    _out.WriteLine("}");
		}
	}
	#endregion Type AsnGetLocationIDsArgument
}
