using System.Runtime.CompilerServices;

// The chat bot connector builds its ROSE arguments with the SDK's OptionalParameters.
[assembly: InternalsVisibleTo("ChatGPTConnector")]
