/*
 * Adapts an account-statement gRPC client for callers that work with Guids, enums and dates. Each
 * method packs its arguments into a request message as strings or ints, awaits the matching Async
 * call, and then either returns the generated response as is or rebuilds it as a DTO. Guids are
 * sent in their Guid.ToString form, enums by member name and dates through ToString, so the server
 * must accept those text forms. The DTO-building methods read strings back with Guid.Parse,
 * Enum.Parse and DateTime.Parse, which throw on text they cannot read. A non-OK gRPC status comes
 * out of the awaited call as an RpcException.
 */
using Grpc.Core;
using Valvidor.Comercios.ClienteGrpc.Mappings;
using Valvidor.Comun.Servicios;
using Valvidor.Comercios.ClienteGrpc.DTO.Comun;
using Valvidor.Comercios.ClienteGrpc.DTO.EstadoDeCuenta;
using Valvidor.Comercios.ClienteGrpc.Enums;
using EstadoConsignacionEnum = Valvidor.Comercios.ClienteGrpc.Enums.EstadoConsignacionEnum;
using EstadoFinancieroEnum = Valvidor.Comercios.ClienteGrpc.Enums.EstadoFinancieroEnum;
using TipoTransaccionVendedorEnum = Valvidor.Comercios.ClienteGrpc.Enums.TipoTransaccionVendedorEnum;

namespace Valvidor.Comercios.ClienteGrpc.Wrapper;

public class EstadoDeCuentaClienteWrapper:IEstadoDeCuentaClienteWrapper
{
    private readonly ServicioEstadoDeCuenta.ServicioEstadoDeCuentaClient _estadoDeCuentaClient;
    private IDateTimeService _dateTimeService;
    /// <summary>
    /// Built once in the constructor from the injected date service and then reused by every
    /// ObtenerEstadoDeCuenta call, so it holds no per-request state.
    /// </summary>
    private readonly EstadoDeCuentaResponseMapper _estadoDeCuentaResponseMapper;
    public EstadoDeCuentaClienteWrapper(ServicioEstadoDeCuenta.ServicioEstadoDeCuentaClient estadoDeCuentaClient, IDateTimeService dateTimeService)
    {
        _estadoDeCuentaClient = estadoDeCuentaClient;
        _dateTimeService = dateTimeService;
        _estadoDeCuentaResponseMapper = new EstadoDeCuentaResponseMapper(dateTimeService);
    }
  
    /// <summary>
    /// Pass-through call that returns the generated response without any conversion.
    /// </summary>
    public async Task<ActualizarTransaccionesVendedorPorConsignarResponse> ActualizarTransaccionesVendedorPorConsignar(Guid ComercioId, DateTimeOffset fechaLimiteTransaccion)
    {
        // FechaLimiteTransaccion is sent through DateTimeOffset.ToString(), which formats with the
        // current culture, so the exact text the server receives depends on the culture of the
        // calling process; the same applies to every date sent below.
        var  request = new ActualizarTransaccionesVendedorPorConsignarRequest()
        {
            ComercioId = ComercioId.ToString(), 
            FechaLimiteTransaccion = fechaLimiteTransaccion.ToString()
        };
        return await _estadoDeCuentaClient.ActualizarTransaccionesVendedorPorConsignarAsync(request);
    }
    
    /// <summary>
    /// Limit and Offset go to the server unchanged, with no check here for zero or negative values;
    /// paging is entirely the server's job.
    /// </summary>
    public async Task<ObtenerComerciosPendientesPorConsignacionResponse> ObtenerComerciosPendientesPorConsignacion(int Limit, int Offset, DateTimeOffset fechaConsulta)
    {
        var  request = new ObtenerComerciosPendientesPorConsignacionRequest()
        {
            Limit = Limit, 
            Offset = Offset ,
            FechaDeConsulta = fechaConsulta.ToString()
            
        };
        return await _estadoDeCuentaClient.ObtenerComerciosPendientesPorConsignacionAsync(request);
    }
    
