using System.Runtime.CompilerServices;

// The chat bot connector builds its ROSE arguments with the SDK's OptionalParameters.
[assembly: InternalsVisibleTo("ChatGPTConnector")]
// The tests read the cache and the contact-status request, which have no public entry.
[assembly: InternalsVisibleTo("RennoTro.Tests")]
