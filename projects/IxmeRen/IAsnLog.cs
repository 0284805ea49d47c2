/*
 * Logging contract with a check for each level and text overloads for each level. At Debug level
 * it also accepts ASN.1 runtime objects, such as an InvokePDU with its argument, BER encode or
 * decode buffers or raw bytes, so encoded data can be logged together with the message.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace IxmeRen
{
    public interface IAsnLog
    {
        bool IsDebugEnabled { get; }
        bool IsInfoEnabled { get; }
        bool IsWarnEnabled { get; }
        bool IsErrorEnabled { get; }
        bool IsFatalEnabled { get; }

        void Debug(Object message);
        void Debug(Object message, InvokePDU invoke, Asn1Type argument);
        void Debug(Object message, Asn1BerEncodeBuffer asn1BerEncodeBuffer);
        void Debug(Object message, byte[] buffer);
        void Debug(Object message, Asn1BerDecodeBuffer asn1BerDecodeBuffer);
        void Debug(Object message, Exception exception);

        void Info(Object message);
        void Info(Object message, Exception exception);
        void Warn(Object message);
        void Warn(Object message, Exception exception);
        void Error(Object message);
        void Error(Object message, Exception exception);
        void Fatal(Object message);
        void Fatal(Object message, Exception exception);
    }
}
