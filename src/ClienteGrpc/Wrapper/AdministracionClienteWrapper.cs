/*
 * Adapts the administration gRPC service to a typed API of commands and GUIDs. Each method builds
 * one protobuf request, awaits a single unary call on the injected client, and returns either the
 * generated reply or a reshaped copy of it. Methods that take a command object get their request
 * from AdministracionRequestMapper. The others fill the request in an object initializer and turn
 * each Guid into its string form, because the request messages carry identifiers as text. A few
 * methods go the other way, copying reply fields into DTOs and parsing strings back into Guid or
 * DateTime; nothing here catches, so client and parse errors reach the caller.
 */
using Google.Protobuf.WellKnownTypes;
using Valvidor.Comercios.ClienteGrpc.Commands;
using Valvidor.Comercios.ClienteGrpc.DTO.Administracion;
using Valvidor.Comercios.ClienteGrpc.Mappings;

namespace Valvidor.Comercios.ClienteGrpc.Wrapper;

/// <summary>
/// One method per remote operation, with no retry, caching or error handling. A call that ends with
/// a non-OK gRPC status throws RpcException straight through to the caller.
/// </summary>
public class AdministracionClienteWrapper : IAdministracionClienteWrapper
{
    /// <summary>
    /// The generated client is the wrapper's only state. Being readonly, it is fixed at
    /// construction, so methods can be called in any order without setup between them.
    /// </summary>
    private readonly ServicioAdministracion.ServicioAdministracionClient _administracionClient;

    /// <summary>
    /// The client is stored as given, with no null check. A null client would only fail at the
    /// first method call, with a NullReferenceException.
    /// </summary>
    public AdministracionClienteWrapper(ServicioAdministracion.ServicioAdministracionClient administracionClient)
    {
        _administracionClient = administracionClient;
    }

    public async Task<ActualizarComercioResponse> ActualizarComercio(ActualizarComercioCommand command)
    {
        // The mapper builds the request from the command, and the generated reply is returned as
        // is, so callers work with the protobuf type directly.
        var request = await AdministracionRequestMapper.Map<ActualizarComercioRequest>(command);

        return await _administracionClient.ActualizarComercioAsync(request);
    }

    public async Task<ActualizarCuentaBancariaResponse> ActualizarCuentaBancaria(ActualizarCuentaBancariaCommand command)
    {
        // Same shape as the other command-based methods: map the command, make one unary call, and
        // return the reply untouched.
        var request = AdministracionRequestMapper.Map<ActualizarCuentaBancariaRequest>(command);
        return await _administracionClient.ActualizarCuentaBancariaAsync(request);
    }
    
    public async Task<ActualizarDispositivoResponse> ActualizarDispositivo(ActualizarDispositivoCommand command)
    {
        var request = AdministracionRequestMapper.Map<ActualizarDispositivoRequest>(command);

        // Awaiting the call yields the reply message. A failed status throws here, before any
        // copying below runs.
        var response = await _administracionClient.ActualizarDispositivoAsync(request);

        // The reply is copied into a new object with the same four fields.
        return new ActualizarDispositivoResponse
        {
            Id = response.Id,
            Nombre = response.Nombre,
            Descripcion = response.Descripcion,
            EstadoDispositivo = response.EstadoDispositivo
        };
    }

    public async Task<ActualizarRolEmpleadoResponse> ActualizarRolEmpleado(Guid EmpleadoId, Guid AdministradorId, Guid ComercioId, string NombreRol)
    {
        // Guid.ToString() gives the 36-character hyphenated form: lowercase hex in 8-4-4-4-12
        // groups. NombreRol goes through unchanged; generated protobuf string setters reject null
        // with ArgumentNullException, so a null role name fails here before anything is sent.
        var request = new ActualizarRolEmpleadoRequest
        {
            EmpleadoId = EmpleadoId.ToString(),
            AdministradorId = AdministradorId.ToString(),
            ComercioId = ComercioId.ToString(),
            NombreRol = NombreRol

        };
        return await _administracionClient.ActualizarRolEmpleadoAsync(request);
    }

