/*
 * Declares two feed-format enums with identical members and values: RSS is 0 and ATOM is 1.
 */
using System.Management;
using HttpServer;
using RegistryUtils;
using Ionic.Zip;
using DrabeRa;

namespace DrabeRa.RSS
{
    public enum RssFeedFormat
    {
        RSS = 0,
        ATOM = 1
    }
    
    public enum Feedformat
    {
        RSS = 0,
        ATOM = 1
    }
}
