/*
 * Turns the program's Guid, int and string arguments into the generated gRPC request messages of
 * one account-statement service, then awaits the matching call on the generated client and returns
 * its response message unchanged. The constructor builds a single generated client from the given
 * channel, and every method shares it. The methods do not depend on each other and need no call
 * order. There is no validation, retry or error handling here, so an RpcException from a failed
 * call reaches the caller as is.
 */
using Grpc.Core;
using Grpc.Net.Client;
using System;
using System.Threading.Tasks;

namespace Valvidor.Comercios.ClienteGrpc.Wrapper
{
    public class EstadoDeCuentaGrpcClienteWrapper : IEstadoDeCuentaGrpcClienteWrapper
    {
        /// <summary>
        /// Set once in the constructor and never replaced. The class has no Dispose, so the caller
        /// keeps owning the channel's lifetime.
        /// </summary>
        private readonly ServicioEstadoDeCuenta.ServicioEstadoDeCuentaClient _estadoDeCuentaClient;

        public EstadoDeCuentaGrpcClienteWrapper(GrpcChannel channel)
        {
            // Every call goes through the given channel, so its address, credentials and options
            // decide where and how requests are sent.
            _estadoDeCuentaClient = new ServicioEstadoDeCuenta.ServicioEstadoDeCuentaClient(channel);
        }

        /// <summary>
        /// Guid.ToString uses the hyphenated "D" format of 36 lowercase characters, so the service
        /// receives the id as text.
        /// </summary>
        public async Task<ActualizarTransaccionesVendedorPorConsignarResponse> ActualizarTransaccionesVendedorPorConsignar(Guid ComercioId)
        {
            var request = new ActualizarTransaccionesVendedorPorConsignarRequest
            {
                ComercioId = ComercioId.ToString()
            };

            // Awaiting the AsyncUnaryCall yields the response message. No deadline, headers or
            // cancellation token are passed, so only the channel's defaults apply.
            return await _estadoDeCuentaClient.ActualizarTransaccionesVendedorPorConsignarAsync(request);
        }

        /// <summary>
        /// Limit and Offset go out unchecked, so zero or negative values reach the server. How they
        /// page the results is up to the server.
        /// </summary>
        public async Task<ObtenerComerciosPendientesPorConsignacionResponse> ObtenerComerciosPendientesPorConsignacion(int Limit, int Offset)
        {
            var request = new ObtenerComerciosPendientesPorConsignacionRequest
            {
                Limit = Limit,
                Offset = Offset
            };

            return await _estadoDeCuentaClient.ObtenerComerciosPendientesPorConsignacionAsync(request);
        }

        /// <summary>
        /// Both ids and the paging values are set on one request. The order of the initializer
        /// assignments does not matter.
        /// </summary>
        public async Task<ObtenerHistorialTransaccionesVendedorResponse> ObtenerHistorialTransaccionesVendedor(Guid ComercioId, Guid VendedorId, int Limit, int Offset)
        {
            var request = new ObtenerHistorialTransaccionesVendedorRequest
            {
                ComercioId = ComercioId.ToString(),
                Limit = Limit,
                Offset = Offset,
                VendedorId = VendedorId.ToString()
            };

            return await _estadoDeCuentaClient.ObtenerHistorialTransaccionesVendedorAsync(request);
        }

        /// <summary>
        /// The request carries only EmpleadoId, whatever the method name suggests.
        /// </summary>
        public async Task<ObtenerInformacionComercioPorIdResponse> ObtenerInformacionComercioPorId(Guid EmpleadoId)
        {
            var request = new ObtenerInformacionComercioPorIdRequest
            {
                EmpleadoId = EmpleadoId.ToString()
            };

            return await _estadoDeCuentaClient.ObtenerInformacionComercioPorIdAsync(request);
        }

        /// <summary>
        /// Generated protobuf string setters reject null with ArgumentNullException, so a null
        /// NumeroCelular fails here, before any call is made.
        /// </summary>
        public async Task<ObtenerInformacionComercioPorNumeroCelularResponse> ObtenerInformacionComercioPorNumeroCelular(string NumeroCelular)
        {
            var request = new ObtenerInformacionComercioPorNumeroCelularRequest
            {
                NumeroCelular = NumeroCelular
            };

            return await _estadoDeCuentaClient.ObtenerInformacionComercioPorNumeroCelularAsync(request);
        }