    public async Task<ObtenerEmpleadoValidoParaCrearReferidoResponse> ObtenerEmpleadoValidoParaCrearReferidos(Guid EmpleadoId, Guid ComercioId)
    {
        // Only the employee and merchant ids are sent. Whether the employee qualifies is decided
        // entirely by the service's reply, which is returned without inspection.
        var request = new ObtenerEmpleadoValidoParaCrearReferidoRequest
        {
            EmpleadoId = EmpleadoId.ToString(),
            ComercioId = ComercioId.ToString(),
        };

        return await _administracionClient.ObtenerEmpleadoValidoParaCrearReferidoAsync(request);
    }

    public async Task<ObtenerPermisosEmpleadoResponse> ObtenerPermisosEmpleado(Guid EmpleadoId, Guid ComercioId)
    {
        // Same two identifiers as the referral check above, sent to the permissions RPC instead;
        // the reply is passed back as received.
        var request = new ObtenerPermisosEmpleadoRequest
        {
            EmpleadoId = EmpleadoId.ToString(),
            ComercioId = ComercioId.ToString(),
        };

        return await _administracionClient.ObtenerPermisosEmpleadoAsync(request);
    }

    public async Task<ActualizarSucursalResponse> ActualizarSucursal(ActualizarSucursalCommand command)
    {
        // The branch update follows the map-then-call pattern; no fields are copied or checked on
        // the way back.
        var request = AdministracionRequestMapper.Map<ActualizarSucursalRequest>(command);
        
        return await _administracionClient.ActualizarSucursalAsync(request);
    }

    public async Task<CrearCuentaBancariaResponse> CrearCuentaBancaria(CrearCuentaBancariaCommand command)
    {
        // The mapper builds the account-creation request, and the service's reply is returned
        // unchanged.
        var request = AdministracionRequestMapper.Map<CrearCuentaBancariaRequest>(command);

        return await _administracionClient.CrearCuentaBancariaAsync(request);
    }

    public async Task<CrearDispositivoResponse> CrearDispositivo(CrearDispositivoCommand command)
    {
        var request = AdministracionRequestMapper.Map<CrearDispositivoRequest>(command);

        // The reply is rebuilt field by field into CrearDispositivoResponse. A field added to the
        // reply later would not reach callers unless it is also listed in this initializer.
        var response = await _administracionClient.CrearDispositivoAsync(request);

        // Every field of the reply is copied as it arrives.
        return new CrearDispositivoResponse
        {
            Id = response.Id,
            Nombre = response.Nombre,
            Resultado = response.Resultado,
            ComercioId = response.ComercioId,
            Descripcion = response.Descripcion,
            EstadoDispositivo = response.EstadoDispositivo,
            SucursalId = response.SucursalId
        };
    }

    public async Task<CrearDispositivoDesdeAdministradorResponse> CrearDispositivoDesdeAdministrador(Guid EmpleadoId, Guid SucursalId, string NombreAdministrador)
    {
        // Two Guids and a plain administrator name form the request. Initializer order does not
        // matter to protobuf; a null name would be rejected by the generated setter.
        var request = new CrearDispositivoDesdeAdministradorRequest
        {
            EmpleadoId = EmpleadoId.ToString(),
            NombreAdministrador = NombreAdministrador,
            SucursalId = SucursalId.ToString(),
        };

        return await _administracionClient.CrearDispositivoDesdeAdministradorAsync(request);
    }

    public async Task<CrearNuevoEmpleadoResponse> CrearNuevoEmpleado(CrearNuevoEmpleadoCommand command)
    {
        var request = AdministracionRequestMapper.Map<CrearNuevoEmpleadoRequest>(command);

        return await _administracionClient.CrearNuevoEmpleadoAsync(request);
    }

    public async Task<CrearSucursalResponse> CrearSucursal(CrearSucursalCommand command)
    {
        var request = AdministracionRequestMapper.Map<CrearSucursalRequest>(command);
        
        return await _administracionClient.CrearSucursalAsync(request);
    }

    public async Task<DesactivarDispositivoResponse> DesactivarDispositivo(Guid AdministradorId, Guid DispositivoId)
    {
        // Deactivation needs only the acting administrator and the device. Both become strings,
        // and the reply is returned as is.
        var request = new DesactivarDispositivoRequest
        {
            AdministradorId = AdministradorId.ToString(),
            DispositivoId = DispositivoId.ToString()
        };
        return await _administracionClient.DesactivarDispositivoAsync(request);
    }
    
