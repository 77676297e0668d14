// A stand-in for the Objective ECM server, which cannot be had here: a small in-memory server with the
// routes that the PriraTor.ObjectiveEcmApi library calls, loaded from seed.json, for the tests, the example
// and trying the library by hand. It is not the real server.
namespace EcmServer;

public static class Program
{
    public static Task Main(string[] args) => StandIn.Build(args).RunAsync();
}
