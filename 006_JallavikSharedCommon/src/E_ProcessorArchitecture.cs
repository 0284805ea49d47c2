/*
 * Processor architecture codes; Unknown is zero, so a default-initialized value reads as Unknown.
 */
namespace Jallavik.Shared.Common
{
    /// <summary>
    /// Processor architecture
    /// </summary>
    public enum E_ProcessorArchitecture
    {
        Unknown = 0,
        Bit32 = 1,
        Bit64 = 2,
        Itanium64 = 3
    };
}
