// Stand-in del back-end de comercios: ServicioEstadoDeCuenta desde el almacén y semilla.json. Los
// archivos PDF no son documentos renderizados: llevan en texto los datos pedidos. No es el back-end real.
using System.Globalization;
using System.Text;
using Grpc.Core;
using Valvidor.Comercios;
using static ServidorComercios.Almacen;

namespace ServidorComercios.Servicios;

public class EstadoDeCuentaServicio(Almacen almacen) : ServicioEstadoDeCuenta.ServicioEstadoDeCuentaBase
{
    /// <summary>
    /// Una fecha límite vacía no limita.
    /// </summary>
    private static bool HastaLimite(Transaccion t, string limite) => limite == "" || Fecha(t.Fecha) <= Fecha(limite);

    private static bool EsDeHoy(Transaccion t)
    {
        var fecha = Fecha(t.Fecha);
        return fecha.Date == DateTimeOffset.Now.ToOffset(fecha.Offset).Date;
    }

    private static IEnumerable<Transaccion> DelVendedor(ComercioSemilla c, string vendedorId) => c.Transacciones.Where(t => t.VendedorId == vendedorId);

    private static ObtenerEstadoDeCuentaTransaccionesResponse Fila(Transaccion t) => new()
    {
        Tipo = t.Tipo, Fecha = t.Fecha, Id = t.Id, Monto = t.Monto, Usuario = t.VendedorNombre, Sucursal = t.Sucursal, Descripcion = t.Descripcion
    };

