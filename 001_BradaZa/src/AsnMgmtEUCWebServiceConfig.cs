/*
 * Converts a web-service connection record of four UTF8 strings to and from BER as a SEQUENCE,
 * keeping any unknown trailing elements in extElem1. Decode clears the fields through Init, then
 * requires the four strings in declaration order. Any further elements inside the SEQUENCE are
 * gathered as extensions. Encode writes extensions and strings back to front and then the SEQUENCE
 * header. Print renders the fields as a nested, indented block.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public class AsnMgmtEUCWebServiceConfig : Asn1Type
    {
		/// <summary>
		/// All four strings are required both ways: Decode throws when one is missing, and Encode
		/// dereferences each without a null check.
		/// </summary>
		public Asn1UTF8String u8sWCSID;
		public Asn1UTF8String u8sUCSID;
		public Asn1UTF8String u8sUCSPassword;
		public Asn1UTF8String u8sServerAddress;
		public Asn1OpenExt extElem1;

        public AsnMgmtEUCWebServiceConfig()
        {
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtEUCWebServiceConfig
            (Asn1UTF8String u8sWCSID_,
		    Asn1UTF8String u8sUCSID_,
		    Asn1UTF8String u8sUCSPassword_,
		    Asn1UTF8String u8sServerAddress_)
        {
            u8sWCSID = u8sWCSID_;
            u8sUCSID = u8sUCSID_;
            u8sUCSPassword = u8sUCSPassword_;
            u8sServerAddress = u8sServerAddress_;
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Builds the record from plain strings by wrapping each in an Asn1UTF8String. The encoding
        /// is the same as the runtime-type overload's.
        /// </summary>
        public AsnMgmtEUCWebServiceConfig
            (string u8sWCSID_,
		    string u8sUCSID_,
		    string u8sUCSPassword_,
		    string u8sServerAddress_)
        {
            u8sWCSID = new Asn1UTF8String(u8sWCSID_);
            u8sUCSID = new Asn1UTF8String(u8sUCSID_);
            u8sUCSPassword = new Asn1UTF8String(u8sUCSPassword_);
            u8sServerAddress = new Asn1UTF8String(u8sServerAddress_);
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Resets every field to null before a decode, so a reused instance holds only what the
        /// current input supplies.
        /// </summary>
        public void Init()
        {
		    u8sWCSID = null;
		    u8sUCSID = null;
		    u8sUCSPassword = null;
		    u8sServerAddress = null;
		    extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
        {
	        // The SEQUENCE tag is matched here only under explicit tagging. A caller that has
	        // already read the tag passes its length as implicitLength.
	        int implLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

	        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, implLen);
	        IntHolder lenHolder = new IntHolder();

	        // Every field carries the universal UTF8String tag 12. Fields are assigned purely by
	        // position, so the first four strings fill WCSID, UCSID, password and server address
	        // in that order.
	        if (context.MatchElemTag ((short)0, (short)(0x000), (short)12, lenHolder, false)) 
            {
		        u8sWCSID = new Asn1UTF8String();
		        u8sWCSID.Decode (buffer, true, lenHolder.mValue);
	        }
	        else
		        throw new Asn1MissingRequiredException (buffer);
	        
	        if (context.MatchElemTag ((short)0, (short)(0x000), (short)12, lenHolder, false)) 
            {
		        u8sUCSID = new Asn1UTF8String();
		        u8sUCSID.Decode (buffer, true, lenHolder.mValue);
	        }
	        else
		        throw new Asn1MissingRequiredException (buffer);
	        
	        if (context.MatchElemTag ((short)0, (short)(0x000), (short)12, lenHolder, false)) 
            {
		        u8sUCSPassword = new Asn1UTF8String();
		        u8sUCSPassword.Decode (buffer, true, lenHolder.mValue);
	        }
	        else
		        throw new Asn1MissingRequiredException (buffer);
	        
	        if (context.MatchElemTag ((short)0, (short)(0x000), (short)12, lenHolder, false)) 
            {
		        u8sServerAddress = new Asn1UTF8String();
		        u8sServerAddress.Decode (buffer, true, lenHolder.mValue);
	        }
	        else
		        throw new Asn1MissingRequiredException (buffer);
	        

	        // Anything still inside the SEQUENCE after the four strings is treated as extension
	        // data.
	        if (!context.Expired ()) 
            {
		        Asn1Tag testTag = buffer.PeekTag();
		        // A fifth UTF8String at this point counts as an ordering error, not an extension,
		        // and aborts the decode.
		        if (testTag.Equals ((short)0, (short)(0x000), (short)12))
                {
			        throw new Asn1SeqOrderException ();
                }
		        extElem1 = new Asn1OpenExt();
		        while (!context.Expired ()) 
                {
			        extElem1.DecodeComponent (buffer);
                }
	        } 
            else
            {
		        extElem1 = null;
            }

	        // After explicit tagging with the -9999 length marker, the trailing end-of-contents
	        // tag is read here.
	        if (explicitTagging && implLen == -9999)
            {
		        MatchTag (buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// The buffer fills back to front, so writing the server address first and WCSID last puts
        /// WCSID first in the output. The returned value is the total byte count.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
            int totalLength = 0, len;

	        if (extElem1 != null)
            {
		        len = extElem1.Encode (buffer, false);
		        totalLength += len;
	        }
	        
	        len = u8sServerAddress.Encode (buffer, true);
	        totalLength += len;
	        
	        len = u8sUCSPassword.Encode (buffer, true);
	        totalLength += len;
	        
	        len = u8sUCSID.Encode (buffer, true);
	        totalLength += len;
	        
	        len = u8sWCSID.Encode (buffer, true);
	        totalLength += len;

	        // The SEQUENCE header comes last so that it lands in front of its contents and its
	        // length equals the bytes written so far.
	        if (explicitTagging)
            {
		        totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
	        }

            return totalLength;
        }

        /// <summary>
        /// Prints each non-null field one level deeper than the enclosing braces.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent (_out, _level);
	        _out.WriteLine (_varName + " {");
	        if (u8sWCSID !=  null) u8sWCSID.Print (_out, "u8sWCSID", _level + 1);
	        if (u8sUCSID !=  null) u8sUCSID.Print (_out, "u8sUCSID", _level + 1);
	        if (u8sUCSPassword !=  null) u8sUCSPassword.Print (_out, "u8sUCSPassword", _level + 1);
	        if (u8sServerAddress !=  null) u8sServerAddress.Print (_out, "u8sServerAddress", _level + 1);
	        if (extElem1 !=  null) extElem1.Print (_out, "extElem1", _level + 1);
	        Indent (_out , _level);   _out.WriteLine ("}");
        }
    }
}
