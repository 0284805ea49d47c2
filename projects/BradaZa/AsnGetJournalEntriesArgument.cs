/*
 * Carries the argument of a journal-entries request as a BER SEQUENCE made of one required
 * findOptions value and any unrecognised extension elements. Decode resets the object, demands
 * that findOptions come first, rejects a repeat of it and sweeps whatever else remains in the
 * sequence into extElem1. Encode writes the same pieces back to front, so the SEQUENCE header is
 * added last, once the content length is known. Print writes the present fields as an indented
 * tree.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	// definition: BradaZa.AsnGetJournalEntriesArgument
	#region Type AsnGetJournalEntriesArgument
	[System.Runtime.InteropServices.ComVisible(false)]		
	public class AsnGetJournalEntriesArgument : Asn1Type 
	{

		public AsnGetJournalEntriesArgument() 
		{
			this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}



		/// <summary>
		/// Keeps the given reference as is; a null here is not caught until Encode reaches
		/// findOptions.
		/// </summary>
		public AsnGetJournalEntriesArgument(AsnNetDatabaseJournalFindOptions findOptions_) 
		{

			this.findOptions = findOptions_;
			this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}



		/// <summary>
		/// Required component: Decode either fills it or throws, and Encode uses it without a null
		/// check.
		/// </summary>
		public AsnNetDatabaseJournalFindOptions findOptions;
		public Asn1OpenExt extElem1 = null; // used for extension additions

		/*
		 * Initialize by setting primitive types to specified value and all
		 * others to null. Not valid for (re)Decoding!
		 */
		public void Init() 
		{
		    this.findOptions = null;
		    this.extElem1 = null;
		}

		/*
		 * Function to decode: set value based on BER encodings
		 */
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
		{
			// With explicit tagging the outer SEQUENCE tag is matched here and its length
			// returned; otherwise the caller has already read the tag and supplies the length.
			int totLen = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// Clears both fields so values from an earlier decode do not leak into this one.
			this.Init();

		    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);

		    IntHolder elemLen = new IntHolder();
		    

			// Class 0, form 32, id 16 is the universal constructed SEQUENCE tag;
			// findOptions.Decode is given explicit tagging, so it reads that tag and the element
			// length itself.
			if (context.MatchElemTag(0, 32, 16, elemLen, false)) 
			{
		        this.findOptions = new AsnNetDatabaseJournalFindOptions();
				 this.findOptions.Decode(buffer, true, elemLen.mValue);			 
		    } 
			else 
			{
				throw new Asn1MissingRequiredException(buffer); 
			}
				     
		    // Anything left inside the sequence is either a second SEQUENCE, which is rejected as
		    // out of order, or extension data kept undecoded in extElem1.
		    if (!context.Expired()) 
			{
				var tag = buffer.PeekTag();
				if (tag.Equals(0, 32, 16)) 
				{
		            throw new Asn1SeqOrderException();
		        } 
				else 
				{
		            this.extElem1 = new Asn1OpenExt();

					while (!context.Expired()) 
					{
						this.extElem1.DecodeComponent(buffer);
					}  // end of loop
				} 
		    } else this.extElem1 = null;

			// When the outer length came back as -9999, the closing EOC tag must also be consumed
			// here.
			if ((explicitTagging) && (totLen == -9999))
				MatchTag (buffer, Asn1Tag.EOC);
		}                


		/*
		 * Function to encode value according to BER rules
		 */
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The buffer is filled from the end, so the extension goes first and findOptions
			// second. With a 20-byte findOptions and no extension, totLen is 20, and the header 30
			// 14 makes it 22.
			int totLen = 0;

			if (this.extElem1 != null) 
			{
				totLen += this.extElem1.Encode(buffer,false);
			}
		    totLen += this.findOptions.Encode(buffer, true);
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

		    if (this.findOptions != null) 
			{
		        findOptions.Print(_out, "findOptions", _level + 1);
		    }

		    if (this.extElem1 != null) 
			{
				this.extElem1.Print(_out, "extElem1", _level + 1);
			}

		    Indent(_out, _level);
		    _out.WriteLine("}");
		}
	}
	#endregion Type AsnGetJournalEntriesArgument
}
