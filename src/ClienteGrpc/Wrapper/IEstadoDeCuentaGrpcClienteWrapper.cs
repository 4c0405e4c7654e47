/*
 * Declares an asynchronous contract for account statements, merchant lookups and seller
 * transaction data, with no implementation here. Each member returns a Task of its own response
 * type. Several members take a ComercioId plus a second Guid that names an administrator or a
 * seller.
 */
using System;
using System.Threading.Tasks;

namespace Valvidor.Comercios.ClienteGrpc.Wrapper;
public interface IEstadoDeCuentaGrpcClienteWrapper
{
    Task<ActualizarTransaccionesVendedorPorConsignarResponse> ActualizarTransaccionesVendedorPorConsignar(Guid ComercioId);
    /// <summary>
    /// Limit and Offset are plain ints, and the interface sets no range or default for them. The
    /// same pair recurs in the other list-returning members.
    /// </summary>
    Task<ObtenerComerciosPendientesPorConsignacionResponse> ObtenerComerciosPendientesPorConsignacion(int Limit, int Offset);
    /// <summary>
    /// This shares its parameters and its ObtenerEstadoDeCuentaFileResponse result type with
    /// ObtenerPdfEstadoCuenta.
    /// </summary>
    Task<ObtenerEstadoDeCuentaFileResponse> ObtenerCsvEstadoCuenta(Guid ComercioId, Guid AdministradorId, Guid EstadoDeCuentaId);
    Task<ObtenerEstadoDeCuentaResponse> ObtenerEstadoDeCuenta(Guid ComercioId, Guid AdministradorId, Guid EstadoDeCuentaId, int Limit, int Offset);
    Task<ObtenerEstadosDeCuentaResponse> ObtenerEstadosDeCuenta(Guid ComercioId, Guid AdministradorId, int Limit, int Offset);
    Task<ObtenerHistorialTransaccionesVendedorResponse> ObtenerHistorialTransaccionesVendedor(Guid ComercioId, Guid VendedorId, int Limit, int Offset);
    /// <summary>
    /// The only argument is an EmpleadoId, not a ComercioId.
    /// </summary>
    Task<ObtenerInformacionComercioPorIdResponse> ObtenerInformacionComercioPorId(Guid EmpleadoId);
    Task<ObtenerInformacionComercioPorNumeroCelularResponse> ObtenerInformacionComercioPorNumeroCelular(string NumeroCelular);
    Task<ObtenerEstadoDeCuentaFileResponse> ObtenerPdfEstadoCuenta(Guid ComercioId, Guid AdministradorId, Guid EstadoDeCuentaId);
    Task<ObtenerPdfMiJornadaVendedorResponse> ObtenerPdfMiJornadaVendedor(Guid ComercioId, Guid VendedorId);
    Task<ObtenerTotalTransaccionesDiariasVendedorResponse> ObtenerTotalTransaccionesDiariasVendedor(Guid ComercioId, Guid VendedorId);
}
