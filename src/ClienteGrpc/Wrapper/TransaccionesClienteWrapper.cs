/*
 * Wraps the generated gRPC transactions client so callers can pass commands, Guids, enums and
 * DateTime values instead of protobuf request messages. Each method builds a request, either
 * through the static TransaccionesRequestMapper or inline, and awaits the matching client call.
 * Most methods return the raw gRPC response unchanged. Only ObtenerCreditosComercio converts its
 * response into a DTO, through a response mapper built at construction time that shares the
 * injected date-time service.
 */
using Valvidor.Comercios.ClienteGrpc.Enums;
using Valvidor.Comercios.ClienteGrpc.Mappings;
using Valvidor.Comun.Servicios;

namespace Valvidor.Comercios.ClienteGrpc.Wrapper;

public class TransaccionesClienteWrapper : ITransaccionesClienteWrapper
{
    private readonly ServicioTransacciones.ServicioTransaccionesClient _servicioTransaccionesClient;
    private readonly TransaccionesResponseMapper _transaccionesResponseMapper;
    /// <summary>
    /// Used in two places: it is handed to the response mapper's constructor, and it is passed
    /// again on each Map call in ObtenerCreditosComercio.
    /// </summary>
    private IDateTimeService _dateTimeService;

    public TransaccionesClienteWrapper(ServicioTransacciones.ServicioTransaccionesClient servicioTransaccionesClient,
        IDateTimeService dateTimeService)
    {
        _servicioTransaccionesClient = servicioTransaccionesClient;
        _dateTimeService = dateTimeService;
        // The mapper is created here rather than injected, so it always uses the same date-time
        // service as this wrapper.
        _transaccionesResponseMapper = new TransaccionesResponseMapper(dateTimeService);
    }

    public async Task<GenerarQrConValorResponse> GenerarQrConValorAsync(Commands.CrearQRConValorCommand command)
    {
        // The static mapper picks the protobuf request type from its generic argument and fills it
        // from the command.
        var request = TransaccionesRequestMapper.Map<GenerarQrConValorRequest>(command);
        return await _servicioTransaccionesClient.GenerarQrConValorAsync(request);
    }

    public async Task<GenerarQrSinValorResponse> GenerarQrSinValorAsync(Guid comercioId, Guid sucursalId)
    {
        // Guid.ToString() yields the default hyphenated 36-character form, and the service
        // receives it as a plain string.
        var request = new GenerarQrSinValorRequest
        {
            ComercioId = comercioId.ToString(),
            SucursalId = sucursalId.ToString()
        };

        return await _servicioTransaccionesClient.GenerarQrSinValorAsync(request);
    }

    public async Task<NuevaSolicitudVentaResponse> NuevaSolicitudVentaAsync(
        Commands.NuevaSolicitudVentaCommand command)
    {
        var request = TransaccionesRequestMapper.Map<NuevaSolicitudVentaRequest>(command);
        return await _servicioTransaccionesClient.NuevaSolicitudVentaAsync(request);
    }

    /// <summary>
    /// This variant and the QR variant below return the same NuevaSolicitudVentaResponse type as
    /// NuevaSolicitudVentaAsync, although each sends its own request type.
    /// </summary>
    public async Task<NuevaSolicitudVentaResponse> NuevaSolicitudVentaPorApiAsync(
        Commands.CrearSolicitudVentaPorApiCommand command)
    {
        var request = TransaccionesRequestMapper.Map<NuevaSolicitudVentaPorApiRequest>(command);
        return await _servicioTransaccionesClient.NuevaSolicitudVentaPorApiAsync(request);
    }

    public async Task<NuevaSolicitudVentaResponse> NuevaSolicitudVentaPorQrAsync(
        Commands.CrearSolicitudVentaPorQrCommand command)
    {
        var request = TransaccionesRequestMapper.Map<NuevaSolicitudVentaPorQrRequest>(command);
        return await _servicioTransaccionesClient.NuevaSolicitudVentaPorQrAsync(request);
    }

    public async Task<ObtenerInformacionVentaQrResponse> ObtenerInformacionVentaQrAsync(string codigo)
    {
        var request = new ObtenerInformacionVentaQrRequest
        {
            Codigo = codigo
        };

        return await _servicioTransaccionesClient.ObtenerInformacionVentaQrAsync(request);
    }

    /// <summary>
    /// This is the only method that returns a mapped DTO rather than the gRPC response.
    /// </summary>
    public async Task<DTO.Transacciones.ObtenerCreditosComercioDTO> ObtenerCreditosComercio(System.Guid ComercioId,
        int Offset, int Limit)
    {
        // Offset and Limit are copied as given, with no range check. Negative or zero values reach
        // the service unchanged.
        ObtenerCreditosComercioRequest request = new ObtenerCreditosComercioRequest
        {
            ComercioId = ComercioId.ToString(),
            Limit = Limit,
            Offset= Offset
        };

        ObtenerCreditosComercioResponse response =
            await _servicioTransaccionesClient.ObtenerCreditosComercioAsync(request);
        return _transaccionesResponseMapper.Map<DTO.Transacciones.ObtenerCreditosComercioDTO>(response, _dateTimeService);
    }