    /// <summary>
    /// Both ids travel as Guid.ToString text, and the paging values are passed unchanged.
    /// </summary>
    public async Task<ObtenerHistorialTransaccionesVendedorResponse> ObtenerHistorialTransaccionesVendedor(Guid ComercioId, Guid VendedorId ,int Limit, int Offset)
    {
        var  request = new ObtenerHistorialTransaccionesVendedorRequest()
        {
            ComercioId  = ComercioId.ToString(),
            Limit = Limit, 
            Offset = Offset , 
            VendedorId = VendedorId.ToString()
        };
        return await _estadoDeCuentaClient.ObtenerHistorialTransaccionesVendedorAsync(request);
    }
    /// <summary>
    /// The lookup key is an employee id even though the result describes a merchant; the server
    /// resolves which merchant that is.
    /// </summary>
    public async Task<ObtenerInformacionComercioPorIdResponse> ObtenerInformacionComercioPorId(Guid EmpleadoId)
    {
        var  request = new ObtenerInformacionComercioPorIdRequest()
        {
            EmpleadoId = EmpleadoId.ToString()
            
        };
        return await _estadoDeCuentaClient.ObtenerInformacionComercioPorIdAsync(request);
    }
    
    /// <summary>
    /// The phone number is forwarded exactly as given, with no trimming or format check.
    /// </summary>
    public async Task<ObtenerInformacionComercioPorNumeroCelularResponse> ObtenerInformacionComercioPorNumeroCelular(string NumeroCelular)
    {
        var  request = new ObtenerInformacionComercioPorNumeroCelularRequest()
        {
            NumeroCelular = NumeroCelular

        };
        return await _estadoDeCuentaClient.ObtenerInformacionComercioPorNumeroCelularAsync(request);
    }
    
    public async Task<ObtenerPdfMiJornadaVendedorResponse> ObtenerPdfMiJornadaVendedor(Guid ComercioId, Guid VendedorId)
    {
        var  request = new ObtenerPdfMiJornadaVendedorRequest()
        {
            ComercioId = ComercioId.ToString(), 
            VendedorId = VendedorId.ToString() 
        };
        return await _estadoDeCuentaClient.ObtenerPdfMiJornadaVendedorAsync(request);
    }
    
    public async Task<ObtenerTotalTransaccionesDiariasVendedorResponse> ObtenerTotalTransaccionesDiariasVendedor(Guid ComercioId, Guid VendedorId)
    {
        var  request = new ObtenerTotalTransaccionesDiariasVendedorRequest()
        {
            ComercioId = ComercioId.ToString(), 
            VendedorId = VendedorId.ToString() 
        };
        return await _estadoDeCuentaClient.ObtenerTotalTransaccionesDiariasVendedorAsync(request);
    }
    
    /// <summary>
    /// The only method that converts its response through the shared mapper instead of copying
    /// fields inline.
    /// </summary>
    public async Task<ObtenerEstadoDeCuentaDTO> ObtenerEstadoDeCuenta(Guid ComercioId, Guid EstadoDeCuentaId, int Limit, int Offset)
    {
        var request = new ObtenerEstadoDeCuentaRequest
        {
            ComercioId = ComercioId.ToString(),
            EstadoDeCuentaId =  EstadoDeCuentaId.ToString(),
            Limit = Limit,
            Offset = Offset
        };
        var response = await _estadoDeCuentaClient.ObtenerEstadoDeCuentaAsync(request);

        // The date service is passed to Map as well as to the mapper's constructor, so both routes
        // see the same instance.
        return _estadoDeCuentaResponseMapper.Map<ObtenerEstadoDeCuentaDTO>(response,_dateTimeService);
    }
    
    public async Task<ObtenerEstadosDeCuentaResponse> ObtenerEstadosDeCuenta(Guid ComercioId, Guid AdministradorId, int Limit, int Offset)
    {
        var  request = new ObtenerEstadosDeCuentaRequest()
        {
            ComercioId = ComercioId.ToString(), 
            AdministradorId = AdministradorId.ToString(), 
            Limit = Limit, 
            Offset = Offset
        };
        return await _estadoDeCuentaClient.ObtenerEstadosDeCuentaAsync(request);
    }
    
    public async Task<ObtenerEstadosDeCuentaResponse> ObtenerEstadosDeCuentaComercio( Guid ComercioId, int Limit, int Offset)
    {
        var  request = new ObtenerEstadosDeCuentaComercioRequest()
        {
            ComercioId = ComercioId.ToString(),
            Limit = Limit, 
            Offset = Offset
        };
        return await _estadoDeCuentaClient.ObtenerEstadosDeCuentaComercioAsync(request);
    }
    
