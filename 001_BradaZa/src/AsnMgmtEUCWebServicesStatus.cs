/*
 * Converts a web-services status report to and from BER as a SEQUENCE: an identifying UTF8 string,
 * a connection status, a status list and any extension elements. Decode clears the fields and
 * requires the three root elements in order, delegating the two nested types to their own Decode.
 * Any elements left inside the SEQUENCE go into extElem1. Encode writes them back to front before
 * the SEQUENCE header, and Print shows the fields as an indented block.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public class AsnMgmtEUCWebServicesStatus : Asn1Type
    {
		public Asn1UTF8String u8sUCSID;
		/// <summary>
		/// Both nested members are matched by the universal SEQUENCE tag and then decoded with
		/// explicit tagging, so each reads its own header.
		/// </summary>
		public AsnMgmtEUCWSStatus ucConnectStatus;
		public AsnMgmtEUCWSStatusList ucwsStatusMap;
		public Asn1OpenExt extElem1;

        public AsnMgmtEUCWebServicesStatus()
        {
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtEUCWebServicesStatus
            (Asn1UTF8String u8sUCSID_,
		    AsnMgmtEUCWSStatus ucConnectStatus_,
		    AsnMgmtEUCWSStatusList ucwsStatusMap_)
        {
            u8sUCSID = u8sUCSID_;
            ucConnectStatus = ucConnectStatus_;
            ucwsStatusMap = ucwsStatusMap_;
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps the ID string. The two nested objects are stored by reference.
        /// </summary>
        public AsnMgmtEUCWebServicesStatus
			(String u8sUCSID_,
		    AsnMgmtEUCWSStatus ucConnectStatus_,
		    AsnMgmtEUCWSStatusList ucwsStatusMap_)
        {
            u8sUCSID = new Asn1UTF8String(u8sUCSID_);
            ucConnectStatus = ucConnectStatus_;
            ucwsStatusMap = ucwsStatusMap_;
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
		    u8sUCSID = null;
		    ucConnectStatus = null;
		    ucwsStatusMap = null;
		    extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
        {
	        int implLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

	        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, implLen);
	        IntHolder lenHolder = new IntHolder();

	        // The ID must come first with the UTF8String tag 12, or decoding fails with a
	        // missing-element error.
	        if (context.MatchElemTag ((short)0, (short)(0x000), (short)12, lenHolder, false)) 
            {
		        u8sUCSID = new Asn1UTF8String();
		        u8sUCSID.Decode (buffer, true, lenHolder.mValue);
	        }
	        else
		        throw new Asn1MissingRequiredException (buffer);
	        
	        // The status and the status list share the SEQUENCE tag, so the first SEQUENCE is
	        // always taken as the connection status and the second as the list.
	        if (context.MatchElemTag ((short)0, (short)(0x020), (short)16, lenHolder, false)) 
            {
		        ucConnectStatus = new AsnMgmtEUCWSStatus();
		        ucConnectStatus.Decode (buffer, true, lenHolder.mValue);
	        }
	        else
		        throw new Asn1MissingRequiredException (buffer);
	        
	        if (context.MatchElemTag ((short)0, (short)(0x020), (short)16, lenHolder, false)) 
            {
		        ucwsStatusMap = new AsnMgmtEUCWSStatusList();
		        ucwsStatusMap.Decode (buffer, true, lenHolder.mValue);
	        }
	        else
		        throw new Asn1MissingRequiredException (buffer);
	        

	        // Extensions are any elements left after the three root members. A leftover UTF8String
	        // or SEQUENCE counts as misordered and throws instead.
	        if (!context.Expired ()) 
            {
		        Asn1Tag testTag = buffer.PeekTag();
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

	        if (explicitTagging && implLen == -9999)
            {
		        MatchTag (buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Writes in reverse (extensions, list, status, ID) so that the ID comes first in the
        /// output. All three root fields must be non-null here.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
            int totalLength = 0, len;

	        if (extElem1 != null)
            {
		        len = extElem1.Encode (buffer, false);
		        totalLength += len;
	        }
	        
	        len = ucwsStatusMap.Encode (buffer, true);
	        totalLength += len;
	        
	        len = ucConnectStatus.Encode (buffer, true);
	        totalLength += len;
	        
	        len = u8sUCSID.Encode (buffer, true);
	        totalLength += len;

	        if (explicitTagging)
            {
		        totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
	        }
            return totalLength;
        }

        /// <summary>
        /// Skips null fields and indents each child one level inside the braces.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent (_out, _level);
	        _out.WriteLine (_varName + " {");
	        if (u8sUCSID !=  null) u8sUCSID.Print (_out, "u8sUCSID", _level + 1);
	        if (ucConnectStatus !=  null) ucConnectStatus.Print (_out, "ucConnectStatus", _level + 1);
	        if (ucwsStatusMap !=  null) ucwsStatusMap.Print (_out, "ucwsStatusMap", _level + 1);
	        if (extElem1 !=  null) extElem1.Print (_out, "extElem1", _level + 1);
	        Indent (_out , _level);   _out.WriteLine ("}");
        }
    }
}