    public async Task<DesactivarSucursalResponse> DesactivarSucursal(Guid AdministradorId, Guid SucursalId)
    {
        // Mirrors DesactivarDispositivo with a branch id in place of the device id.
        var request = new DesactivarSucursalRequest
        {
            AdministradorId = AdministradorId.ToString(),
            SucursalId = SucursalId.ToString()
        };
        return await _administracionClient.DesactivarSucursalAsync(request);
    }

    public async Task<DesvincularEmpleadoResponse> DesvincularEmpleado(Guid AdministradorId, Guid EmpleadoId, Guid ComercioId)
    {
        // Unlinking an employee also carries the merchant id, so the same employee id can be
        // addressed per merchant.
        var request = new DesvincularEmpleadoRequest
        {
            AdministradorId = AdministradorId.ToString(),
            EmpleadoId = EmpleadoId.ToString(),
            ComercioId = ComercioId.ToString()
        };
        
        return await _administracionClient.DesvincularEmpleadoAsync(request);
    }
    
    public async Task<EliminarCuentaBancariaResponse> EliminarCuentaBancaria(Guid CuentaBancariaId, Guid ComercioId, Guid AdministradorId)
    {
        // AdministradorId is sent in the request's EmpleadoId field. ObtenerCuentaBancariaPorId,
        // ObtenerCuentasBancarias and ValidarDispositivo fill EmpleadoId the same way.
        var request = new EliminarCuentaBancariaRequest
        {
            CuentaBancariaId = CuentaBancariaId.ToString(),
            ComercioId = ComercioId.ToString(),
            EmpleadoId = AdministradorId.ToString()
        };
        
        return await _administracionClient.EliminarCuentaBancariaAsync(request);
    }

    public async Task<EliminarDispositivoResponse> EliminarDispositivo(Guid AdministradorId, Guid DispositivoId)
    {
        // Same administrator-plus-device request as deactivation, sent to the delete RPC.
        var request = new EliminarDispositivoRequest
        {
            AdministradorId = AdministradorId.ToString(),
            DispositivoId = DispositivoId.ToString()
        };
        return await _administracionClient.EliminarDispositivoAsync(request);
    }

    
    public async Task<EliminarSucursalResponse> EliminarSucursal(Guid AdministradorId, Guid SucursalId)
    {
        // Mirrors EliminarDispositivo, with a branch id in place of the device id.
        var request = new EliminarSucursalRequest
        {
            AdministradorId = AdministradorId.ToString(),
            SucursalId = SucursalId.ToString()
        };

        return await _administracionClient.EliminarSucursalAsync(request);
    }

    public async Task<ObtenerComercioResponse> ObtenerComercio(Guid ComercioId)
    {
        // Single-identifier lookup; the merchant record comes back as the generated reply.
        var request = new ObtenerComercioRequest
        {
            ComercioId = ComercioId.ToString(),
        };

        return await _administracionClient.ObtenerComercioAsync(request);
    }

    public async Task<ObtenerCuentaBancariaResponse> ObtenerCuentaBancariaPorId(Guid CuentaBancariaId, Guid ComercioId, Guid AdministradorId)
    {
        // As in EliminarCuentaBancaria, the administrator's id is carried under EmpleadoId
        // alongside the account and merchant ids.
        var request = new ObtenerCuentaBancariaPorIdRequest
        {
            CuentaBancariaId = CuentaBancariaId.ToString(),
            ComercioId = ComercioId.ToString(),
            EmpleadoId = AdministradorId.ToString()
        };

        return await _administracionClient.ObtenerCuentaBancariaPorIdAsync(request);
    }