    /// <summary>
    /// A null EstadoDeCuentaId is sent as an empty string, because the request field is a string;
    /// the server decides what an empty id selects. Contenido and Nombre from the response are then
    /// wrapped in a FileDataDTO.
    /// </summary>
    public async Task<FileDataDTO> ObtenerCsvEstadoCuenta(Guid ComercioId, Guid? EstadoDeCuentaId)
    {
        var request = new ObtenerEstadoDeCuentaFileRequest()
        {
            ComercioId = ComercioId.ToString(),
            EstadoDeCuentaId  = EstadoDeCuentaId == null ? string.Empty : EstadoDeCuentaId.ToString(),
        };
        var response = await _estadoDeCuentaClient.ObtenerCsvEstadoCuentaAsync(request);
        
        return new FileDataDTO(response.Contenido, response.Nombre);
    }
    
    /// <summary>
    /// Uses the same request type and null-to-empty rule as the CSV call; only the RPC differs.
    /// </summary>
    public async  Task<FileDataDTO> ObtenerPdfEstadoCuenta(Guid ComercioId, Guid? EstadoDeCuentaId)
    {
        var request = new ObtenerEstadoDeCuentaFileRequest()
        {
            ComercioId = ComercioId.ToString(),
            EstadoDeCuentaId  = EstadoDeCuentaId == null ? string.Empty : EstadoDeCuentaId.ToString(), 
        };
        var response = await _estadoDeCuentaClient.ObtenerPdfEstadoCuentaAsync(request);
        
        return new FileDataDTO(response.Contenido, response.Nombre);
    }

    /// <summary>
    /// By default offset 0 and limit 50 page the transactions nested in the consignment, and
    /// estadoFinanciero is sent by member name, for example an enum member Pendiente travels as
    /// "Pendiente".
    /// </summary>
    public async Task<ObtenerConsignacionDetalleDTO> ObtenerConsignacion(Guid comercioId, Guid consignacionId, EstadoFinancieroEnum estadoFinanciero, int offset = 0, int limit = 50)
    {
        var request = new ObtenerConsignacionRequest
        {
            ComercioId = comercioId.ToString(),
            ConsignacionId = consignacionId.ToString(),
            EstadoFinanciero = estadoFinanciero.ToString(),
            Offset = offset,
            Limit = limit
        };
        var response = await _estadoDeCuentaClient.ObtenerConsignacionAsync(request);

        // The DTO is rebuilt field by field. Ids go through Guid.Parse, SaldoTotal and Saldo are
        // cast to decimal, state texts are parsed by name into the local enums, and dates use
        // DateTime.Parse with the current culture. ToList runs the projection right away, so any
        // value that cannot be parsed throws here and no partial result is returned.
        return new ObtenerConsignacionDetalleDTO {
            Id = Guid.Parse(response.Id),
            ComercioId = Guid.Parse(response.ComercioId),
            NombreComercio = response.NombreComercio,
            CantidadTotal = response.CantidadTotal,
            SaldoTotal = (decimal)response.SaldoTotal,
            EstadoConsignacion = Enum.Parse<EstadoConsignacionEnum>(response.EstadoConsignacion),
            Fecha = DateTime.Parse(response.Fecha),
            NombreArchivoGenerado = response.NombreArchivoGenerado,
            InformacionTransacciones = new InformacionTransaccionesConsignacionDTO() 
            {
                CantidadTotalRegistros = response.InformacionTransacciones.CantidadTotalRegistros,
                Transacciones = response.InformacionTransacciones.Transacciones.Select(t => new TransaccionesConsignacionDTO
                {
                    Id = Guid.Parse(t.Id),
                    TransaccionId = t.TransaccionId,
                    TipoTransaccion = Enum.Parse<TipoTransaccionVendedorEnum>(t.TipoTransaccion),
                    Saldo = (decimal)t.Saldo,
                    Estado = Enum.Parse<EstadoFinancieroEnum>(t.Estado),
                    FechaTransaccion = DateTime.Parse(t.FechaTransaccion)
                }).ToList()            
            }
        };
    }
    
