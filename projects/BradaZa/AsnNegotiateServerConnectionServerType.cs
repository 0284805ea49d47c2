/*
 * Two BER-coded ASN.1 enumerated types that carry a server-type code as an integer in the
 * inherited mValue. Each constructor passes _UC_Server_Access_Protocol_AuthValues._rtkey to
 * SetKey, decoding is left wholly to the base class, and encoding adds only optional explicit
 * tagging. ToString turns the stored integer into its constant name, and Print writes that name as
 * one indented line.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
				[global::System.Runtime.InteropServices.ComVisible(false)]
				public class AsnNegotiateServerConnectionServerType : Asn1Enumerated {
								/// <summary>
								/// Codes 0 to 6 of the first type; the Ex type below reuses some of
								/// these names with different numbers.
								/// </summary>
								public const Int32 eCTISERVERPROCALL = 0;
								public const Int32 eCTISERVERCALLCONTROLGATEWAY = 1;
								public const Int32 eCTISERVERGO = 2;
								public const Int32 eCTISERVEROEMCTI = 3;
								public const Int32 eCTISERVERTAPISERVER7 = 4;
								public const Int32 eCTISERVERPROCALLBUSINESS = 5;
								public const Int32 eCTISERVERPROCALLDATACENTER = 6;
							
								public AsnNegotiateServerConnectionServerType () : base () {
												// Both constructors make the same SetKey call, so
												// the key is set whether or not a starting value is
												// given.
												SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
								}
							
								public AsnNegotiateServerConnectionServerType (Int32 value_) : base (value_) {
												SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
								}
							
								public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, Int32 implicitLength) {
												base.Decode (buffer, explicitTagging, implicitLength);
								}
							
								public override Int32 Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
												// The content is encoded without its tag first, so
												// its byte count is known when the tag and length
												// are written.
												Int32 totalBytes = base.Encode (buffer, false);
												if (explicitTagging) {
																// With explicit tagging the result counts the
																// ENUMERATED tag and length bytes as well as the
																// content bytes.
																totalBytes += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, totalBytes);
												}
												return totalBytes;
								}
							
								public override string ToString() {
												switch (mValue) {
																case eCTISERVERPROCALL: return "eCTISERVERPROCALL"; 
																case eCTISERVERCALLCONTROLGATEWAY: return "eCTISERVERCALLCONTROLGATEWAY"; 
																case eCTISERVERGO: return "eCTISERVERGO"; 
																case eCTISERVEROEMCTI: return "eCTISERVEROEMCTI"; 
																case eCTISERVERTAPISERVER7: return "eCTISERVERTAPISERVER7"; 
																case eCTISERVERPROCALLBUSINESS: return "eCTISERVERPROCALLBUSINESS"; 
																case eCTISERVERPROCALLDATACENTER: return "eCTISERVERPROCALLDATACENTER"; 
																// Any value outside 0 to 6, for example one decoded
																// from input, yields "UNDEFINED" rather than an
																// exception.
																default: return "UNDEFINED";
												}	
								}

							
								public override void Print (TextWriter _out, string _varName, int _level) {
												Indent (_out, _level);
												// For _varName "serverType" and value 3 this writes
												// "serverType = eCTISERVEROEMCTI" after the indent
												// for _level.
												_out.WriteLine (_varName + " = " + ToString());
								}
				}
				[global::System.Runtime.InteropServices.ComVisible(false)]
				public class AsnNegotiateServerConnectionServerTypeEx : Asn1Enumerated {
								public const Int32 eCTISERVERPROCALL = 0;
								public const Int32 eCTISERVERTAPISERVER = 1;
								public const Int32 eCTISERVERPROCALLBUSINESS = 2;
								public const Int32 eCTISERVERPROCALLDATACENTER = 3;
								public const Int32 eCTISERVERPROCALLUCAAS = 4;
							
								public AsnNegotiateServerConnectionServerTypeEx () : base () {
												SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
								}
							
								public AsnNegotiateServerConnectionServerTypeEx (Int32 value_) : base (value_) {
												SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
								}
							
								public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, Int32 implicitLength) {
												base.Decode (buffer, explicitTagging, implicitLength);
								}
							
								public override Int32 Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
												// Encoded the same way as the first type: the
												// content first, then the tag and length when
												// explicitTagging is set.
												Int32 totalBytes = base.Encode (buffer, false);
												if (explicitTagging) {
																totalBytes += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, totalBytes);
												}
												return totalBytes;
								}
							
								public override string ToString() {
												switch (mValue) {
																case eCTISERVERPROCALL: return "eCTISERVERPROCALL"; 
																case eCTISERVERTAPISERVER: return "eCTISERVERTAPISERVER"; 
																case eCTISERVERPROCALLBUSINESS: return "eCTISERVERPROCALLBUSINESS"; 
																case eCTISERVERPROCALLDATACENTER: return "eCTISERVERPROCALLDATACENTER"; 
																case eCTISERVERPROCALLUCAAS: return "eCTISERVERPROCALLUCAAS"; 
																// The value 5 maps to a name in the first type but
																// gives "UNDEFINED" here, since this type's codes
																// end at 4.
																default: return "UNDEFINED";
												}	
								}

							
								public override void Print (TextWriter _out, string _varName, int _level) {
												Indent (_out, _level);
												_out.WriteLine (_varName + " = " + ToString());
								}
				}
				
}
