/*
 * Converts a capabilities record to and from BER as a SEQUENCE and prints it as indented text. The
 * record holds an integer, three UTF8 string lists, an optional domain string and any trailing
 * extension elements. Decode first clears every field through Init. It then reads the required
 * elements in declaration order and the optional implicitly tagged [0] domain. Any bytes left
 * inside the SEQUENCE are gathered into extElem1. Encode writes the same fields back to front into
 * the encode buffer, then prepends the SEQUENCE header, so the output reads in declaration order.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public class AsnMgmtEUCWSCapabilities : Asn1Type
    {
		public Asn1Integer iCapabilities;
		public UTF8StringList u8slistAliases;
		public UTF8StringList u8slistLicenses;
		public UTF8StringList u8slistCERObject;
		/// <summary>
		/// Optional. When null, Encode writes no [0] element for it, and Decode leaves it null
		/// unless a [0] tag follows the three lists.
		/// </summary>
		public Asn1UTF8String u8sVserviceDomain;
		/// <summary>
		/// Collects the elements that follow the known ones, so a newer peer's additions survive a
		/// decode and re-encode unchanged.
		/// </summary>
		public Asn1OpenExt extElem1;

        public AsnMgmtEUCWSCapabilities()
        {
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// The overloads without a domain argument leave u8sVserviceDomain null, so the encoded
        /// record omits the optional [0] element.
        /// </summary>
        public AsnMgmtEUCWSCapabilities
            (Asn1Integer iCapabilities_,
		    UTF8StringList u8slistAliases_,
		    UTF8StringList u8slistLicenses_,
		    UTF8StringList u8slistCERObject_,
		    Asn1UTF8String u8sVserviceDomain_)
        {
            iCapabilities = iCapabilities_;
            u8slistAliases = u8slistAliases_;
            u8slistLicenses = u8slistLicenses_;
            u8slistCERObject = u8slistCERObject_;
            u8sVserviceDomain = u8sVserviceDomain_;
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtEUCWSCapabilities
            (Asn1Integer iCapabilities_,
		    UTF8StringList u8slistAliases_,
		    UTF8StringList u8slistLicenses_,
		    UTF8StringList u8slistCERObject_)
        {
            iCapabilities = iCapabilities_;
            u8slistAliases = u8slistAliases_;
            u8slistLicenses = u8slistLicenses_;
            u8slistCERObject = u8slistCERObject_;
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps the plain long and string in runtime types. The result encodes the same as one
        /// built with the Asn1Integer and Asn1UTF8String overload.
        /// </summary>
        public AsnMgmtEUCWSCapabilities
            (long iCapabilities_,
		    UTF8StringList u8slistAliases_,
		    UTF8StringList u8slistLicenses_,
		    UTF8StringList u8slistCERObject_,
		    String u8sVserviceDomain_)
        {
            iCapabilities = new Asn1Integer(iCapabilities_);
            u8slistAliases = u8slistAliases_;
            u8slistLicenses = u8slistLicenses_;
            u8slistCERObject = u8slistCERObject_;
            u8sVserviceDomain = new Asn1UTF8String(u8sVserviceDomain_);
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtEUCWSCapabilities
            (long iCapabilities_,
		    UTF8StringList u8slistAliases_,
		    UTF8StringList u8slistLicenses_,
		    UTF8StringList u8slistCERObject_)
        {
            iCapabilities = new Asn1Integer(iCapabilities_);
            u8slistAliases = u8slistAliases_;
            u8slistLicenses = u8slistLicenses_;
            u8slistCERObject = u8slistCERObject_;
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Nulls every field so that values from an earlier decode, above all the optional domain,
        /// cannot leak into the next one when an instance is reused.
        /// </summary>
        public void Init()
        {
		    iCapabilities = null;
		    u8slistAliases = null;
		    u8slistLicenses = null;
		    u8slistCERObject = null;
		    u8sVserviceDomain = null;
		    extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
        {
	        // With explicit tagging, the outer SEQUENCE tag is consumed here and its length is
	        // used. Otherwise the caller has already read the tag and passes the length in.
	        int implLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

	        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, implLen);
	        IntHolder lenHolder = new IntHolder();

	        // Universal tag 2 is INTEGER. A missing or different first element makes the whole
	        // decode fail.
	        if (context.MatchElemTag ((short)0, (short)(0x000), (short)2, lenHolder, false)) 
            {
		        iCapabilities = new Asn1Integer();
		        iCapabilities.Decode (buffer, true, lenHolder.mValue);
	        }
	        else
		        throw new Asn1MissingRequiredException (buffer);
	        
	        // All three lists carry the same universal constructed SEQUENCE tag (16), so only
	        // their position tells them apart. Swapping them in the input goes unnoticed.
	        if (context.MatchElemTag ((short)0, (short)(0x020), (short)16, lenHolder, false)) 
            {
		        u8slistAliases = new UTF8StringList();
		        u8slistAliases.Decode (buffer, true, lenHolder.mValue);
	        }
	        else
		        throw new Asn1MissingRequiredException (buffer);
	        
	        if (context.MatchElemTag ((short)0, (short)(0x020), (short)16, lenHolder, false)) 
            {
		        u8slistLicenses = new UTF8StringList();
		        u8slistLicenses.Decode (buffer, true, lenHolder.mValue);
	        }
	        else
		        throw new Asn1MissingRequiredException (buffer);
	        
	        if (context.MatchElemTag ((short)0, (short)(0x020), (short)16, lenHolder, false)) 
            {
		        u8slistCERObject = new UTF8StringList();
		        u8slistCERObject.Decode (buffer, true, lenHolder.mValue);
	        }
	        else
		        throw new Asn1MissingRequiredException (buffer);
	        
	        // Context-specific [0] replaces the UTF8String tag. That is why the string is decoded
	        // with explicitTagging false, using the length matched here.
	        if (context.MatchElemTag ((short)0x80, (short)(0x000), (short)0, lenHolder, true)) 
            {
		        u8sVserviceDomain = new Asn1UTF8String();
		        u8sVserviceDomain.Decode (buffer, false, lenHolder.mValue);
	        }

	        if (!context.Expired ()) 
            {
		        Asn1Tag testTag = buffer.PeekTag();
		        // A leftover element that carries a root tag signals misordered or repeated root
		        // elements rather than an extension, so decoding stops with a sequence-order
		        // error.
		        if (testTag.Equals ((short)0, (short)(0x000), (short)2) || 
					testTag.Equals ((short)0, (short)(0x020), (short)16) || 
					testTag.Equals ((short)0x80, (short)(0x000), (short)0))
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

	        // When explicit tagging returned the -9999 length marker, the closing end-of-contents
	        // tag still has to be consumed after the contents.
	        if (explicitTagging && implLen == -9999)
            {
		        MatchTag (buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Fields go in reverse because the buffer is filled back to front: the last element
        /// written ends up first in the output. The returned total counts every byte written,
        /// header included.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
            int totalLength = 0, len;

	        if (extElem1 != null)
            {
		        len = extElem1.Encode (buffer, false);
		        totalLength += len;
	        }
	        

	        if (u8sVserviceDomain != null)
            {
		        len = u8sVserviceDomain.Encode (buffer, false);
		        totalLength += len;
		        // Content goes in first, then the [0] header in front of it. A 2-byte domain adds
		        // 2 content bytes plus a 1-byte tag and a 1-byte length, 4 in all.
		        totalLength += buffer.EncodeTagAndLength ((short)0x80, (short)(0x000), 0, len);
	        }
	        
	        // The required fields are dereferenced without a null check, so all four must be set
	        // before Encode is called.
	        len = u8slistCERObject.Encode (buffer, true);
	        totalLength += len;
	        
	        len = u8slistLicenses.Encode (buffer, true);
	        totalLength += len;
	        
	        len = u8slistAliases.Encode (buffer, true);
	        totalLength += len;
	        
	        len = iCapabilities.Encode (buffer, true);
	        totalLength += len;

	        if (explicitTagging)
            {
		        totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
	        }
            return totalLength;
        }

        /// <summary>
        /// Null fields are skipped. Each child prints one level deeper, between braces at the
        /// caller's level.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent (_out, _level);
	        _out.WriteLine (_varName + " {");
	        if (iCapabilities !=  null) iCapabilities.Print (_out, "iCapabilities", _level + 1);
	        if (u8slistAliases !=  null) u8slistAliases.Print (_out, "u8slistAliases", _level + 1);
	        if (u8slistLicenses !=  null) u8slistLicenses.Print (_out, "u8slistLicenses", _level + 1);
	        if (u8slistCERObject !=  null) u8slistCERObject.Print (_out, "u8slistCERObject", _level + 1);
	        if (u8sVserviceDomain !=  null) u8sVserviceDomain.Print (_out, "u8sVserviceDomain", _level + 1);
	        if (extElem1 !=  null) extElem1.Print (_out, "extElem1", _level + 1);
	        Indent (_out , _level);   _out.WriteLine ("}");
        }
    }
}