    public async Task<ObtenerRecaudosComercioResponse> ObtenerRecaudosComercio(System.Guid AdministradorId,
        System.Guid ComercioId, int Offset, int Limit)
    {

        var request = new ObtenerRecaudosComercioRequest
        {
            AdministradorId = AdministradorId.ToString(),
            ComercioId = ComercioId.ToString(),
            Limit = Limit,
            Offset = Offset
        };

        return await _servicioTransaccionesClient.ObtenerRecaudosComercioAsync(request);

    }

    public async Task<ObtenerResumenTransaccionesResponse> ObtenerResumenTransacciones(

        System.Guid AdministradorId,
        System.Guid ComercioId
        )
    {

        var request = new ObtenerResumenTransaccionesRequest
        {
            AdministradorId = AdministradorId.ToString(),
            ComercioId = ComercioId.ToString()
        };

        return await _servicioTransaccionesClient.ObtenerResumenTransaccionesAsync(request);

    }

    /// <summary>
    /// Returns the same response type as ObtenerResumenTransacciones, but the request has no
    /// administrator id.
    /// </summary>
    public async Task<ObtenerResumenTransaccionesResponse> ObtenerResumenTransaccionesComercio(
        System.Guid ComercioId
        )
    {

        var request = new ObtenerResumenTransaccionesComercioRequest
        {
            ComercioId = ComercioId.ToString()
        };

        return await _servicioTransaccionesClient.ObtenerResumenTransaccionesComercioAsync(request);

    }

    public async Task<TransaccionesTipoCreditoResponse> ObtenerTipoCreditoComercio(System.Guid ComercioId,
       string NombreTipoCredito)
    {
        ObtenerTipoCreditoComercioRequest request = new ObtenerTipoCreditoComercioRequest
        {
            NombreTipoCredito = NombreTipoCredito,
            ComercioId = ComercioId.ToString(),
        };

        return await _servicioTransaccionesClient.ObtenerTipoCreditoComercioAsync(request);
    }

    public async Task<TransaccionesTipoCreditoResponse> ObtenerTipoCreditoComercioParaQr(string codigoQr)
    {
        var request = new ObtenerTipoCreditoComercioParaQrRequest { CodigoQr = codigoQr };

        return await _servicioTransaccionesClient.ObtenerTipoCreditoComercioParaQrAsync(request);
    }
    public async Task<ObtenerTotalTransaccionesRegistradasResponse> ObtenerTotalTransaccionesRegistradas(
        TipoTransaccionVendedorEnum[] tiposTransacciones,
        System.DateTime fechaInicio,
        System.DateTime fechaFin)
    {
        // Enum values are sent by name through ToString(), not by number. A null array throws from
        // Select. An empty array sends an empty list. The query is lazy, so it runs only when the
        // collection initializer adds its items to the repeated field.
        var tiposStrings = tiposTransacciones.Select(t => t.ToString());

        var request = new ObtenerTotalTransaccionesRegistradasRequest
        {
            TiposTransacciones = { tiposStrings },
            FechaInicio = fechaInicio.ToString("o"),
            FechaFin = fechaFin.ToString("o"),
        };

        return await _servicioTransaccionesClient.ObtenerTotalTransaccionesRegistradasAsync(request);
    }

    public async Task<ObtenerVentasResponse> ObtenerVentas(
        TipoTransaccionVendedorEnum[] tiposTransacciones,
        System.DateTime fechaInicio,
        System.DateTime fechaFin,
        int offset,
        int limit)
    {
        var tiposStrings = tiposTransacciones.Select(t => t.ToString());

        // Same conversion as above. The field names differ here: FechaInicial and FechaFinal
        // instead of FechaInicio and FechaFin.
        var request = new ObtenerVentasRequest
        {
            TiposTransacciones = { tiposStrings },
            FechaInicial = fechaInicio.ToString("o"),
            FechaFinal = fechaFin.ToString("o"),
            Offset = offset,
            Limit = limit
        };

        return await _servicioTransaccionesClient.ObtenerVentasAsync(request);
    }

    public async Task<ObtenerVentasResponse> ObtenerTransaccionRecaudoPagado(
        System.DateTime fechaInicio,
        System.DateTime fechaFin,
        int offset,
        int limit)
    {
        // Unlike ObtenerVentas, this sends no transaction-type filter, yet it returns the same
        // ObtenerVentasResponse type.
        ObtenerTransaccionRecaudoPagadoRequest request = new ObtenerTransaccionRecaudoPagadoRequest()
        {
            FechaInicial = fechaInicio.ToString("o"),
            FechaFinal = fechaFin.ToString("o"),
            Offset = offset,
            Limit = limit
        };

        return await _servicioTransaccionesClient.ObtenerTransaccionRecaudoPagadoAsync(request);

    }
}
