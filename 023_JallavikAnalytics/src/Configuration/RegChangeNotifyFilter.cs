/*
 * Flag values that choose which kinds of registry change a notification reports. Each member is a
 * distinct power of two, so values can be combined with bitwise OR.
 */
using System;
using System.Security.Permissions;
using Microsoft.Win32;

namespace Jallavik.Analytics.Configuration
{
    [Flags]
    public enum RegChangeNotifyFilter
    {
        Key = 1,
        Attribute = 2,
        Value = 4,
        Security = 8
    }
}
