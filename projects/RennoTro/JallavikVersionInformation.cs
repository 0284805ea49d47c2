using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;

namespace RennoTro
{
    /// <summary>
    /// Identity and version of the application that uses the SDK (its entry assembly, or the given one).
    /// </summary>
    internal static class JallavikVersionInformation
    {
        private static Assembly Get(Assembly assembly) => assembly ?? Assembly.GetEntryAssembly() ?? typeof(JallavikVersionInformation).Assembly;

        /// <returns>the assembly's GuidAttribute, or Guid.Empty when it has none</returns>
        internal static Guid GetAssemblyGUID(Assembly assembly)
        {
            var guid = (GuidAttribute)Attribute.GetCustomAttribute(Get(assembly), typeof(GuidAttribute));
            return guid != null ? new Guid(guid.Value) : Guid.Empty;
        }

        internal static string GetAssemblyFullQualifier(Assembly assembly) => Get(assembly).GetName().Name;

        internal static Version GetFileVersionInformation()
        {
            FileVersionInfo info = FileVersionInfo.GetVersionInfo(Get(null).Location);
            return new Version(info.FileMajorPart, info.FileMinorPart, info.FileBuildPart, info.FilePrivatePart);
        }
    }
}