        public async Task<ObtenerPdfMiJornadaVendedorResponse> ObtenerPdfMiJornadaVendedor(Guid ComercioId, Guid VendedorId)
        {
            var request = new ObtenerPdfMiJornadaVendedorRequest
            {
                ComercioId = ComercioId.ToString(),
                VendedorId = VendedorId.ToString()
            };

            return await _estadoDeCuentaClient.ObtenerPdfMiJornadaVendedorAsync(request);
        }

        public async Task<ObtenerTotalTransaccionesDiariasVendedorResponse> ObtenerTotalTransaccionesDiariasVendedor(Guid ComercioId, Guid VendedorId)
        {
            var request = new ObtenerTotalTransaccionesDiariasVendedorRequest
            {
                ComercioId = ComercioId.ToString(),
                VendedorId = VendedorId.ToString()
            };

            return await _estadoDeCuentaClient.ObtenerTotalTransaccionesDiariasVendedorAsync(request);
        }


        /// <summary>
        /// Selects one statement by EstadoDeCuentaId and also pages within it with Limit and
        /// Offset, unlike ObtenerEstadosDeCuenta, which pages over the statements themselves.
        /// </summary>
        public async Task<ObtenerEstadoDeCuentaResponse> ObtenerEstadoDeCuenta(Guid ComercioId, Guid AdministradorId, Guid EstadoDeCuentaId, int Limit, int Offset)
        {
            var request = new ObtenerEstadoDeCuentaRequest
            {
                ComercioId = ComercioId.ToString(),
                AdministradorId = AdministradorId.ToString(),
                EstadoDeCuentaId = EstadoDeCuentaId.ToString(),
                Limit = Limit,
                Offset = Offset
            };
            return await _estadoDeCuentaClient.ObtenerEstadoDeCuentaAsync(request);
        }

        public async Task<ObtenerEstadosDeCuentaResponse> ObtenerEstadosDeCuenta(Guid ComercioId, Guid AdministradorId, int Limit, int Offset)
        {
            var request = new ObtenerEstadosDeCuentaRequest
            {
                ComercioId = ComercioId.ToString(),
                AdministradorId = AdministradorId.ToString(),
                Limit = Limit,
                Offset = Offset
            };

            return await _estadoDeCuentaClient.ObtenerEstadosDeCuentaAsync(request);
        }


        /// <summary>
        /// This method and ObtenerPdfEstadoCuenta build an identical request and share one response
        /// type. Only the RPC called differs, so the caller picks CSV or PDF by choosing the
        /// method.
        /// </summary>
        public async Task<ObtenerEstadoDeCuentaFileResponse> ObtenerCsvEstadoCuenta(Guid ComercioId, Guid AdministradorId, Guid EstadoDeCuentaId)
        {
            var request = new ObtenerEstadoDeCuentaFileRequest
            {
                ComercioId = ComercioId.ToString(),
                AdministradorId = AdministradorId.ToString(),
                EstadoDeCuentaId = EstadoDeCuentaId.ToString(),
            };
            return await _estadoDeCuentaClient.ObtenerCsvEstadoCuentaAsync(request);
        }

        /// <summary>
        /// Same three ids as the CSV variant, sent to the PDF RPC instead.
        /// </summary>
        public async Task<ObtenerEstadoDeCuentaFileResponse> ObtenerPdfEstadoCuenta(Guid ComercioId, Guid AdministradorId, Guid EstadoDeCuentaId)
        {
            var request = new ObtenerEstadoDeCuentaFileRequest
            {
                ComercioId = ComercioId.ToString(),
                AdministradorId = AdministradorId.ToString(),
                EstadoDeCuentaId = EstadoDeCuentaId.ToString(),
            };
            return await _estadoDeCuentaClient.ObtenerPdfEstadoCuentaAsync(request);
        }



    }
}
