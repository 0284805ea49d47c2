/*
 * Records PER decode trace data: Enable creates a bit field list and a capture stream registered
 * with the decode buffer, Print replays the captured bytes through a bit field printer, and Reset
 * empties both for the next message.
 */
using System;
using System.IO;

namespace Com.Garlabex.Asn1.Runtime
{
	
	/// <summary> </summary>
	/// <version>  5.8.5
	/// </version>
	public class Asn1PerDecodeTraceHandler:Asn1PerTraceHandler
	{
		private Asn1PerDecodeBuffer mMessageBuffer;
		private MemoryStream mCaptureBuffer;
		
		/// <summary> 
		/// </summary>
		public Asn1PerDecodeTraceHandler(Asn1PerDecodeBuffer messageBuffer):base(messageBuffer)
		{
			mMessageBuffer = messageBuffer;
		}
		
		/// <summary> </summary>
		public override void  Enable()
		{
			this.mBitFieldList = new Asn1PerBitFieldList();
			this.mCaptureBuffer = new MemoryStream(256);
			mMessageBuffer.AddCaptureBuffer(mCaptureBuffer);
		}
		
		/// <summary> </summary>
		public override void  Print(StreamWriter outs, System.String varName)
		{
			// Print does nothing unless Enable has run, since only Enable creates the list and the
			// capture stream.
			if (mBitFieldList != null)
			{
				try
				{
					// The printer reads from a copy of the captured bytes, so the capture stream's
					// position and contents are left as they are.
					MemoryStream istream = new MemoryStream(mCaptureBuffer.ToArray());
					Asn1PerBitFieldPrinter printer = new Asn1PerBitFieldPrinter(mMessageBuffer, istream);
					printer.Print(outs, varName);
				}
				catch (System.Exception e)
				{
					outs.WriteLine(e.Message);
					System.Console.Error.Write(e.StackTrace);
					System.Console.Error.Flush();
				}
			}
		}


        /// <summary> </summary>
        public override void Reset()
        {
            if (mBitFieldList != null)
            {
                mBitFieldList.Reset();
                // Rewinding and truncating to zero empties the capture stream, so the next
                // message's bytes are not appended after the old ones.
                mCaptureBuffer.Seek(0, SeekOrigin.Begin);
                mCaptureBuffer.SetLength(0);
            }
        }
    }
}
