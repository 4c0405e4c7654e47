// Stand-in del back-end de comercios: ServicioAdministracion desde el almacén en memoria. Sin reglas de
// negocio más allá de lo que dice el nombre de cada rpc. No es el back-end real.
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using Valvidor.Comercios;
using static ServidorComercios.Almacen;

namespace ServidorComercios.Servicios;

/// <summary>
/// Serves the ServicioAdministracion rpcs from the in-memory Almacen, and each override passes its
/// work as a lambda to almacen.Responder. Records sit in almacen dictionaries keyed by id. Writes
/// edit the stored protobuf messages in place, and most reads return Clone() deep copies, so
/// callers cannot alter what is stored. Cuenta and Empleado throw the NoEncontrado exception when
/// the id is missing or the record belongs to another comercio. States are plain strings compared
/// exactly as written. ValidarDispositivoPuedeRecaudar succeeds only when the device and the
/// employee are both Activo and the employee's role has Caja set to true.
/// </summary>
public class AdministracionServicio(Almacen almacen) : ServicioAdministracion.ServicioAdministracionBase
{
    private CuentaBancaria Cuenta(string id, string comercioId) =>
        almacen.Cuentas.TryGetValue(id, out var c) && c.ComercioId == comercioId ? c : throw NoEncontrado("Cuenta bancaria", id);

    private Sucursal SucursalPorId(string id) => Buscar(almacen.Sucursales, id, "Sucursal");

    private ObtenerDispositivoResponse Dispositivo(string id) => Buscar(almacen.Dispositivos, id, "Dispositivo");

    private Empleado Empleado(string id, string comercioId) =>
        almacen.Empleados.TryGetValue(id, out var e) && e.Datos.ComercioId == comercioId ? e : throw NoEncontrado("Empleado", id);

    public override Task<ObtenerEntidadesRecaudadorasResponse> ObtenerEntidadesRecaudadoras(Empty r, ServerCallContext c) =>
        almacen.Responder(() => new ObtenerEntidadesRecaudadorasResponse { Entidades = { almacen.Semilla.EntidadesRecaudadoras } });

