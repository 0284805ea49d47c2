/*
 * Traces PER encoding: Enable turns tracing on by creating a bit field list, Print reads the
 * encoded bytes straight from the encode buffer, and Reset clears only the list, since no separate
 * capture stream is kept.
 */
using System;
using System.IO;

namespace Com.Garlabex.Asn1.Runtime
{
	
	/// <summary> </summary>
	/// <version>  5.8.5
	/// </version>
	public class Asn1PerEncodeTraceHandler:Asn1PerTraceHandler
	{
		private Asn1PerEncodeBuffer mMessageBuffer;
		
		/// <summary> </summary>
		public Asn1PerEncodeTraceHandler(Asn1PerEncodeBuffer messageBuffer):base(messageBuffer)
		{
			mMessageBuffer = messageBuffer;
		}
		
		/// <summary> </summary>
		public override void  Enable()
		{
			this.mBitFieldList = new Asn1PerBitFieldList();
		}
		
		/// <summary> </summary>
		public override void  Print(StreamWriter outs, System.String varName)
		{
			if (mBitFieldList != null)
			{
				try
				{
					// GetInputStream wraps the encode buffer's bytes from 0 through the current
					// byte index, so only bytes written so far are printed.
					Asn1PerBitFieldPrinter printer = new Asn1PerBitFieldPrinter(mMessageBuffer, mMessageBuffer.GetInputStream());
					printer.Print(outs, varName);
				}
				catch (System.Exception e)
				{
					outs.WriteLine(e.Message);
					System.Console.Error.Write(e.StackTrace);
				}
			}
		}


        /// <summary> </summary>
        public override void Reset()
        {
            if (mBitFieldList != null)
            {
                mBitFieldList.Reset();
            }
        }
    }
}
