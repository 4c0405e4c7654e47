/*
 * Abstraction that builds a gRPC channel from a service URL string.
 */
using Grpc.Net.Client;

namespace Valvidor.Comercios.ClienteGrpc.Fabrica;

public interface IGrpcChannelFactory
{
    GrpcChannel CreateChannel(string serviceUrl);
}
