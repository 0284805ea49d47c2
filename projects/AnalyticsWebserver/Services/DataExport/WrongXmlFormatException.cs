/*
 * An exception type that carries only a message, for XML input in an unexpected format.
 */
using System;
using DrabeRa.AnalyticsReportingServiceProxy;
using DrabeRa.Services.TaskScheduler;

namespace DrabeRa.Services.DataExport
{
	public class WrongXmlFormatException : Exception
	{
		public WrongXmlFormatException(string message) : base(message)
		{  }
	}

}
