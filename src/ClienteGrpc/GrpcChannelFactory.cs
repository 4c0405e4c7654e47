/*
 * Creates a gRPC client channel for a service address by calling GrpcChannel.ForAddress.
 */
using Valvidor.Comercios.ClienteGrpc.Fabrica;
using Grpc.Net.Client;

namespace Valvidor.Comercios.ClienteGrpc
{
    public class GrpcChannelFactory : IGrpcChannelFactory
    {
        /// <summary>
        /// Each call builds a new channel, since nothing here caches one.
        /// </summary>
        public GrpcChannel CreateChannel(string serviceUrl) => GrpcChannel.ForAddress(serviceUrl);
    }
}