    public override Task<ActualizarComercioResponse> ActualizarComercio(ActualizarComercioRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var comercio = almacen.Comercio(r.ComercioId).Comercio;
        if (r.HasLogoFile)
        {
            almacen.Logos[r.ComercioId] = r.LogoFile;
            comercio.LogoUrl = $"/logos/{r.ComercioId}{r.FileExtension}";
        }
        if (r.HasDescripcion) comercio.Descripcion = r.Descripcion;
        if (r.HasNombreComercial) comercio.NombreComercial = r.NombreComercial;
        return new ActualizarComercioResponse { Resultado = true };
    });

    public override Task<ObtenerComercioResponse> ObtenerComercio(ObtenerComercioRequest r, ServerCallContext c) =>
        almacen.Responder(() => almacen.Comercio(r.ComercioId).Comercio.Clone());

    // Cuentas bancarias: la primera cuenta de un comercio es la principal, y solo una lo es.
    private void MarcarPrincipal(CuentaBancaria cuenta)
    {
        foreach (var otra in almacen.Cuentas.Values.Where(x => x.ComercioId == cuenta.ComercioId))
            otra.Datos.EsCuentaPrincipal = otra == cuenta;
    }

    public override Task<CrearCuentaBancariaResponse> CrearCuentaBancaria(CrearCuentaBancariaRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        almacen.Comercio(r.ComercioId);
        var entidad = almacen.Semilla.EntidadesBancarias.FirstOrDefault(e => e.Id == r.EntidadBancariaId)
            ?? throw NoEncontrado("Entidad bancaria", r.EntidadBancariaId);
        var cuenta = new CuentaBancaria(r.ComercioId, new ObtenerCuentaBancariaResponse
        {
            Id = NuevoId(),
            NombreCuentaBancaria = r.NombreCuentaBancaria,
            NumeroCuentaBancaria = r.NumeroCuentaBancaria,
            NombreEntidadBancaria = entidad.Nombre,
            TipoCuentaBancaria = r.TipoCuentaBancaria,
            FormaPago = r.FormaPago,
            AliasCuentaBancaria = r.AliasCuentaBancaria,
            Activo = true
        });
        almacen.Cuentas[cuenta.Datos.Id] = cuenta;
        if (!almacen.Cuentas.Values.Any(x => x.ComercioId == r.ComercioId && x.Datos.EsCuentaPrincipal)) MarcarPrincipal(cuenta);
        return new CrearCuentaBancariaResponse { Resultado = true };
    });

    public override Task<ActualizarCuentaBancariaResponse> ActualizarCuentaBancaria(ActualizarCuentaBancariaRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var cuenta = Cuenta(r.CuentaBancariaId, r.ComercioId);
        cuenta.Datos.AliasCuentaBancaria = r.AliasCuentaBancaria;
        if (r.EsCuentaPrincipal) MarcarPrincipal(cuenta);
        return new ActualizarCuentaBancariaResponse { Resultado = true };
    });

    public override Task<EliminarCuentaBancariaResponse> EliminarCuentaBancaria(EliminarCuentaBancariaRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        almacen.Cuentas.Remove(Cuenta(r.CuentaBancariaId, r.ComercioId).Datos.Id);
        return new EliminarCuentaBancariaResponse { Resultado = true };
    });

    public override Task<ObtenerCuentaBancariaResponse> ObtenerCuentaBancariaPorId(ObtenerCuentaBancariaPorIdRequest r, ServerCallContext c) =>
        almacen.Responder(() => Cuenta(r.CuentaBancariaId, r.ComercioId).Datos.Clone());

    public override Task<ObtenerCuentasBancariasResponse> ObtenerCuentasBancarias(ObtenerCuentasBancariasRequest r, ServerCallContext c) =>
        almacen.Responder(() => new ObtenerCuentasBancariasResponse
        {
            Cuentas = { almacen.Cuentas.Values.Where(x => x.ComercioId == r.ComercioId).Select(x => x.Datos.Clone()) }
        });

    // Sucursales
    private void LlenarSucursal(SucursalResponse s, string comercioId, ActualizarSucursalRequest r)
    {
        s.Nombre = r.NombreSucursal;
        s.Direccion = string.Join(", ", new[] { r.Linea1, r.Linea2, r.Ciudad, r.Provincia, r.Pais, r.CodigoZip }.Where(x => x != ""));
        s.Telefono = r.TelefonoSucursal;
        s.CorreoElectronico = r.CorreoSucursal;
        s.SucursalIdExterno = r.SucursalIdExterno;
        s.Horario.Clear();
        s.Horario.Add(r.Horario.Select(Convertir<HorarioResponse>));
        s.CuentaPago = almacen.Cuentas.TryGetValue(r.CuentaPagoId, out var cuenta) && cuenta.ComercioId == comercioId
            ? new SucursalResponse.Types.CuentaPagoResponse
            {
                Id = cuenta.Datos.Id, NombreCuentaBancaria = cuenta.Datos.NombreCuentaBancaria, NombreEntidadBancaria = cuenta.Datos.NombreEntidadBancaria,
                NumeroCuentaBancaria = cuenta.Datos.NumeroCuentaBancaria, RutaEntidadBancaria = cuenta.Datos.RutaEntidadBancaria
            }
            : null;
        s.Supervisor = almacen.Empleados.TryGetValue(r.SupervisorId, out var e) && e.Datos.ComercioId == comercioId
            ? new SucursalResponse.Types.SupervisorResponse
            {
                Id = e.Id, Nombres = e.Datos.Nombres, Apellidos = e.Datos.Apellidos,
                CorreoElectronico = e.Datos.CorreoElectronico, IdExterno = e.Datos.IdExterno
            }
            : null;
    }

    public override Task<CrearSucursalResponse> CrearSucursal(CrearSucursalRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        almacen.Comercio(r.ComercioId);
        var sucursal = new Sucursal(r.ComercioId, new SucursalResponse { Id = NuevoId(), Estado = "Activa" });
        LlenarSucursal(sucursal.Datos, r.ComercioId, new ActualizarSucursalRequest
        {
            NombreSucursal = r.NombreSucursal, TelefonoSucursal = r.TelefonoSucursal, CorreoSucursal = r.CorreoSucursal,
            Linea1 = r.Linea1, Linea2 = r.Linea2, Provincia = r.Provincia, Ciudad = r.Ciudad, Pais = r.Pais, CodigoZip = r.CodigoZip,
            SucursalIdExterno = r.SucursalIdExterno, CuentaPagoId = r.CuentaPagoId, SupervisorId = r.SupervisorId, Horario = { r.Horario }
        });
        almacen.Sucursales[sucursal.Datos.Id] = sucursal;
        return new CrearSucursalResponse { Id = sucursal.Datos.Id, Estado = sucursal.Datos.Estado };
    });

    public override Task<ActualizarSucursalResponse> ActualizarSucursal(ActualizarSucursalRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var sucursal = SucursalPorId(r.SucursalId);
        LlenarSucursal(sucursal.Datos, sucursal.ComercioId, r);
        return new ActualizarSucursalResponse { Id = sucursal.Datos.Id, Estado = sucursal.Datos.Estado };
    });

    public override Task<DesactivarSucursalResponse> DesactivarSucursal(DesactivarSucursalRequest r, ServerCallContext c) =>
        almacen.Responder(() => new DesactivarSucursalResponse { EstadoSucursal = SucursalPorId(r.SucursalId).Datos.Estado = "Inactiva" });

    public override Task<ReactivarSucursalResponse> ReactivarSucursal(ReactivarSucursalRequest r, ServerCallContext c) =>
        almacen.Responder(() => new ReactivarSucursalResponse { EstadoSucursal = SucursalPorId(r.SucursalId).Datos.Estado = "Activa" });

    public override Task<EliminarSucursalResponse> EliminarSucursal(EliminarSucursalRequest r, ServerCallContext c) =>
        almacen.Responder(() => new EliminarSucursalResponse { Resultado = almacen.Sucursales.Remove(SucursalPorId(r.SucursalId).Datos.Id) });

    public override Task<ObtenerSucursalResponse> ObtenerSucursalPorId(ObtenerSucursalPorIdRequest r, ServerCallContext c) =>
        almacen.Responder(() => new ObtenerSucursalResponse { Resultado = SucursalPorId(r.SucursalId).Datos.Clone() });

    private ObtenerSucursalesResponse Sucursales(string comercioId, int offset, int limit)
    {
        almacen.Comercio(comercioId);
        var lista = almacen.Sucursales.Values.Where(s => s.ComercioId == comercioId).Select(s => s.Datos).ToList();
        return new ObtenerSucursalesResponse { TotalSucursales = lista.Count, Resultado = { Paginar(lista, offset, limit).Select(s => s.Clone()) } };
    }

    public override Task<ObtenerSucursalesResponse> ObtenerSucursales(ObtenerSucursalesRequest r, ServerCallContext c) =>
        almacen.Responder(() => Sucursales(r.ComercioId, r.Offset, r.Limit));

    public override Task<ObtenerSucursalesResponse> ObtenerSucursalesComercio(ObtenerSucursalesComercioRequest r, ServerCallContext c) =>
        almacen.Responder(() => Sucursales(r.ComercioId, r.Offset, r.Limit));

    // Dispositivos: PorValidar al crearse, Activo al validarse, Inactivo al desactivarse.
    private ObtenerDispositivoResponse NuevoDispositivo(string sucursalId, string nombre, string estado)
    {
        var sucursal = SucursalPorId(sucursalId);
        var dispositivo = new ObtenerDispositivoResponse
        {
            Id = NuevoId(), Nombre = nombre, EstadoDispositivo = estado, SucursalId = sucursalId, SucursalNombre = sucursal.Datos.Nombre,
            ComercioId = sucursal.ComercioId, NombreComercio = almacen.Comercio(sucursal.ComercioId).Comercio.NombreComercial ?? ""
        };
        almacen.Dispositivos[dispositivo.Id] = dispositivo;
        return dispositivo;
    }

    private void CambiarSucursal(ObtenerDispositivoResponse dispositivo, string sucursalId)
    {
        var sucursal = SucursalPorId(sucursalId);
        dispositivo.SucursalId = sucursalId;
        dispositivo.SucursalNombre = sucursal.Datos.Nombre;
    }

    public override Task<CrearDispositivoResponse> CrearDispositivo(CrearDispositivoRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var d = NuevoDispositivo(r.SucursalId, r.NombreDispositivo, "PorValidar");
        d.Identificador = r.Identificador;
        d.TipoDispositivo = r.TipoDispositivo;
        d.Descripcion = r.Descripcion;
        return new CrearDispositivoResponse
        {
            Id = d.Id, EstadoDispositivo = d.EstadoDispositivo, ComercioId = d.ComercioId, SucursalId = d.SucursalId,
            Nombre = d.Nombre, Descripcion = d.Descripcion, Resultado = "Creado"
        };
    });

    public override Task<CrearDispositivoDesdeAdministradorResponse> CrearDispositivoDesdeAdministrador(CrearDispositivoDesdeAdministradorRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        Empleado(r.EmpleadoId, SucursalPorId(r.SucursalId).ComercioId);
        var d = NuevoDispositivo(r.SucursalId, r.NombreAdministrador, "Activo");
        d.Identificador = r.EmpleadoId;
        return new CrearDispositivoDesdeAdministradorResponse { Resultado = true };
    });

    public override Task<ActualizarDispositivoResponse> ActualizarDispositivo(ActualizarDispositivoRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var d = Dispositivo(r.DispositivoId);
        CambiarSucursal(d, r.SucursalId);
        d.Nombre = r.Nombre;
        d.Descripcion = r.Descripcion;
        return new ActualizarDispositivoResponse { Id = d.Id, EstadoDispositivo = d.EstadoDispositivo, Nombre = d.Nombre, Descripcion = d.Descripcion };
    });

    public override Task<VincularDispositivoSucursalResponse> VincularDispositivoSucursal(VincularDispositivoSucursalRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        CambiarSucursal(Dispositivo(r.DispositivoId), r.SucursalId);
        return new VincularDispositivoSucursalResponse { Resultado = true };
    });

    public override Task<DesactivarDispositivoResponse> DesactivarDispositivo(DesactivarDispositivoRequest r, ServerCallContext c) =>
        almacen.Responder(() => new DesactivarDispositivoResponse { EstadoDispositivo = Dispositivo(r.DispositivoId).EstadoDispositivo = "Inactivo" });

    public override Task<ReactivarDispositivoResponse> ReactivarDispositivo(ReactivarDispositivoRequest r, ServerCallContext c) =>
        almacen.Responder(() => new ReactivarDispositivoResponse { EstadoDispositivo = Dispositivo(r.DispositivoId).EstadoDispositivo = "Activo" });

    public override Task<EliminarDispositivoResponse> EliminarDispositivo(EliminarDispositivoRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        almacen.Dispositivos.Remove(Dispositivo(r.DispositivoId).Id);
        return new EliminarDispositivoResponse { EstadoDispositivo = "Eliminado" };
    });

    public override Task<ObtenerDispositivoResponse> ObtenerDispositivo(ObtenerDispositivoRequest r, ServerCallContext c) =>
        almacen.Responder(() => Dispositivo(r.DispositivoId).Clone());

    public override Task<ObtenerDispositivoPorIdResponse> ObtenerDispositivoPorId(ObtenerDispositivoPorIdRequest r, ServerCallContext c) =>
        almacen.Responder(() => Convertir<ObtenerDispositivoPorIdResponse>(Dispositivo(r.DispositivoId)));

    private ObtenerDispositivosResponse Dispositivos(string comercioId, string? sucursalId, int offset, int limit)
    {
        almacen.Comercio(comercioId);
        var lista = almacen.Dispositivos.Values.Where(d => d.ComercioId == comercioId && (sucursalId == null || d.SucursalId == sucursalId)).ToList();
        return new ObtenerDispositivosResponse
        {
            TotalRegistros = lista.Count,
            Dispositivos = { Paginar(lista, offset, limit).Select(Convertir<DispositivoResponse>) }
        };
    }

    public override Task<ObtenerDispositivosResponse> ObtenerDispositivos(ObtenerDispositivosRequest r, ServerCallContext c) =>
        almacen.Responder(() => Dispositivos(r.ComercioId, null, r.Offset, r.Limit));

    public override Task<ObtenerDispositivosResponse> ObtenerDispositivosComercio(ObtenerDispositivosComercioRequest r, ServerCallContext c) =>
        almacen.Responder(() => Dispositivos(r.ComercioId, null, r.Offset, r.Limit));

    public override Task<ObtenerDispositivosResponse> ObtenerDispositivosPorSucursal(ObtenerDispositivosPorSucursalRequest r, ServerCallContext c) =>
        almacen.Responder(() => Dispositivos(r.ComercioId, SucursalPorId(r.SucursalId).Datos.Id, r.Offset, r.Limit));

    public override Task<ObtenerDispositivoPorComercioResponse> ObtenerDispositivoPorComercio(ObtenerDispositivoPorComercioRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var d = almacen.Dispositivos.Values.FirstOrDefault(x => x.ComercioId == r.ComercioId && x.EstadoDispositivo == "Activo") ?? throw NoEncontrado("Dispositivo del comercio", r.ComercioId);
        return new ObtenerDispositivoPorComercioResponse
        {
            DispositivoId = d.Id, Nombre = d.Nombre,
            Sucursal = new DispositivoSucursalResponse { Id = d.SucursalId, Nombre = d.SucursalNombre },
            Comercio = new DispositivoComercioResponse { Id = d.ComercioId, Nombre = d.NombreComercio }
        };
    });

    public override Task<SolicitarCodigoValidacionDispositivoResponse> SolicitarCodigoValidacionDispositivo(SolicitarCodigoValidacionDispositivoRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var d = Dispositivo(r.DispositivoId);
        d.EstadoDispositivo = "PorValidar";
        return new SolicitarCodigoValidacionDispositivoResponse
        {
            DispositivoId = d.Id, EstadoDispositivo = d.EstadoDispositivo, CodigoPorValidar = Random.Shared.Next(100000, 1000000).ToString()
        };
    });

    public override Task<ValidarDispositivoResponse> ValidarDispositivo(ValidarDispositivoRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var d = Dispositivo(r.DispositivoId);
        if (d.ComercioId != r.ComercioId) throw NoEncontrado("Dispositivo", r.DispositivoId);
        d.EstadoDispositivo = "Activo";
        return new ValidarDispositivoResponse { DispositivoId = d.Id };
    });

    public override Task<ValidarDispositivoPuedeRecaudarResponse> ValidarDispositivoPuedeRecaudar(ValidarDispositivoPuedeRecaudarRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var d = Dispositivo(r.DispositivoId);
        var e = Empleado(r.EmpleadoId, d.ComercioId);
        if (d.EstadoDispositivo != "Activo" || e.Estado != "Activo" || almacen.Rol(e.Datos.Rol)?.Caja != true)
            throw new RpcException(new Status(StatusCode.FailedPrecondition, "El dispositivo o el empleado no puede recaudar"));
        var comercio = almacen.Comercio(d.ComercioId).Comercio;
        return new ValidarDispositivoPuedeRecaudarResponse
        {
            EmpleadoId = e.Id, EmpleadoNombre = $"{e.Datos.Nombres} {e.Datos.Apellidos}", EmpleadoNumeroCelular = e.Datos.NumeroCelular,
            VendedorIdExterno = e.Datos.IdExterno, ComercioId = comercio.ComercioId, ComercioNombre = comercio.NombreComercial ?? "",
            ComercioIdentificacion = comercio.Identificacion, ComercioTipoIdentificacion = comercio.TipoIdentificacion,
            DispositivoId = d.Id, DispositivoNombre = d.Nombre, SucursalId = d.SucursalId, SucursalNombre = d.SucursalNombre,
            SucursalIdExterno = SucursalPorId(d.SucursalId).Datos.SucursalIdExterno
        };
    });

    // Empleados: Activo al crearse; Suspendido, Desvinculado o de nuevo Activo según la llamada.
    public override Task<CrearNuevoEmpleadoResponse> CrearNuevoEmpleado(CrearNuevoEmpleadoRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        almacen.Comercio(r.ComercioId);
        var e = new Empleado(NuevoId(), r.Clone());
        almacen.Empleados[e.Id] = e;
        return new CrearNuevoEmpleadoResponse { Resultado = true };
    });

    public override Task<ActualizarRolEmpleadoResponse> ActualizarRolEmpleado(ActualizarRolEmpleadoRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        if (almacen.Rol(r.NombreRol) == null) throw NoEncontrado("Rol", r.NombreRol);
        Empleado(r.EmpleadoId, r.ComercioId).Datos.Rol = r.NombreRol;
        return new ActualizarRolEmpleadoResponse { Resultado = true };
    });

    public override Task<SuspenderEmpleadoResponse> SuspenderEmpleado(SuspenderEmpleadoRequest r, ServerCallContext c) =>
        almacen.Responder(() => new SuspenderEmpleadoResponse { Resultado = (Empleado(r.EmpleadoId, r.ComercioId).Estado = "Suspendido") != "" });

    public override Task<ReactivarEmpleadoResponse> ReactivarEmpleado(ReactivarEmpleadoRequest r, ServerCallContext c) =>
        almacen.Responder(() => new ReactivarEmpleadoResponse { Resultado = (Empleado(r.EmpleadoId, r.ComercioId).Estado = "Activo") != "" });

    public override Task<DesvincularEmpleadoResponse> DesvincularEmpleado(DesvincularEmpleadoRequest r, ServerCallContext c) =>
        almacen.Responder(() => new DesvincularEmpleadoResponse { Resultado = (Empleado(r.EmpleadoId, r.ComercioId).Estado = "Desvinculado") != "" });

    private ObtenerEmpleadosResponse Empleados(string comercioId, int offset, int limit)
    {
        almacen.Comercio(comercioId);
        var lista = almacen.Empleados.Values.Where(e => e.Datos.ComercioId == comercioId).ToList();
        return new ObtenerEmpleadosResponse
        {
            Total = lista.Count,
            Empleados =
            {
                Paginar(lista, offset, limit).Select(e => new EmpleadosResponse
                {
                    Id = e.Id, EstadoProductoEmpleado = e.Estado, Nombre = $"{e.Datos.Nombres} {e.Datos.Apellidos}", Rol = e.Datos.Rol,
                    Celular = e.Datos.NumeroCelular, Correo = e.Datos.CorreoElectronico, IdExterno = e.Datos.IdExterno
                })
            }
        };
    }

    public override Task<ObtenerEmpleadosResponse> ObtenerEmpleados(ObtenerEmpleadosRequest r, ServerCallContext c) =>
        almacen.Responder(() => Empleados(r.ComercioId, r.Offset, r.Limit));

    public override Task<ObtenerEmpleadosResponse> ObtenerEmpleadosComercio(ObtenerEmpleadosComercioRequest r, ServerCallContext c) =>
        almacen.Responder(() => Empleados(r.ComercioId, r.Offset, r.Limit));

    public override Task<BuscarEmpleadosResponse> BuscarEmpleados(BuscarEmpleadosRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var lista = almacen.Empleados.Values.Where(e => e.Datos.ComercioId == r.ComercioId && CumpleFiltros(e.Datos, r.Filtros));
        return new BuscarEmpleadosResponse
        {
            Empleados =
            {
                Paginar(Ordenar(lista, e => e.Datos, r.SortBy, r.SortOrder), r.Offset, r.Limit).Select(e => new EmpleadoResponse
                {
                    Id = e.Id, EstadoEmpleado = e.Estado, Nombres = e.Datos.Nombres, NombreRol = e.Datos.Rol,
                    NumeroCelular = e.Datos.NumeroCelular, CorreoElectronico = e.Datos.CorreoElectronico, IdExterno = e.Datos.IdExterno
                })
            }
        };
    });

    public override Task<ObtenerPermisosEmpleadoResponse> ObtenerPermisosEmpleado(ObtenerPermisosEmpleadoRequest r, ServerCallContext c) =>
        almacen.Responder(() => almacen.Permisos(Empleado(r.EmpleadoId, r.ComercioId)));

    public override Task<ObtenerRolesDeEmpleadoResponse> ObtenerRolesDeEmpleado(Empty r, ServerCallContext c) =>
        almacen.Responder(() => new ObtenerRolesDeEmpleadoResponse { Roles = { almacen.Semilla.Roles } });

    public override Task<ObtenerEmpleadoValidoParaCrearReferidoResponse> ObtenerEmpleadoValidoParaCrearReferido(ObtenerEmpleadoValidoParaCrearReferidoRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var e = Empleado(r.EmpleadoId, r.ComercioId);
        var valido = e.Estado == "Activo" && almacen.Rol(e.Datos.Rol)?.Invitar == true;
        return new ObtenerEmpleadoValidoParaCrearReferidoResponse { Resultado = valido ? "Valido" : "NoValido" };
    });

    public override Task<ObtenerEmpleadoParaRecaudoResponse> ObtenerEmpleadoParaRecaudo(ObtenerEmpleadoParaRecaudoRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var e = almacen.Empleados.Values.FirstOrDefault(x => x.Datos.ComercioId == r.ComercioId && x.Estado == "Activo" && almacen.Rol(x.Datos.Rol)?.Caja == true)
            ?? throw NoEncontrado("Empleado para recaudo del comercio", r.ComercioId);
        return new ObtenerEmpleadoParaRecaudoResponse { EmpleadoId = e.Id, NombreCompleto = $"{e.Datos.Nombres} {e.Datos.Apellidos}", NumeroCelular = e.Datos.NumeroCelular };
    });

    // Datos del comercio que vienen de la semilla.
    public override Task<BuscarComerciosResponse> BuscarComercios(BuscarComerciosRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var lista = almacen.Comercios.Values.Select(x => x.Comercio).Where(x => CumpleFiltros(x, r.Filtros));
        return new BuscarComerciosResponse
        {
            Comercios =
            {
                Paginar(Ordenar(lista, x => x, r.SortBy, r.SortOrder), r.Offset, r.Limit).Select(x => new BuscarComercioResponse
                {
                    ComercioId = x.ComercioId, NombreComercial = x.NombreComercial, LogoUrl = x.LogoUrl, Ruc = x.Identificacion, RazonSocial = x.RazonSocial
                })
            }
        };
    });

    public override Task<ObtenerParametrosRiesgosResponse> ObtenerParametrosRiesgos(ObtenerParametrosRiesgosRequest r, ServerCallContext c) =>
        almacen.Responder(() => almacen.Comercio(r.ComercioId).ParametrosRiesgos.Clone());

    public override Task<ActualizarParametrosRiesgosResponse> ActualizarParametrosRiesgos(ActualizarParametrosRiesgosRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var p = almacen.Comercio(r.ComercioId).ParametrosRiesgos;
        p.MaximoPeriodosMoraRecuperacionRecaudos = r.MaximoPeriodosMoraRecuperacionRecaudos;
        p.MaximoPorcentajeIcv90 = r.MaximoPorcentajeIcv90;
        p.MaximoPorcentajeFraudes = r.MaximoPorcentajeFraudes;
        p.MaximoMora = r.MaximoMora;
        p.MaximoColocado = r.MaximoColocado;
        p.VentaMaxima = r.VentaMaxima;
        return new ActualizarParametrosRiesgosResponse { Resultado = true };
    });

    public override Task<ObtenerRepresentanteResponse> ObtenerRepresentanteLegal(ObtenerRepresentanteRequest r, ServerCallContext c) =>
        almacen.Responder(() => almacen.Comercio(r.ComercioId).RepresentanteLegal.Clone());

    public override Task<ObtenerRepresentanteResponse> ObtenerRepresentanteComercio(ObtenerRepresentanteRequest r, ServerCallContext c) =>
        almacen.Responder(() => almacen.Comercio(r.ComercioId).RepresentanteComercio.Clone());

    public override Task<ObtenerComercioConfiguracionDefectoResponse> ObtenerComercioConfiguracionDefecto(Empty r, ServerCallContext c) =>
        almacen.Responder(() => new ObtenerComercioConfiguracionDefectoResponse { TipoCredito = almacen.Semilla.ConfiguracionDefecto.Clone() });

    public override Task<ObtenerTiposCreditoResponse> ObtenerTiposCredito(ObtenerTiposCreditoRequest r, ServerCallContext c) =>
        almacen.Responder(() => new ObtenerTiposCreditoResponse { TiposCredito = { almacen.Comercio(r.ComercioId).TiposCredito.Select(t => t.Clone()) } });

    public override Task<ActualizarTipoCreditoResponse> ActualizarTipoCredito(ActualizarTipoCreditoRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var t = almacen.Comercio(r.ComercioId).TiposCredito.FirstOrDefault(x => x.Id == r.TipoCreditoId) ?? throw NoEncontrado("Tipo de crédito", r.TipoCreditoId);
        t.ValorMinimo = r.ValorMinimo;
        t.ValorMaximo = r.ValorMaximo;
        t.Tasa = r.Tasa;
        t.Comision = r.Comision;
        t.FrecuenciaDias = r.FrecuenciaDias;
        t.PlazoMinimo = r.PlazoMinimo;
        t.PlazoMaximo = r.PlazoMaximo;
        t.TipoTasa = r.TipoTasa;
        return new ActualizarTipoCreditoResponse { Resultado = true };
    });

    public override Task<ObtenerTipoConsignacionResponse> ObtenerTipoConsignacion(ObtenerTipoConsignacionRequest r, ServerCallContext c) =>
        almacen.Responder(() => almacen.Comercio(r.ComercioId).TipoConsignacion.Clone());

    public override Task<ActualizarTipoConsignacionResponse> ActualizarTipoConsignacion(ActualizarTipoConsignacionRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var t = almacen.Comercio(r.ComercioId).TipoConsignacion;
        t.TipoConsignacion = r.TipoConsignacion;
        t.FrecuenciaConsignacion = r.FrecuenciaConsignacion;
        return new ActualizarTipoConsignacionResponse { Resultado = true };
    });

    // Directorio
    public override Task<ObtenerComerciosDirectorioResponse> ObtenerComerciosDirectorio(ObtenerComerciosDirectorioRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var lista = almacen.Semilla.Directorio.Select(d => d.Comercio)
            .Where(x => x.Nombre.Contains(r.FiltroNombre, StringComparison.OrdinalIgnoreCase))
            .Where(x => r.CategoriasIds.Count == 0 || x.Categorias.Any(cat => r.CategoriasIds.Contains(cat.Id)))
            .Where(x => !r.SoloConPromocion || x.TienePromocionActiva).ToList();
        var respuesta = new ObtenerComerciosDirectorioResponse { Comercios = { Paginar(lista, r.Offset, r.Limit).Select(x => x.Clone()) } };
        if (r.DetallePaginacion)
        {
            respuesta.CantidadTotal = lista.Count;
            respuesta.Offset = r.Offset;
            respuesta.Limit = r.Limit;
        }
        return respuesta;
    });

    public override Task<ObtenerComercioDirectorioDetalleResponse> ObtenerComercioDirectorioDetalle(ObtenerComercioDirectorioDetalleRequest r, ServerCallContext c) =>
        almacen.Responder(() => (almacen.Semilla.Directorio.FirstOrDefault(d => d.Comercio.Id == r.Id) ?? throw NoEncontrado("Comercio del directorio", r.Id.ToString())).Clone());
}