    /// <summary>
    /// Note the parameter order: consignacionId comes before comercioId, the reverse of
    /// ObtenerConsignacion.
    /// </summary>
    public async Task<InformacionTransaccionesConsignacionDTO> ObtenerTransaccionesComercioPorConsignacionId(Guid consignacionId, Guid comercioId, EstadoFinancieroEnum estadoFinanciero, int offset, int limit)
    {
        var request = new ObtenerTransaccionesParaConsignarPorEstadoFinancieroRequest
        {
            ConsignacionId = consignacionId.ToString(),
            ComercioId = comercioId.ToString(),
            EstadoFinanciero = estadoFinanciero.ToString(),
            Offset = offset,
            Limit = limit
        };
        var response = await _estadoDeCuentaClient.ObtenerTransaccionesParaConsignarPorEstadoFinancieroAsync(request);

        // Id is parsed from TransaccionId, so both fields carry the same value and TransaccionId
        // must be Guid text. Valor becomes Saldo, and the four optional text fields are turned
        // into empty strings when they are null.
        return new InformacionTransaccionesConsignacionDTO()
        {
            CantidadTotalRegistros = response.TotalRegistros,
            Transacciones = response.Transacciones.Select(t => new TransaccionesConsignacionDTO
            {
                Id = Guid.Parse(t.TransaccionId),
                TransaccionId = t.TransaccionId,
                TipoTransaccion = Enum.Parse<TipoTransaccionVendedorEnum>(t.TipoTransaccion),
                Saldo = (decimal)t.Valor,
                Estado = Enum.Parse<EstadoFinancieroEnum>(t.EstadoFinanciero),
                FechaTransaccion = DateTime.Parse(t.FechaTransaccion),
                CreditoIdExterno = t.CreditoIdExterno ?? "",
                CodigoAutorizacion = t.CodigoAutorizacion ?? "",
                TipoCredito = t.TipoCredito ?? "",
                NombreComprador = t.NombreComprador ?? ""
            }).ToList()          
        };
    }

    /// <summary>
    /// productoComercio is sent by enum member name, and both dates go through
    /// DateTimeOffset.ToString().
    /// </summary>
    public async Task<ObtenerComerciosParaCrearEstadoDeCuentaDTO> ObtenerComerciosParaCrearEstadoCuenta(ProductoComercioEnum productoComercio, DateTimeOffset fechaDeConsulta, DateTimeOffset fechaLimiteTransaccion, int offset, int limit)
    {
        var request = new ObtenerComerciosParaCrearEstadoCuentaRequest
        {
            ProductoComercio = productoComercio.ToString(),
            FechaDeConsulta = fechaDeConsulta.ToString(),
            FechaLimiteTransaccion = fechaLimiteTransaccion.ToString(),
            Offset = offset,
            Limit = limit,
        };
        var response = await _estadoDeCuentaClient.ObtenerComerciosParaCrearEstadoCuentaAsync(request);
        
        // Cantidad comes from the server's Total and is not counted from Comercios, so it can
        // exceed the size of this page. Select is not followed by ToList, so Comercios is a lazy
        // sequence: Guid.Parse runs each time it is enumerated, and a bad Id throws at that moment
        // rather than inside this method.
        return new ObtenerComerciosParaCrearEstadoDeCuentaDTO
        {
            Cantidad = response.Total,
            Comercios = response.Comercios.Select(c => new InformacionComercioDTO()
            {
                ComercioId = Guid.Parse(c.Id),
                NombreComercio = c.Nombre
            })
        };
    }
    
    /// <summary>
    /// Unlike the other date arguments, this one is a DateTime, so its ToString text carries no UTC
    /// offset. The method returns only the server's Resultado flag.
    /// </summary>
    public async Task<bool> CrearEstadoDeCuentaComercio(Guid ComercioId, ProductoComercioEnum productoComercio, DateTime fechaLimiteTransaccion)
    {
        var request = new CrearEstadoDeCuentaComercioRequest
        {
            ProductoComercio = productoComercio.ToString(),
            ComercioId = ComercioId.ToString(),
            FechaLimiteTransaccion = fechaLimiteTransaccion.ToString()
        };
        var response = await _estadoDeCuentaClient.CrearEstadoDeCuentaComercioAsync(request);
        return response.Resultado;
    }
}
