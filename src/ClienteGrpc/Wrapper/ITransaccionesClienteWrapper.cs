/*
 * Declares asynchronous QR generation, sale requests and read-only queries on credits,
 * collections, summaries and sales. Some operations take a command object and others take loose
 * ids. Paged queries take offset and limit, and report queries take a date range.
 */
using Valvidor.Comercios.ClienteGrpc.Commands;
using Valvidor.Comercios.ClienteGrpc.DTO.Transacciones;
using Valvidor.Comercios.ClienteGrpc.Enums;

namespace Valvidor.Comercios.ClienteGrpc.Wrapper
{
	public interface ITransaccionesClienteWrapper
	{
		Task<GenerarQrConValorResponse> GenerarQrConValorAsync(CrearQRConValorCommand command);

		Task<GenerarQrSinValorResponse> GenerarQrSinValorAsync(Guid comercioId, Guid sucursalId);

		/// <summary>
		/// The three sale-request variants take different command types but share
		/// NuevaSolicitudVentaResponse, so callers can handle their results the same way.
		/// </summary>
		Task<NuevaSolicitudVentaResponse> NuevaSolicitudVentaAsync(NuevaSolicitudVentaCommand command);

		Task<NuevaSolicitudVentaResponse> NuevaSolicitudVentaPorApiAsync(CrearSolicitudVentaPorApiCommand command);

		Task<NuevaSolicitudVentaResponse> NuevaSolicitudVentaPorQrAsync(CrearSolicitudVentaPorQrCommand command);


		Task<ObtenerCreditosComercioDTO> ObtenerCreditosComercio(Guid ComercioId, Int32 Offset, Int32 Limit);

		Task<ObtenerInformacionVentaQrResponse> ObtenerInformacionVentaQrAsync(String codigo);

		Task<ObtenerRecaudosComercioResponse> ObtenerRecaudosComercio(Guid AdministradorId, Guid ComercioId, Int32 Offset, Int32 Limit);

		/// <summary>
		/// Returns the same type as ObtenerResumenTransaccionesComercio, which omits the
		/// administrator id.
		/// </summary>
		Task<ObtenerResumenTransaccionesResponse> ObtenerResumenTransacciones(Guid AdministradorId, Guid ComercioId);

		Task<ObtenerResumenTransaccionesResponse> ObtenerResumenTransaccionesComercio(Guid ComercioId);

		/// <summary>
		/// Looks up a credit type by merchant id and type name; ObtenerTipoCreditoComercioParaQr
		/// returns the same response from a QR code string instead.
		/// </summary>
		Task<TransaccionesTipoCreditoResponse> ObtenerTipoCreditoComercio(Guid ComercioId, String NombreTipoCredito);

		Task<TransaccionesTipoCreditoResponse> ObtenerTipoCreditoComercioParaQr(String codigoQr);

		/// <summary>
		/// tiposTransacciones selects which transaction kinds are totalled between fechaInicio and
		/// fechaFin.
		/// </summary>
		Task<ObtenerTotalTransaccionesRegistradasResponse> ObtenerTotalTransaccionesRegistradas(TipoTransaccionVendedorEnum[] tiposTransacciones, DateTime fechaInicio, DateTime fechaFin);

		Task<ObtenerVentasResponse> ObtenerVentas(TipoTransaccionVendedorEnum[] tiposTransacciones, DateTime fechaInicio, DateTime fechaFin, int offset, int limit);

		/// <summary>
		/// Takes no transaction-type filter yet returns the same ObtenerVentasResponse as
		/// ObtenerVentas.
		/// </summary>
		Task<ObtenerVentasResponse> ObtenerTransaccionRecaudoPagado(DateTime fechaInicio, DateTime fechaFin, int offset, int limit);
	}
}