    public async Task<List<ObtenerCuentaBancariaResponse>> ObtenerCuentasBancarias(Guid ComercioId, Guid AdministradorId)
    {
        var request = new ObtenerCuentasBancariasRequest
        {
            ComercioId = ComercioId.ToString(),
            EmpleadoId = AdministradorId.ToString()
        };

        // The reply wraps the accounts in a repeated Cuentas field, which is unwrapped below.
        var response = await _administracionClient.ObtenerCuentasBancariasAsync(request);

        // Each account in Cuentas becomes one DTO, in reply order. ToList runs the projection
        // immediately and returns a detached list, and an empty Cuentas yields an empty list, not
        // null.
        return response.Cuentas.Select(cuenta => new ObtenerCuentaBancariaResponse
        {
            Id = cuenta.Id,
            NombreCuentaBancaria = cuenta.NombreCuentaBancaria,
            NumeroCuentaBancaria = cuenta.NumeroCuentaBancaria,
            RutaEntidadBancaria = cuenta.RutaEntidadBancaria,
            NombreEntidadBancaria = cuenta.NombreEntidadBancaria,
            TipoCuentaBancaria = cuenta.TipoCuentaBancaria,
            FormaPago = cuenta.FormaPago,
            AliasCuentaBancaria = cuenta.AliasCuentaBancaria,
            Activo = cuenta.Activo,
            EsCuentaPrincipal = cuenta.EsCuentaPrincipal,
        }).ToList();
    }
    public async Task<ObtenerDispositivoPorIdResponse> ObtenerDispositivoPorId(Guid DispositivoId, Guid AdministradorId)
    {
        // This lookup scopes the device to an administrator, while ObtenerDispositivo below sends
        // only the device id.
        var request = new ObtenerDispositivoPorIdRequest
        {
            DispositivoId = DispositivoId.ToString(),
            AdministradorId = AdministradorId.ToString()
        };

        return await _administracionClient.ObtenerDispositivoPorIdAsync(request);
    }
    
    public async Task<ObtenerDispositivoResponse> ObtenerDispositivo(Guid DispositivoId)
    {
        // Unscoped device lookup: only DispositivoId is sent.
        var request = new ObtenerDispositivoRequest
        {
            DispositivoId = DispositivoId.ToString()
        };

        return await _administracionClient.ObtenerDispositivoAsync(request);
    }



    public async Task<ObtenerDispositivosResponse> ObtenerDispositivos(Guid ComercioId, Guid AdministradorId, int Limit, int Offset)
    {
        // Limit and Offset are copied as given, with no range check here. Zero or negative values
        // are sent to the service unchanged.
        var request = new ObtenerDispositivosRequest
        {
            ComercioId = ComercioId.ToString(),
            AdministradorId = AdministradorId.ToString(),
            Limit = Limit,
            Offset = Offset
        };

        return await _administracionClient.ObtenerDispositivosAsync(request);
    }
    
    public async Task<ObtenerDispositivosResponse> ObtenerDispositivosComercio(Guid ComercioId, int Limit, int Offset)
    {
        // The merchant-wide variant has no administrator id but returns the same
        // ObtenerDispositivosResponse type, so callers can treat both lists alike.
        var request = new ObtenerDispositivosComercioRequest
        {
            ComercioId = ComercioId.ToString(),
            Limit = Limit,
            Offset = Offset
        };

        return await _administracionClient.ObtenerDispositivosComercioAsync(request);
    }


    public async Task<ObtenerDispositivosResponse> ObtenerDispositivosPorSucursal(Guid ComercioId, Guid AdministradorId, Guid SucursalId, int Limit, int Offset)
    {
        // Narrows the device list to one branch and carries the same paging pair as the other list
        // calls.
        var request = new ObtenerDispositivosPorSucursalRequest
        {
            ComercioId = ComercioId.ToString(),
            AdministradorId = AdministradorId.ToString(),
            SucursalId = SucursalId.ToString(),
            Limit = Limit,
            Offset = Offset
        };

        return await _administracionClient.ObtenerDispositivosPorSucursalAsync(request);
    }

    public async Task<ObtenerEmpleadosResponse> ObtenerEmpleados(Guid ComercioId, Guid AdministradorId, int Limit, int Offset)
    {
        // Administrator-scoped employee list; the paging values pass through unchanged.
        var request = new ObtenerEmpleadosRequest
        {
            ComercioId = ComercioId.ToString(),
            AdministradorId = AdministradorId.ToString(),
            Limit = Limit,
            Offset = Offset
        };

        return await _administracionClient.ObtenerEmpleadosAsync(request);
    }

    public async Task<ObtenerEmpleadosResponse> ObtenerEmpleadosComercio(Guid ComercioId, int Limit, int Offset)
    {
        // Merchant-wide employee list sharing ObtenerEmpleadosResponse with the scoped variant
        // above.
        var request = new ObtenerEmpleadosComercioRequest
        {
            ComercioId = ComercioId.ToString(),
            Limit = Limit,
            Offset = Offset
        };

        return await _administracionClient.ObtenerEmpleadosComercioAsync(request);
    }

