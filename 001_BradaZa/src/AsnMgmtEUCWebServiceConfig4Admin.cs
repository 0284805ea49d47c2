/*
 * Converts an administrator's web-service settings to and from BER: a user string, a password
 * string, a nested list of per-service configs and any extension elements. Decode clears the
 * fields, then requires the two strings and the list in that order. Leftover elements go into
 * extElem1. The list decodes its own elements, so a single Decode call here fills the whole nested
 * structure. Encode writes in reverse and then adds the SEQUENCE header.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public class AsnMgmtEUCWebServiceConfig4Admin : Asn1Type
    {
		public Asn1UTF8String  u8sServicesUser;
		public Asn1UTF8String  u8sServicesPassword;
		/// <summary>
		/// Holds the nested service configs. It is decoded and encoded through the list's own
		/// methods with explicit tagging, so its SEQUENCE header belongs to it.
		/// </summary>
		public AsnMgmtEUCWebServiceConfigList configList;
		public Asn1OpenExt extElem1;

        public AsnMgmtEUCWebServiceConfig4Admin()
        {
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtEUCWebServiceConfig4Admin
            (Asn1UTF8String  u8sServicesUser_,
		    Asn1UTF8String  u8sServicesPassword_,
		    AsnMgmtEUCWebServiceConfigList configList_)
        {
            u8sServicesUser= u8sServicesUser_;
            u8sServicesPassword= u8sServicesPassword_;
            configList = configList_;
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps the user and password strings. The list is stored by reference, not copied.
        /// </summary>
        public AsnMgmtEUCWebServiceConfig4Admin
            (String u8sServicesUser_,
		    String u8sServicesPassword_,
		    AsnMgmtEUCWebServiceConfigList configList_)
        {
            u8sServicesUser= new Asn1UTF8String(u8sServicesUser_);
            u8sServicesPassword= new Asn1UTF8String(u8sServicesPassword_);
            configList = configList_;
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
		    u8sServicesUser= null;
		    u8sServicesPassword= null;
		    configList = null;
		    extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
        {
	        int implLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

	        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, implLen);
	        IntHolder lenHolder = new IntHolder();

	        // The user and password share the UTF8String tag 12, so the first such element is
	        // taken as the user and the second as the password.
	        if (context.MatchElemTag ((short)0, (short)(0x000), (short)12, lenHolder, false)) 
            {
		        u8sServicesUser= new Asn1UTF8String();
		        u8sServicesUser.Decode (buffer, true, lenHolder.mValue);
	        }
	        else
		        throw new Asn1MissingRequiredException (buffer);
	        
	        if (context.MatchElemTag ((short)0, (short)(0x000), (short)12, lenHolder, false)) 
            {
		        u8sServicesPassword= new Asn1UTF8String();
		        u8sServicesPassword.Decode (buffer, true, lenHolder.mValue);
	        }
	        else
		        throw new Asn1MissingRequiredException (buffer);
	        
	        // The config list must follow as a universal SEQUENCE. Its length is passed on,
	        // although explicit tagging makes the list read its own header.
	        if (context.MatchElemTag ((short)0, (short)(0x020), (short)16, lenHolder, false)) 
            {	
		       configList = new AsnMgmtEUCWebServiceConfigList();
		       configList.Decode (buffer, true, lenHolder.mValue);
	        }
	        else
		        throw new Asn1MissingRequiredException (buffer);

	        if (!context.Expired ()) 
            {
		        Asn1Tag testTag = buffer.PeekTag();
		        // A leftover element with the tag of a root member means the root elements came in
		        // the wrong order, so it is rejected rather than kept as an extension.
		        if (testTag.Equals ((short)0, (short)(0x000), (short)12) || 
				    testTag.Equals ((short)0, (short)(0x020), (short)16))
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

	        // Consumes the end-of-contents tag when explicit tagging produced the -9999 length
	        // marker.
	        if (explicitTagging && implLen == -9999)
            {
		        MatchTag (buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Extensions, then list, password and user are written in reverse, so the output reads
        /// user, password, list. All three root fields must be non-null.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
            int totalLength = 0, len;

	        if (extElem1 != null)
            {
		        len = extElem1.Encode (buffer, false);
		        totalLength += len;
	        }
	        
	        // Encodes the whole nested list, including its own SEQUENCE header, and returns that
	        // full length.
	        len = configList.Encode (buffer, true);
	        totalLength += len;
	        
	        len = u8sServicesPassword.Encode (buffer, true);
	        totalLength += len;
	        
	        len = u8sServicesUser.Encode (buffer, true);
	        totalLength += len;

	        if (explicitTagging)
            {
		        totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
	        }
            return totalLength;
        }

        /// <summary>
        /// Null fields are skipped. The nested list prints its elements as configList[0],
        /// configList[1] and so on, one level in.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent (_out, _level);
	        _out.WriteLine (_varName + " {");
	        if (u8sServicesUser!= null) u8sServicesUser.Print (_out, "u8sServicesUser", _level + 1);
	        if (u8sServicesPassword!= null) u8sServicesPassword.Print (_out, "u8sServicesPassword", _level + 1);
	        if (configList != null) configList.Print (_out, "configList", _level + 1);
	        if (extElem1 !=  null) extElem1.Print (_out, "extElem1", _level + 1);
	        Indent (_out , _level);   _out.WriteLine ("}");
        }
    }
}
