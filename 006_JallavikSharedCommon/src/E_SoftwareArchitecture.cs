namespace Jallavik.Shared.Common
{
    /// <summary>
    /// This enum shares 0 to 2 with E_ProcessorArchitecture, but Itanium64 (3) cast here matches no
    /// member.
    /// </summary>
    public enum E_SoftwareArchitecture
    {
            /// <summary>
            /// Error while counting or not an executable
            /// </summary>
            Unknown = 0,
            /// <summary>
            /// 32 Bit Software
            /// </summary>
            Bit32 = 1,
            /// <summary>
            /// 64 Bit Software
            /// </summary>
            Bit64 = 2
        };
}