    public async Task<ObtenerSucursalResponse> ObtenerSucursal(Guid sucursal)
    {
        // The lowercase parameter sucursal is the branch id, sent as SucursalId through the by-id
        // RPC.
        var request = new ObtenerSucursalPorIdRequest()
        {
            SucursalId = sucursal.ToString()
        };

   
        return await _administracionClient.ObtenerSucursalPorIdAsync(request);
    }

    public async Task<ObtenerSucursalesResponse> ObtenerSucursales(Guid ComercioId, Guid AdministradorId, int Limit, int Offset)
    {
        // Administrator-scoped branch list with paging; the trailing comma in the initializer has
        // no effect.
        var request = new ObtenerSucursalesRequest
        {
            ComercioId = ComercioId.ToString(),
            AdministradorId = AdministradorId.ToString(),
            Limit = Limit,
            Offset = Offset,
        };

        return await _administracionClient.ObtenerSucursalesAsync(request);
    }

    public async Task<ObtenerSucursalesResponse> ObtenerSucursalesComercio(Guid ComercioId, int Limit, int Offset)
    {
        // Merchant-wide branch list returning the same ObtenerSucursalesResponse type as the
        // scoped call.
        var request = new ObtenerSucursalesComercioRequest
        {

            ComercioId = ComercioId.ToString(),
            Limit = Limit,
            Offset = Offset,
        };

        return await _administracionClient.ObtenerSucursalesComercioAsync(request);
    }

    public async Task<ReactivarDispositivoResponse> ReactivarDispositivo(Guid AdministradorId, Guid DispositivoId)
    {
        // Reactivation takes the same two ids as DesactivarDispositivo, sent to the reactivate
        // RPC.
        var request = new ReactivarDispositivoRequest
        {
            AdministradorId = AdministradorId.ToString(),
            DispositivoId = DispositivoId.ToString()
        };
        return await _administracionClient.ReactivarDispositivoAsync(request);
    }

    public async Task<ReactivarEmpleadoResponse> ReactivarEmpleado(Guid AdministradorId, Guid EmpleadoId, Guid ComercioId)
    {

        // Takes the same three ids as DesvincularEmpleado and SuspenderEmpleado.
        var request = new ReactivarEmpleadoRequest
        {
            AdministradorId = AdministradorId.ToString(),
            EmpleadoId = EmpleadoId.ToString(),
            ComercioId = ComercioId.ToString()
        };

        return await _administracionClient.ReactivarEmpleadoAsync(request);
    }

    public async Task<ReactivarSucursalResponse> ReactivarSucursal(Guid AdministradorId, Guid SucursalId)
    {
        // Counterpart of DesactivarSucursal; the request has the same two fields.
        var request = new ReactivarSucursalRequest
        {
            AdministradorId = AdministradorId.ToString(),
            SucursalId = SucursalId.ToString()
        };

        return await _administracionClient.ReactivarSucursalAsync(request);
    }

    public async Task<SolicitarCodigoValidacionDispositivoResponse> SolicitarCodigoValidacionDispositivo(Guid AdministradorId, Guid DispositivoId)
    {
        // Only requests a validation code. ValidarDispositivo below is a separate call that this
        // method does not make.
        var request = new SolicitarCodigoValidacionDispositivoRequest
        {
            AdministradorId = AdministradorId.ToString(),
            DispositivoId = DispositivoId.ToString()
        };
        return await _administracionClient.SolicitarCodigoValidacionDispositivoAsync(request);
    }

    public async Task<SuspenderEmpleadoResponse> SuspenderEmpleado(Guid AdministradorId, Guid EmpleadoId, Guid ComercioId)
    {
        // Suspension carries administrator, employee and merchant ids, like the other employee
        // status changes.
        var request = new SuspenderEmpleadoRequest
        {
            AdministradorId = AdministradorId.ToString(),
            EmpleadoId = EmpleadoId.ToString(),
            ComercioId = ComercioId.ToString()
        };
        return await _administracionClient.SuspenderEmpleadoAsync(request);
    }
    
