using System.Runtime.CompilerServices;

// The test project checks the scale frame reading, the push message parsing and the MQTT packet
// framing, which are internal.
[assembly: InternalsVisibleTo("PELLABEX.Tests")]
