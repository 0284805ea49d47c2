/*
 * Represents a crash dump save request as a BER SEQUENCE of five required UTF8String fields (user
 * name, computer name, cross reference ID, target folder path, crash dump path) plus optional
 * extension data. Decode clears the fields through Init, then fills them in that order from the
 * buffer, failing on a missing field and storing unknown trailing elements in extElem1. Encode
 * writes the same fields back to front ahead of the SEQUENCE header and returns the byte count,
 * while Print writes an indented text dump that skips null fields.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnCERSaveCrashDump4AdminArgument : Asn1Type
{

    /// <summary>
    /// Fields start null; Encode dereferences all five, so they must be set or decoded before
    /// encoding.
    /// </summary>
    public AsnCERSaveCrashDump4AdminArgument ()
    {
        SetKey( _UC_Server_Access_Protocol_ManagementValues._rtkey );
    }

    public AsnCERSaveCrashDump4AdminArgument
    (
        // parameters to initialize each field in structure
         Asn1UTF8String u8sUserName_
,		 Asn1UTF8String u8sComputerName_
,		 Asn1UTF8String u8sCrossRefID_
,		 Asn1UTF8String u8sTargetFolderPath_
,		 Asn1UTF8String u8sCrashDumpPath_
    )
    {
        u8sUserName = u8sUserName_;
        u8sComputerName = u8sComputerName_;
        u8sCrossRefID = u8sCrossRefID_;
        u8sTargetFolderPath = u8sTargetFolderPath_;
        u8sCrashDumpPath = u8sCrashDumpPath_;
        SetKey( _UC_Server_Access_Protocol_ManagementValues._rtkey );
    }
    
    public AsnCERSaveCrashDump4AdminArgument
    (
        // parameters to initialize each field in structure
         string u8sUserName_
,		 string u8sComputerName_
,		 string u8sCrossRefID_
,		 string u8sTargetFolderPath_
,		 string u8sCrashDumpPath_
    )
    {
        u8sUserName = new Asn1UTF8String(u8sUserName_);
        u8sComputerName = new Asn1UTF8String(u8sComputerName_);
        u8sCrossRefID = new Asn1UTF8String(u8sCrossRefID_);
        u8sTargetFolderPath = new Asn1UTF8String(u8sTargetFolderPath_);
        u8sCrashDumpPath = new Asn1UTF8String(u8sCrashDumpPath_);
        SetKey( _UC_Server_Access_Protocol_ManagementValues._rtkey );
    }




    public Asn1UTF8String u8sUserName;
    public Asn1UTF8String u8sComputerName;
    public Asn1UTF8String u8sCrossRefID;
    public Asn1UTF8String u8sTargetFolderPath;
    public Asn1UTF8String u8sCrashDumpPath;
    public Asn1OpenExt extElem1; // field for storing unrecognized 

    public void
    Init()
    {
            u8sUserName = null;
            u8sComputerName = null;
            u8sCrossRefID = null;
            u8sTargetFolderPath = null;
            u8sCrashDumpPath = null;
            extElem1 = null; // extensions & set flag to false
    }


    // Decode method
    public
    override
    void
    Decode
    (
        Asn1BerDecodeBuffer buffer,
        bool explicitTagging,
        int implicitLength
    )
    {
            // Explicit tagging matches and consumes the SEQUENCE tag here and takes the length
            // from it; implicit tagging relies on the supplied implicitLength.
            int expLen = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Resetting first drops fields and extension data left by an earlier decode of this
            // object.
            Init ();

			Asn1BerDecodeContext sContext = new Asn1BerDecodeContext (buffer, expLen);
			IntHolder elmtLen = new IntHolder ();

			// field: u8sUserName
			if (sContext.MatchElemTag (0,0,12,elmtLen,false)){
				// All five fields carry the same universal tag 12, so they are told apart only by
				// position: swapped user and computer names decode without error into the wrong
				// fields.
				u8sUserName = new Asn1UTF8String ();
				u8sUserName.Decode (buffer, true, elmtLen.mValue);
				}
			else throw new Asn1MissingRequiredException (buffer);

			// field: u8sComputerName
			if (sContext.MatchElemTag (0,0,12,elmtLen,false)){
				u8sComputerName = new Asn1UTF8String ();
				u8sComputerName.Decode (buffer, true, elmtLen.mValue);
				}
			else throw new Asn1MissingRequiredException (buffer);

			// field: u8sCrossRefID
			if (sContext.MatchElemTag (0,0,12,elmtLen,false)){
				u8sCrossRefID = new Asn1UTF8String ();
				u8sCrossRefID.Decode (buffer, true, elmtLen.mValue);
				}
			else throw new Asn1MissingRequiredException (buffer);

			// field: u8sTargetFolderPath
			if (sContext.MatchElemTag (0,0,12,elmtLen,false)){
				u8sTargetFolderPath = new Asn1UTF8String ();
				u8sTargetFolderPath.Decode (buffer, true, elmtLen.mValue);
				}
			else throw new Asn1MissingRequiredException (buffer);

			// field: u8sCrashDumpPath
			if (sContext.MatchElemTag (0,0,12,elmtLen,false)){
				u8sCrashDumpPath = new Asn1UTF8String ();
				u8sCrashDumpPath.Decode (buffer, true, elmtLen.mValue);
				}
			else throw new Asn1MissingRequiredException (buffer);


			if (!sContext.Expired())
			{
				Asn1Tag tag = buffer.PeekTag ();
				// Because every root field is a UTF8String, only tag 12 is checked; an extra
				// UTF8String after the crash dump path throws Asn1SeqOrderException, while any
				// other tag starts the extension data.
				if (
					tag.Equals(0,0,12) || 
				    false)
					{
					throw new Asn1SeqOrderException ();
					}

				// reached end of root sequence so set extension flag
				extElem1 = new Asn1OpenExt();
				// Each remaining element up to the end of the sequence is decoded as an opaque
				// component of extElem1.
				while (!sContext.Expired())
				{
					extElem1.DecodeComponent (buffer);
				}
			}
			else extElem1 = null;

            // Indefinite-length content ends with an end-of-contents marker, which must be
            // consumed here for the outer decoder to stay aligned.
            if (explicitTagging && expLen == BerConstants.INDEFINITE)
                MatchTag (buffer, Asn1Tag.EOC);
    }

    // Encode method
    public
    override
    int
    Encode
    (
        Asn1BerEncodeBuffer buffer,
        bool explicitTagging
    )
    {
        int totalEncodedLen = 0;
        int encodedLen;
        // Extension components are written first, untagged, because the buffer is filled back to
        // front; they therefore follow the root fields in the output.
        if (extElem1 != null)
        {
            encodedLen = extElem1.Encode(buffer, false);
            totalEncodedLen += encodedLen;
        }
        encodedLen = u8sCrashDumpPath.Encode(buffer, true);
        totalEncodedLen += encodedLen;
        encodedLen = u8sTargetFolderPath.Encode(buffer, true);
        totalEncodedLen += encodedLen;
        encodedLen = u8sCrossRefID.Encode(buffer, true);
        totalEncodedLen += encodedLen;
        encodedLen = u8sComputerName.Encode(buffer, true);
        totalEncodedLen += encodedLen;
        encodedLen = u8sUserName.Encode(buffer, true);
        totalEncodedLen += encodedLen;


        // The SEQUENCE tag and length cover totalEncodedLen content bytes and their size is added,
        // so the return value is the full encoding length when tagging is explicit.
        if (explicitTagging)
        {
            totalEncodedLen
                += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, 
					totalEncodedLen);
        }
        return totalEncodedLen;
    }

    // Print method
    public
    override
    void
    Print (TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        if (u8sUserName != null)
			u8sUserName.Print (_out,"u8sUserName", _level+1);
        if (u8sComputerName != null)
			u8sComputerName.Print (_out,"u8sComputerName", _level+1);
        if (u8sCrossRefID != null)
			u8sCrossRefID.Print (_out,"u8sCrossRefID", _level+1);
        if (u8sTargetFolderPath != null)
			u8sTargetFolderPath.Print (_out,"u8sTargetFolderPath", _level+1);
        if (u8sCrashDumpPath != null)
			u8sCrashDumpPath.Print (_out,"u8sCrashDumpPath", _level+1);
        if (extElem1 != null)
			extElem1.Print (_out, "extElem1", _level+1);
        Indent (_out, _level);
        _out.WriteLine ("}");
    } // end of Print
}

}