    public async Task<ValidarDispositivoResponse> ValidarDispositivo(Guid DispositivoId, Guid ComercioId, Guid AdministradorId)
    {
        // The administrator's id travels in EmpleadoId, as in the bank account calls.
        var request = new ValidarDispositivoRequest
        {
            DispositivoId = DispositivoId.ToString(),
            ComercioId = ComercioId.ToString(),
            EmpleadoId = AdministradorId.ToString()
        };

        return await _administracionClient.ValidarDispositivoAsync(request);
    }

    public async Task<VincularDispositivoSucursalResponse> VincularDispositivoSucursal(Guid DispositivoId, Guid AdministradorId, Guid SucursalId)
    {
        // Links a device to a branch. The acting administrator's id is sent with both targets.
        var request = new VincularDispositivoSucursalRequest
        {
            DispositivoId = DispositivoId.ToString(),
            AdministradorId = AdministradorId.ToString(),
            SucursalId = SucursalId.ToString()
        };

        return await _administracionClient.VincularDispositivoSucursalAsync(request);
    }

    public async Task<BuscarEmpleadosResponse> BuscarEmpleados(BuscarEmpleadosCommand command)
    {
        // The search criteria are mapped from the command, and the search reply is returned as the
        // generated message.
        var request = AdministracionRequestMapper.Map<BuscarEmpleadosRequest>(command);

        return await _administracionClient.BuscarEmpleadosAsync(request);
    }

    public async Task<ObtenerComercioConfiguracionDefectoResponse> ObtenerComercioConfiguracionDefecto()
    {
        // The RPC takes no arguments, so the well-known Empty message is sent, a new instance on
        // each call.
        return await _administracionClient.ObtenerComercioConfiguracionDefectoAsync(new Empty());
    }

    public async Task<DispositivoPuedeRecaudarDTO> ValidarDispositivoPuedeRecaudar(Guid DispositivoId, Guid EmpleadoId)
    {
        var request = new ValidarDispositivoPuedeRecaudarRequest
        {
            DispositivoId = DispositivoId.ToString(),
            EmpleadoId = EmpleadoId.ToString()
        };
        
        // Here the mapper works in the reply direction. The call completes first, then the
        // generated reply is mapped into DispositivoPuedeRecaudarDTO.
        return AdministracionRequestMapper.Map<DispositivoPuedeRecaudarDTO>(await _administracionClient.ValidarDispositivoPuedeRecaudarAsync(request));
    }

    public async Task<ObtenerDispositivoPorComercioResponse> ObtenerDispositivoPorComercio(Guid ComercioId)
    {
        // Single merchant id; the device reply is returned unchanged.
        var request = new ObtenerDispositivoPorComercioRequest
        {
            ComercioId = ComercioId.ToString()
        };

        return await _administracionClient.ObtenerDispositivoPorComercioAsync(request);
    }

    public async Task<ObtenerEmpleadoParaRecaudoResponse> ObtenerEmpleadoParaRecaudo(Guid ComercioId)
    {
        // Looks up the collecting employee by merchant id only.
        var request = new ObtenerEmpleadoParaRecaudoRequest
        {
            ComercioId = ComercioId.ToString()
        };

        return await _administracionClient.ObtenerEmpleadoParaRecaudoAsync(request);
    }

    public async Task<ObtenerRolesDeEmpleadoResponse> ObtenerRolesDeEmpleado()
    {
        // No-argument RPC, so Empty is sent as with the default configuration call.
        return await _administracionClient.ObtenerRolesDeEmpleadoAsync(new Empty());
    }

    public async Task<ObtenerParametrosRiesgosResponse> ObtenerParametrosRiesgos(Guid ComercioId)
    {
        // Risk parameters are read per merchant; the reply is returned as received.
        var request = new ObtenerParametrosRiesgosRequest
        {
            ComercioId = ComercioId.ToString()
        };

        return await _administracionClient.ObtenerParametrosRiesgosAsync(request);
    }

    public async Task<List<EntidadesRecaudadoraDTO>> ObtenerEntidadesRecaudadoras()
    {
        // Guid.Parse runs on three strings per entry and throws FormatException on any malformed
        // value. Because ToList is eager, the whole call fails with no partial list. For example,
        // with three entries where the second has a malformed ComercioId, the caller gets the
        // exception and none of the three DTOs.
        return (await _administracionClient.ObtenerEntidadesRecaudadorasAsync(new Empty())).Entidades.Select(e =>
            new EntidadesRecaudadoraDTO
            {
                DispositivoId = Guid.Parse(e.DispositivoId),
                ComercioId = Guid.Parse(e.ComercioId),
                RecaudadorId = Guid.Parse(e.RecaudadorId),
                NombreComercio = e.NombreComercio,
                NombreRecaudador = e.NombreRecaudador
            }).ToList();
    }

