/*
 * Exception for a failed tag match during BER decoding; its message names the expected tag and, in
 * one constructor, the parsed tag too.
 */
using System;

namespace Com.Garlabex.Asn1.Runtime
{
	
	
	[Serializable]
	public class Asn1TagMatchFailedException:Asn1Exception
	{
		public Asn1TagMatchFailedException(Asn1BerDecodeBuffer buffer, Asn1Tag expectedTag, Asn1Tag parsedTag):base(buffer, "Tag match failed: expected " + expectedTag.ToString() + ", parsed " + parsedTag.ToString())
		{
		}
		/// <summary>
		/// For when no parsed tag is available to report.
		/// </summary>
		public Asn1TagMatchFailedException(Asn1BerDecodeBuffer buffer, Asn1Tag expectedTag):base(buffer, "Tag match failed: expected " + expectedTag.ToString())
		{
		}
	}
}
