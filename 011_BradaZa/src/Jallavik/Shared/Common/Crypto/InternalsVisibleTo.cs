using System.Runtime.CompilerServices;

// The RennoTro.Crypto classes of the client SDK and of the analytics engine are built on these
// internal helpers.
[assembly: InternalsVisibleTo("RennoTro")]
[assembly: InternalsVisibleTo("Jallavik.Analytics")]