    public async Task<BuscarComerciosResponse> BuscarComerciosFiltro(BuscarComerciosCommand command)
    {
        // The filter command is mapped to BuscarComerciosRequest, and the reply comes back
        // unchanged.
        var request = AdministracionRequestMapper.Map<BuscarComerciosRequest>(command);

        return await _administracionClient.BuscarComerciosAsync(request);
    }

    public async Task<ActualizarParametrosRiesgosResponse> ActualizarParametrosRiesgos(ActualizarParametrosRiesgosCommand command)
    {
        // The risk parameters update uses the map-then-call pattern; the reply is not inspected.
        var request = AdministracionRequestMapper.Map<ActualizarParametrosRiesgosRequest>(command);

        return await _administracionClient.ActualizarParametrosRiesgosAsync(request);
    }

    public async Task<ObtenerRepresentanteResponse> ObtenerRepresentanteLegal(Guid ComercioId)
    {
        // The same request type serves the legal-representative lookup here and the
        // merchant-representative lookup below; only the RPC differs.
        var request = new ObtenerRepresentanteRequest
        {
            ComercioId = ComercioId.ToString()
        };
        
        var response = await _administracionClient.ObtenerRepresentanteLegalAsync(request);
        
        // The reply fields are copied into a new ObtenerRepresentanteResponse.
        return new ObtenerRepresentanteResponse
        {
            Id = response.Id,
            Nombres = response.Nombres,
            Apellidos = response.Apellidos,
            NumeroCelular = response.NumeroCelular,
            Identificacion = response.Identificacion,
            TipoIdentificacion = response.TipoIdentificacion,
            CorreoElectronico = response.CorreoElectronico,
            Pais = response.Pais
        };
    }

    public async Task<ObtenerRepresentanteResponse> ObtenerRepresentanteComercio(Guid ComercioId)
    {
        var request = new ObtenerRepresentanteRequest
        {
            ComercioId = ComercioId.ToString()
        };
        
        // The merchant-representative reply is copied into the same ObtenerRepresentanteResponse
        // shape, field for field, as ObtenerRepresentanteLegal.
        var response = await _administracionClient.ObtenerRepresentanteComercioAsync(request);
        
        return new ObtenerRepresentanteResponse
        {
            Id = response.Id,
            Nombres = response.Nombres,
            Apellidos = response.Apellidos,
            NumeroCelular = response.NumeroCelular,
            Identificacion = response.Identificacion,
            TipoIdentificacion = response.TipoIdentificacion,
            CorreoElectronico = response.CorreoElectronico,
            Pais = response.Pais
        };
    }

    public async Task<List<TipoCreditoDTO>> ObtenerTiposCredito(Guid comercioId)
    {
        var request = new ObtenerTiposCreditoRequest
        {
            ComercioId = comercioId.ToString()
        };

        // The reply holds a repeated TiposCredito field; each item becomes one TipoCreditoDTO
        // below.
        var response = await _administracionClient.ObtenerTiposCreditoAsync(request);

        // Every field is copied directly except FechaCreacion. DateTime.Parse reads that text with
        // the current culture and throws FormatException if it cannot parse it, which fails the
        // whole list because ToList is eager.
        return response.TiposCredito.Select(tipoCredito => new TipoCreditoDTO
        {
            Id = tipoCredito.Id,
            Nombre = tipoCredito.Nombre,
            TipoCreditoConfiguracion = tipoCredito.TipoCreditoConfiguracion,
            Descripcion = tipoCredito.Descripcion,
            ValorMinimo = tipoCredito.ValorMinimo,
            ValorMaximo = tipoCredito.ValorMaximo,
            Tasa = tipoCredito.Tasa,
            TipoTasa = tipoCredito.TipoTasa,
            Comision = tipoCredito.Comision,
            FrecuenciaDias = tipoCredito.FrecuenciaDias,
            PlazoMinimo = tipoCredito.PlazoMinimo,
            PlazoMaximo = tipoCredito.PlazoMaximo,
            TasaPenalidad = tipoCredito.TasaPenalidad,
            MetodoCalculoPenalidad = tipoCredito.MetodoCalculoPenalidad,
            EsActivo = tipoCredito.EsActivo,
            EsDefecto = tipoCredito.EsDefecto,
            Url = tipoCredito.Url,
            FechaCreacion = DateTime.Parse(tipoCredito.FechaCreacion),
        }).ToList();
    }