    // Vendedores
    public override Task<ObtenerHistorialTransaccionesVendedorResponse> ObtenerHistorialTransaccionesVendedor(ObtenerHistorialTransaccionesVendedorRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var comercio = almacen.Comercio(r.ComercioId);
        var lista = DelVendedor(comercio, r.VendedorId).OrderByDescending(t => Fecha(t.Fecha)).ToList();
        return new ObtenerHistorialTransaccionesVendedorResponse
        {
            Cantidad = lista.Count,
            Transacciones =
            {
                Paginar(lista, r.Offset, r.Limit).Select(t => new HistorialTransaccionResponse
                {
                    Id = t.Id, Nombre = t.CompradorNombre, Cedula = t.CompradorId, Fecha = t.Fecha, Tipo = t.Tipo, Monto = t.Monto,
                    Descripcion = t.Descripcion, NombreDispositivo = t.Dispositivo, Comercio = comercio.Comercio.NombreComercial ?? ""
                })
            }
        };
    });

    private static ObtenerTotalTransaccionesDiariasVendedorResponse TotalesDelDia(IEnumerable<Transaccion> transacciones)
    {
        var hoy = transacciones.Where(EsDeHoy).ToList();
        var recaudos = hoy.Where(t => t.Tipo == "Recaudo").ToList();
        var creditos = hoy.Where(t => t.Tipo == "Venta").ToList();
        return new ObtenerTotalTransaccionesDiariasVendedorResponse
        {
            CantidadRecaudo = recaudos.Count, TotalRecaudo = recaudos.Sum(t => t.Monto),
            CantidadCredito = creditos.Count, TotalCredito = creditos.Sum(t => t.Monto)
        };
    }

    public override Task<ObtenerTotalTransaccionesDiariasVendedorResponse> ObtenerTotalTransaccionesDiariasVendedor(ObtenerTotalTransaccionesDiariasVendedorRequest r, ServerCallContext c) =>
        almacen.Responder(() => TotalesDelDia(DelVendedor(almacen.Comercio(r.ComercioId), r.VendedorId)));

    public override Task<ObtenerPdfMiJornadaVendedorResponse> ObtenerPdfMiJornadaVendedor(ObtenerPdfMiJornadaVendedorRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var comercio = almacen.Comercio(r.ComercioId);
        var hoy = DelVendedor(comercio, r.VendedorId).Where(EsDeHoy).ToList();
        var totales = TotalesDelDia(hoy);
        var texto = new StringBuilder($"Mi jornada - {comercio.Comercio.NombreComercial} - vendedor {r.VendedorId} - {DateTimeOffset.Now:yyyy-MM-dd}\n");
        foreach (var t in hoy) texto.AppendLine($"{t.Fecha} {t.Tipo} {t.Monto.ToString(CultureInfo.InvariantCulture)} {t.Descripcion}");
        texto.AppendLine($"Creditos: {totales.CantidadCredito} por {totales.TotalCredito.ToString(CultureInfo.InvariantCulture)}");
        texto.AppendLine($"Recaudos: {totales.CantidadRecaudo} por {totales.TotalRecaudo.ToString(CultureInfo.InvariantCulture)}");
        return new ObtenerPdfMiJornadaVendedorResponse
        {
            File = Convert.ToBase64String(Encoding.UTF8.GetBytes(texto.ToString())), Nombre = $"mi-jornada-{r.VendedorId}.pdf"
        };
    });

    // Información del comercio de un empleado
    public override Task<ObtenerInformacionComercioPorIdResponse> ObtenerInformacionComercioPorId(ObtenerInformacionComercioPorIdRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var e = Buscar(almacen.Empleados, r.EmpleadoId, "Empleado");
        var comercio = almacen.Comercio(e.Datos.ComercioId).Comercio;
        var permisos = almacen.Permisos(e);
        return new ObtenerInformacionComercioPorIdResponse
        {
            ComercioId = comercio.ComercioId, NombreComercio = comercio.RazonSocial, NombreComercial = comercio.NombreComercial ?? "",
            ClasificacionComercio = comercio.TipoVenta, Descripcion = comercio.Descripcion, UrlLogoComercio = comercio.LogoUrl,
            Id = e.Id, Nombre = permisos.NombreCompleto, EstadoProductoEmpleado = e.Estado, CorreoElectronico = e.Datos.CorreoElectronico,
            NumeroCelular = e.Datos.NumeroCelular, NombreRol = e.Datos.Rol, PermiteCobros = permisos.PermiteCobros,
            PermiteCrearClientes = permisos.PermiteCrearClientes, PermiteInformacionFinanciera = permisos.PermiteInformacionFinanciera,
            PermiteRecaudos = permisos.PermiteRecaudos, PermiteRecaudosTarjeta = permisos.PermiteRecaudosTarjeta,
            AdministradorGeneral = permisos.AdministradorGeneral, AdministradorSucursal = permisos.AdministradorSucursal,
            PermiteCreditos = permisos.PermiteCreditos, PuedeGenerarQrConValor = permisos.PermiteCreditos, PuedeGenerarQrSinValor = permisos.PermiteCreditos
        };
    });

    public override Task<ObtenerInformacionComercioPorNumeroCelularResponse> ObtenerInformacionComercioPorNumeroCelular(ObtenerInformacionComercioPorNumeroCelularRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var e = almacen.Empleados.Values.FirstOrDefault(x => x.Datos.NumeroCelular == r.NumeroCelular) ?? throw NoEncontrado("Empleado con celular", r.NumeroCelular);
        var semilla = almacen.Comercio(e.Datos.ComercioId);
        var comercio = semilla.Comercio;
        var permisos = almacen.Permisos(e);
        var dispositivo = almacen.Dispositivos.Values.FirstOrDefault(d => d.ComercioId == comercio.ComercioId && d.Identificador == e.Id)
            ?? almacen.Dispositivos.Values.FirstOrDefault(d => d.ComercioId == comercio.ComercioId);
        var delVendedor = DelVendedor(semilla, e.Id).ToList();
        var riesgos = semilla.ParametrosRiesgos ?? new ObtenerParametrosRiesgosResponse();
        return new ObtenerInformacionComercioPorNumeroCelularResponse
        {
            ComercioId = comercio.ComercioId, NombreComercio = comercio.NombreComercial ?? "", Estado = comercio.Estado,
            EstadoComercio = comercio.EstadoComercio, Clasificacion = comercio.TipoVenta, EstadoContrato = comercio.ContratoComercio?.EstadoContrato ?? "",
            DispositivoComercio = dispositivo == null ? null : new ObtenerInformacionDispositivoComercioResponse
            {
                DispositivoId = dispositivo.Id, NombreDispositivo = dispositivo.Nombre, Estado = dispositivo.EstadoDispositivo
            },
            InformacionVendedor = new ObtenerInformacionVendedorResponse
            {
                Id = e.Id, EstadoEmpleado = e.Estado, Nombres = e.Datos.Nombres, Apellidos = e.Datos.Apellidos, CorreoElectronico = e.Datos.CorreoElectronico,
                PermiteCreditos = permisos.PermiteCreditos, PermiteCrearClientes = permisos.PermiteCrearClientes, PermiteRecaudos = permisos.PermiteRecaudos,
                PermiteRecaudosTarjeta = permisos.PermiteRecaudosTarjeta, PermiteCobros = permisos.PermiteCobros,
                AdministradorGeneral = permisos.AdministradorGeneral, AdministradorSucursal = permisos.AdministradorSucursal,
                PermiteInformacionFinanciera = permisos.PermiteInformacionFinanciera
            },
            InformacionVentaDetalle = new ObtenerInformacionVentaDetalleResponse
            {
                VentaMaxima = riesgos.VentaMaxima, MaximaVenta = riesgos.VentaMaxima, MaximoColocado = riesgos.MaximoColocado, MaximoMora = riesgos.MaximoMora,
                MoraActual = riesgos.MoraClientesActual,
                CantidadVentasDia = delVendedor.Count(t => t.Tipo == "Venta" && EsDeHoy(t)), CantidadVentasPeriodo = delVendedor.Count(t => t.Tipo == "Venta"),
                CantidadRecaudosDia = delVendedor.Count(t => t.Tipo == "Recaudo" && EsDeHoy(t)), CantidadRecaudosPeriodo = delVendedor.Count(t => t.Tipo == "Recaudo")
            }
        };
    });

    // Estados de cuenta
    private ObtenerEstadosDeCuentaResponse EstadosDeCuenta(string comercioId, int offset, int limit)
    {
        var lista = almacen.Comercio(comercioId).EstadosDeCuenta.OrderByDescending(e => Fecha(e.Detalle.FechaGeneracion)).ToList();
        return new ObtenerEstadosDeCuentaResponse
        {
            TotalRegistros = lista.Count,
            EstadosDeCuenta =
            {
                Paginar(lista, offset, limit).Select(e => new EstadoDeCuentaResponse
                {
                    Id = e.Id, Tipo = e.Detalle.Tipo, Fecha = e.Detalle.FechaGeneracion, SaldoAnterior = e.Detalle.SaldoAnterior, SaldoFinal = e.Detalle.SaldoActual
                })
            }
        };
    }

    public override Task<ObtenerEstadosDeCuentaResponse> ObtenerEstadosDeCuenta(ObtenerEstadosDeCuentaRequest r, ServerCallContext c) =>
        almacen.Responder(() => EstadosDeCuenta(r.ComercioId, r.Offset, r.Limit));

    public override Task<ObtenerEstadosDeCuentaResponse> ObtenerEstadosDeCuentaComercio(ObtenerEstadosDeCuentaComercioRequest r, ServerCallContext c) =>
        almacen.Responder(() => EstadosDeCuenta(r.ComercioId, r.Offset, r.Limit));

    /// <summary>
    /// Sin id, el último estado de cuenta del comercio.
    /// </summary>
    private EstadoDeCuenta EstadoDeCuenta(string comercioId, string id)
    {
        var estados = almacen.Comercio(comercioId).EstadosDeCuenta;
        return (id == "" ? estados.MaxBy(e => Fecha(e.Detalle.FechaGeneracion)) : estados.FirstOrDefault(e => e.Id == id))
            ?? throw NoEncontrado("Estado de cuenta", id);
    }

    public override Task<ObtenerEstadoDeCuentaResponse> ObtenerEstadoDeCuenta(ObtenerEstadoDeCuentaRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var respuesta = EstadoDeCuenta(r.ComercioId, r.EstadoDeCuentaId).Detalle.Clone();
        var filas = respuesta.TransaccionesConTotal.Transacciones.ToList();
        respuesta.TransaccionesConTotal.Transacciones.Clear();
        respuesta.TransaccionesConTotal.Transacciones.Add(Paginar(filas, r.Offset, r.Limit));
        return respuesta;
    });

    public override Task<ObtenerEstadoDeCuentaFileResponse> ObtenerCsvEstadoCuenta(ObtenerEstadoDeCuentaFileRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var estado = EstadoDeCuenta(r.ComercioId, r.EstadoDeCuentaId);
        var csv = new StringBuilder("Fecha,Tipo,Id,Monto,Usuario,Sucursal,Descripcion\n");
        foreach (var t in estado.Detalle.TransaccionesConTotal.Transacciones)
            csv.AppendLine(string.Join(",", t.Fecha, t.Tipo, t.Id, t.Monto.ToString(CultureInfo.InvariantCulture), t.Usuario, t.Sucursal, t.Descripcion));
        return new ObtenerEstadoDeCuentaFileResponse { Contenido = csv.ToString(), Nombre = $"estado-de-cuenta-{estado.Id}.csv" };
    });

    public override Task<ObtenerEstadoDeCuentaFileResponse> ObtenerPdfEstadoCuenta(ObtenerEstadoDeCuentaFileRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var estado = EstadoDeCuenta(r.ComercioId, r.EstadoDeCuentaId);
        var d = estado.Detalle;
        var texto = new StringBuilder($"Estado de cuenta {estado.Id} - {d.NombreComercio} - {d.Tipo} - {d.FechaGeneracion}\n");
        texto.AppendLine($"Saldo anterior: {d.SaldoAnterior.ToString(CultureInfo.InvariantCulture)}");
        foreach (var v in d.Valores) texto.AppendLine($"{v.Descripcion}: {v.Valor.ToString(CultureInfo.InvariantCulture)}");
        texto.AppendLine($"Saldo actual: {d.SaldoActual.ToString(CultureInfo.InvariantCulture)}");
        return new ObtenerEstadoDeCuentaFileResponse
        {
            Contenido = Convert.ToBase64String(Encoding.UTF8.GetBytes(texto.ToString())), Nombre = $"estado-de-cuenta-{estado.Id}.pdf"
        };
    });

    private IEnumerable<Transaccion> SinEstadoDeCuenta(ComercioSemilla c, string limite) =>
        c.Transacciones.Where(t => t.EstadoDeCuentaId == "" && HastaLimite(t, limite));

    public override Task<ObtenerComerciosParaCrearEstadoCuentaResponse> ObtenerComerciosParaCrearEstadoCuenta(ObtenerComerciosParaCrearEstadoCuentaRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var lista = almacen.Comercios.Values.Where(x => SinEstadoDeCuenta(x, r.FechaLimiteTransaccion).Any()).ToList();
        return new ObtenerComerciosParaCrearEstadoCuentaResponse
        {
            Total = lista.Count,
            Comercios = { Paginar(lista, r.Offset, r.Limit).Select(x => new ComercioResponse { Id = x.Comercio.ComercioId, Nombre = x.Comercio.NombreComercial ?? "" }) }
        };
    });

    /// <summary>
    /// Reúne las transacciones hasta la fecha límite que ningún estado de cuenta tiene todavía;
    /// el saldo parte del saldo actual del último estado de cuenta.
    /// </summary>
    public override Task<CrearEstadoDeCuentaComercioResponse> CrearEstadoDeCuentaComercio(CrearEstadoDeCuentaComercioRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var comercio = almacen.Comercio(r.ComercioId);
        var transacciones = SinEstadoDeCuenta(comercio, r.FechaLimiteTransaccion).OrderBy(t => Fecha(t.Fecha)).ToList();
        if (transacciones.Count == 0) return new CrearEstadoDeCuentaComercioResponse { Resultado = false };
        var anterior = comercio.EstadosDeCuenta.MaxBy(e => Fecha(e.Detalle.FechaGeneracion))?.Detalle.SaldoActual ?? 0;
        var estado = new EstadoDeCuenta
        {
            Id = NuevoId(),
            Detalle = new ObtenerEstadoDeCuentaResponse
            {
                Tipo = r.ProductoComercio, NombreComercio = comercio.Comercio.NombreComercial ?? "", FechaGeneracion = DateTimeOffset.Now.ToString("o"),
                SaldoAnterior = anterior, SaldoActual = anterior + transacciones.Sum(t => t.Monto),
                Valores = { transacciones.GroupBy(t => t.Tipo).Select(g => new ObtenerEstadoDeCuentaValoresResponse { Descripcion = g.Key, Valor = g.Sum(t => t.Monto) }) },
                TransaccionesConTotal = new ObtenerEstadoDeCuentaTransaccionesConTotalResponse
                {
                    CantidadTotalTransacciones = transacciones.Count, Transacciones = { transacciones.Select(Fila) }
                }
            }
        };
        foreach (var t in transacciones) t.EstadoDeCuentaId = estado.Id;
        comercio.EstadosDeCuenta.Add(estado);
        return new CrearEstadoDeCuentaComercioResponse { Resultado = true };
    });

    // Consignaciones
    public override Task<ActualizarTransaccionesVendedorPorConsignarResponse> ActualizarTransaccionesVendedorPorConsignar(ActualizarTransaccionesVendedorPorConsignarRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var marcadas = almacen.Comercio(r.ComercioId).Transacciones.Where(t => t.ConsignacionId == "" && HastaLimite(t, r.FechaLimiteTransaccion)).ToList();
        foreach (var t in marcadas) t.PorConsignar = true;
        return new ActualizarTransaccionesVendedorPorConsignarResponse { Resultado = marcadas.Count > 0 };
    });

    public override Task<ObtenerComerciosPendientesPorConsignacionResponse> ObtenerComerciosPendientesPorConsignacion(ObtenerComerciosPendientesPorConsignacionRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var lista = almacen.Comercios.Values
            .Where(x => x.Transacciones.Any(t => t.PorConsignar && t.ConsignacionId == "" && HastaLimite(t, r.FechaDeConsulta))).ToList();
        return new ObtenerComerciosPendientesPorConsignacionResponse
        {
            Cantidad = lista.Count,
            Comercios = { Paginar(lista, r.Offset, r.Limit).Select(x => new ComercioResponse { Id = x.Comercio.ComercioId, Nombre = x.Comercio.NombreComercial ?? "" }) }
        };
    });

    private (ComercioSemilla, Consignacion, List<Transaccion>) Consignacion(string comercioId, string consignacionId, string estadoFinanciero)
    {
        var comercio = almacen.Comercio(comercioId);
        var consignacion = comercio.Consignaciones.FirstOrDefault(x => x.Id == consignacionId) ?? throw NoEncontrado("Consignación", consignacionId);
        return (comercio, consignacion, comercio.Transacciones.Where(t => t.ConsignacionId == consignacionId && t.EstadoFinanciero == estadoFinanciero).ToList());
    }

    public override Task<ObtenerConsignacionResponse> ObtenerConsignacion(ObtenerConsignacionRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var (comercio, consignacion, transacciones) = Consignacion(r.ComercioId, r.ConsignacionId, r.EstadoFinanciero);
        var todas = comercio.Transacciones.Where(t => t.ConsignacionId == consignacion.Id).ToList();
        return new ObtenerConsignacionResponse
        {
            Id = consignacion.Id, ComercioId = comercio.Comercio.ComercioId, NombreComercio = comercio.Comercio.NombreComercial ?? "",
            CantidadTotal = todas.Count, SaldoTotal = todas.Sum(t => t.Monto), EstadoConsignacion = consignacion.EstadoConsignacion,
            Fecha = consignacion.Fecha, NombreArchivoGenerado = consignacion.NombreArchivoGenerado,
            InformacionTransacciones = new InformacionTransaccionesConsignacion
            {
                CantidadTotalRegistros = transacciones.Count,
                Transacciones =
                {
                    Paginar(transacciones, r.Offset, r.Limit).Select(t => new TransaccionConsignacionResponse
                    {
                        Id = t.Id, TransaccionId = t.Id, TipoTransaccion = t.Tipo, Saldo = t.Monto, Estado = t.EstadoFinanciero, FechaTransaccion = t.Fecha
                    })
                }
            }
        };
    });

    public override Task<ObtenerTransaccionesParaConsignarPorEstadoFinancieroResponse> ObtenerTransaccionesParaConsignarPorEstadoFinanciero(ObtenerTransaccionesParaConsignarPorEstadoFinancieroRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var (_, _, transacciones) = Consignacion(r.ComercioId, r.ConsignacionId, r.EstadoFinanciero);
        return new ObtenerTransaccionesParaConsignarPorEstadoFinancieroResponse
        {
            TotalRegistros = transacciones.Count,
            Transacciones =
            {
                Paginar(transacciones, r.Offset, r.Limit).Select(t => new TransaccionesParaConsignarPorEstadoFinancieroResponse
                {
                    TransaccionId = t.Id, FechaTransaccion = t.Fecha, TipoTransaccion = t.Tipo, Valor = t.Monto, EstadoFinanciero = t.EstadoFinanciero,
                    CreditoIdExterno = t.CreditoIdExterno, TipoCredito = t.TipoCredito, CodigoAutorizacion = t.CodigoAutorizacion, NombreComprador = t.CompradorNombre
                })
            }
        };
    });
}