    public async Task<bool> ActualizarTipoCredito(ActualizarTipoCreditoComercioCommand command)
    {
        // Only the ids, the value range, rate, commission, day frequency, term range and rate type
        // are set. Any other request field keeps its protobuf default. The numeric limits, rate
        // and commission are cast to double for the request; TipoTasa is assigned without
        // conversion.
        var request = new ActualizarTipoCreditoRequest
        {
            ComercioId = command.ComercioId.ToString(),
            TipoCreditoId = command.TipoCreditoId.ToString(),
            ValorMinimo = (double)command.ValorMinimo,
            ValorMaximo = (double)command.ValorMaximo,
            Tasa = (double)command.Tasa,
            Comision = (double)command.Comision,
            FrecuenciaDias = command.FrecuenciaDias,
            PlazoMinimo = command.PlazoMinimo,
            PlazoMaximo = command.PlazoMaximo,
			TipoTasa = command.TipoTasa
		};

        var response = await _administracionClient.ActualizarTipoCreditoAsync(request);
        // Only the Resultado flag is returned; any other reply fields are dropped.
        return response.Resultado;
    }

    public async Task<bool> ActualizarTipoConsignacion(ActualizarTipoConsignacionCommand command)
    {
        // The null check on UsuarioValvidor avoids ArgumentNullException from the generated string
        // setter. As a result, a null user and an empty string reach the service identically.
        var request = new ActualizarTipoConsignacionRequest
        {
            ComercioId = command.ComercioId.ToString(),
            TipoConsignacion = command.TipoConsignacion,
            FrecuenciaConsignacion = command.FrecuenciaConsignacion,
            UsuarioValvidor = command.UsuarioValvidor ?? string.Empty
        };

        // One unary call, after which only the result flag is kept, as in ActualizarTipoCredito.
        var response = await _administracionClient.ActualizarTipoConsignacionAsync(request);

        return response.Resultado;
    }

    public async Task<ObtenerTipoConsignacionResponse> ObtenerTipoConsignacion(Guid ComercioId)
    {
        // Reads the consignment settings for one merchant; the generated reply is returned as is.
        var request = new ObtenerTipoConsignacionRequest
        {
            ComercioId = ComercioId.ToString()
        };

        return await _administracionClient.ObtenerTipoConsignacionAsync(request);
    }

    public async Task<ObtenerComerciosDirectorioResponse> ObtenerComerciosDirectorio(
        int offset,
        int limit,
        string filtroNombre,
        IEnumerable<int> categoriasIds,
        bool soloConPromocion,
        bool detallePaginacion)
    {
        // A null filtroNombre is sent as an empty string, because protobuf setters reject null.
        // Paging and the two flags are copied as given.
        var request = new ObtenerComerciosDirectorioRequest
        {
            Offset = offset,
            Limit = limit,
            FiltroNombre = filtroNombre ?? string.Empty,
            SoloConPromocion = soloConPromocion,
            DetallePaginacion = detallePaginacion
        };

        // The repeated CategoriasIds field has no setter, so it is filled after construction. A
        // null sequence is skipped, which leaves the field empty, exactly as an empty sequence
        // would. For example, categoriasIds {3, 7} produces CategoriasIds [3, 7] in that order.
        if (categoriasIds != null)
        {
            request.CategoriasIds.AddRange(categoriasIds);
        }

        return await _administracionClient.ObtenerComerciosDirectorioAsync(request);
    }

    public async Task<ObtenerComercioDirectorioDetalleResponse> ObtenerComercioDirectorioDetalle(int id)
    {
        // Unlike the other lookups, this detail call takes an int id rather than a Guid, so no
        // string conversion is needed.
        var request = new ObtenerComercioDirectorioDetalleRequest { Id = id };
        return await _administracionClient.ObtenerComercioDirectorioDetalleAsync(request);
    }
}
