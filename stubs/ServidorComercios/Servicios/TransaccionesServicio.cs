// Stand-in del back-end de comercios: ServicioTransacciones desde el almacén y semilla.json. Las
// solicitudes de venta se guardan como transacciones del comercio. No es el back-end real.
using Grpc.Core;
using Valvidor.Comercios;
using static ServidorComercios.Almacen;

namespace ServidorComercios.Servicios;

public class TransaccionesServicio(Almacen almacen) : ServicioTransacciones.ServicioTransaccionesBase
{
    private Qr Qr(string codigo) => Buscar(almacen.Qrs, codigo, "Código QR");

    private Sucursal SucursalExterna(string comercioId, string idExterno) =>
        almacen.Sucursales.Values.FirstOrDefault(s => s.ComercioId == comercioId && s.Datos.SucursalIdExterno == idExterno)
        ?? throw NoEncontrado("Sucursal externa", idExterno);

    private Empleado? VendedorExterno(string comercioId, string idExterno) =>
        almacen.Empleados.Values.FirstOrDefault(e => e.Datos.ComercioId == comercioId && e.Datos.IdExterno == idExterno && idExterno != "");

    private GenerarQrConValorResponse NuevoQr(string comercioId, string sucursalId, double valor, string descripcion, string vendedorIdExterno)
    {
        var codigo = Guid.NewGuid().ToString("N");
        almacen.Qrs[codigo] = new Qr(new ObtenerInformacionVentaQrResponse
        {
            ComercioId = comercioId, SucursalId = sucursalId, Valor = valor, Descripcion = descripcion
        }, vendedorIdExterno);
        return new GenerarQrConValorResponse { Codigo = codigo };
    }

    public override Task<GenerarQrConValorResponse> GenerarQrConValor(GenerarQrConValorRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        almacen.Comercio(r.ComercioId);
        return NuevoQr(r.ComercioId, SucursalExterna(r.ComercioId, r.SucursalIdExterno).Datos.Id, r.Valor, r.Descripcion, r.VendedorIdExterno);
    });

    public override Task<GenerarQrSinValorResponse> GenerarQrSinValor(GenerarQrSinValorRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var sucursal = Buscar(almacen.Sucursales, r.SucursalId, "Sucursal");
        if (sucursal.ComercioId != r.ComercioId) throw NoEncontrado("Sucursal", r.SucursalId);
        return new GenerarQrSinValorResponse { Codigo = NuevoQr(r.ComercioId, r.SucursalId, 0, "", "").Codigo };
    });

    public override Task<ObtenerInformacionVentaQrResponse> ObtenerInformacionVentaQr(ObtenerInformacionVentaQrRequest r, ServerCallContext c) =>
        almacen.Responder(() => Qr(r.Codigo).Datos.Clone());

    // Tipos de crédito
    private static TransaccionesTipoCreditoResponse TipoCredito(TipoCreditoComercioResponse t) => new()
    {
        NombreTipoCredito = t.Nombre, Plazo = t.PlazoMaximo, TasaInteres = t.Tasa, TasaMora = t.TasaPenalidad
    };

    private TipoCreditoComercioResponse TipoCreditoPorDefecto(string comercioId) =>
        almacen.Comercio(comercioId).TiposCredito.FirstOrDefault(t => t.EsDefecto && t.EsActivo) ?? throw NoEncontrado("Tipo de crédito por defecto del comercio", comercioId);

    public override Task<TransaccionesTipoCreditoResponse> ObtenerTipoCreditoComercio(ObtenerTipoCreditoComercioRequest r, ServerCallContext c) =>
        almacen.Responder(() => TipoCredito(almacen.Comercio(r.ComercioId).TiposCredito.FirstOrDefault(t => t.Nombre == r.NombreTipoCredito)
            ?? throw NoEncontrado("Tipo de crédito", r.NombreTipoCredito)));

    public override Task<TransaccionesTipoCreditoResponse> ObtenerTipoCreditoComercioParaQr(ObtenerTipoCreditoComercioParaQrRequest r, ServerCallContext c) =>
        almacen.Responder(() => TipoCredito(TipoCreditoPorDefecto(Qr(r.CodigoQr).Datos.ComercioId)));

    // Solicitudes de venta
    private NuevaSolicitudVentaResponse Vender(string comercioId, Sucursal? sucursal, string dispositivo, Empleado? vendedor, double valor,
        string descripcion, string comprador, string compradorId, string tipoCredito, string creditoIdExterno)
    {
        var transaccion = new Transaccion
        {
            Id = NuevoId(), VendedorId = vendedor?.Id ?? "", VendedorNombre = vendedor == null ? "" : $"{vendedor.Datos.Nombres} {vendedor.Datos.Apellidos}",
            Tipo = "Venta", Fecha = DateTimeOffset.Now.ToString("o"), Monto = valor, Descripcion = descripcion, Sucursal = sucursal?.Datos.Nombre ?? "",
            Dispositivo = dispositivo, CompradorNombre = comprador, CompradorId = compradorId, EstadoFinanciero = "Pendiente",
            TipoCredito = tipoCredito, CreditoIdExterno = creditoIdExterno
        };
        almacen.Comercio(comercioId).Transacciones.Add(transaccion);
        return new NuevaSolicitudVentaResponse { TransaccionId = transaccion.Id, Estado = "Creada" };
    }

    public override Task<NuevaSolicitudVentaResponse> NuevaSolicitudVenta(NuevaSolicitudVentaRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var dispositivo = Buscar(almacen.Dispositivos, r.DispositivoId, "Dispositivo");
        almacen.Empleados.TryGetValue(r.VendedorId, out var vendedor);
        return Vender(dispositivo.ComercioId, almacen.Sucursales.GetValueOrDefault(dispositivo.SucursalId), dispositivo.Nombre,
            vendedor ?? VendedorExterno(dispositivo.ComercioId, r.VendedorIdExterno), r.Valor, r.Descripcion, r.CompradorNombre, r.CompradorId,
            r.NombreTipoCredito, "");
    });

    public override Task<NuevaSolicitudVentaResponse> NuevaSolicitudVentaPorApi(NuevaSolicitudVentaPorApiRequest r, ServerCallContext c) => almacen.Responder(() =>
        Vender(r.ComercioId, SucursalExterna(r.ComercioId, r.SucursalIdExterno), "API", VendedorExterno(r.ComercioId, r.VendedorIdExterno), r.Valor,
            r.Descripcion, r.CompradorNombre, r.CompradorId, r.NombreTipoCredito, r.TransaccionIdExterno));

    /// <summary>
    /// Un QR con valor fija el monto de la venta; uno sin valor toma el de la solicitud.
    /// </summary>
    public override Task<NuevaSolicitudVentaResponse> NuevaSolicitudVentaPorQr(NuevaSolicitudVentaPorQrRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var qr = Qr(r.CodigoQr);
        var comercioId = qr.Datos.ComercioId;
        return Vender(comercioId, almacen.Sucursales.GetValueOrDefault(qr.Datos.SucursalId), "QR", VendedorExterno(comercioId, qr.VendedorIdExterno),
            qr.Datos.Valor > 0 ? qr.Datos.Valor : r.Valor, r.Descripcion, r.CompradorNombre, r.CompradorId, TipoCreditoPorDefecto(comercioId).Nombre, "");
    });

    // Consultas
    private static TransaccionComercioResponse Respuesta(Transaccion t) => new()
    {
        Id = t.Id, Tipo = t.Tipo, Fecha = t.Fecha, Monto = t.Monto, Descripcion = t.Descripcion, Usuario = t.VendedorNombre, Sucursal = t.Sucursal
    };

    private List<Transaccion> DelTipo(string comercioId, string tipo) =>
        almacen.Comercio(comercioId).Transacciones.Where(t => t.Tipo == tipo).OrderByDescending(t => Fecha(t.Fecha)).ToList();

    public override Task<ObtenerCreditosComercioResponse> ObtenerCreditosComercio(ObtenerCreditosComercioRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var ventas = DelTipo(r.ComercioId, "Venta");
        return new ObtenerCreditosComercioResponse { Total = ventas.Count, Transacciones = { Paginar(ventas, r.Offset, r.Limit).Select(Respuesta) } };
    });

    public override Task<ObtenerRecaudosComercioResponse> ObtenerRecaudosComercio(ObtenerRecaudosComercioRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var recaudos = DelTipo(r.ComercioId, "Recaudo");
        return new ObtenerRecaudosComercioResponse { Total = recaudos.Count, Recaudos = { Paginar(recaudos, r.Offset, r.Limit).Select(Respuesta) } };
    });

    private ObtenerResumenTransaccionesResponse Resumen(string comercioId)
    {
        var ventas = DelTipo(comercioId, "Venta");
        var recaudos = DelTipo(comercioId, "Recaudo");
        return new ObtenerResumenTransaccionesResponse
        {
            CantidadVentas = ventas.Count, TotalVentas = ventas.Sum(t => t.Monto), CantidadRecaudos = recaudos.Count, TotalRecaudos = recaudos.Sum(t => t.Monto)
        };
    }

    public override Task<ObtenerResumenTransaccionesResponse> ObtenerResumenTransacciones(ObtenerResumenTransaccionesRequest r, ServerCallContext c) =>
        almacen.Responder(() => Resumen(r.ComercioId));

    public override Task<ObtenerResumenTransaccionesResponse> ObtenerResumenTransaccionesComercio(ObtenerResumenTransaccionesComercioRequest r, ServerCallContext c) =>
        almacen.Responder(() => Resumen(r.ComercioId));

    /// <summary>
    /// Las transacciones de todos los comercios entre las dos fechas, incluidas; una lista de tipos
    /// vacía no filtra por tipo.
    /// </summary>
    private List<Transaccion> DelPeriodo(ICollection<string> tipos, string inicio, string fin) =>
        almacen.Comercios.Values.SelectMany(x => x.Transacciones)
            .Where(t => (tipos.Count == 0 || tipos.Contains(t.Tipo)) && Fecha(t.Fecha) >= Fecha(inicio) && Fecha(t.Fecha) <= Fecha(fin))
            .OrderBy(t => Fecha(t.Fecha)).ToList();

    public override Task<ObtenerTotalTransaccionesRegistradasResponse> ObtenerTotalTransaccionesRegistradas(ObtenerTotalTransaccionesRegistradasRequest r, ServerCallContext c) =>
        almacen.Responder(() => new ObtenerTotalTransaccionesRegistradasResponse { Total = DelPeriodo(r.TiposTransacciones, r.FechaInicio, r.FechaFin).Count });

    private static ObtenerVentasResponse Pagina(List<Transaccion> lista, int offset, int limit) =>
        new() { Total = lista.Count, Ventas = { Paginar(lista, offset, limit).Select(Respuesta) } };

    public override Task<ObtenerVentasResponse> ObtenerVentas(ObtenerVentasRequest r, ServerCallContext c) =>
        almacen.Responder(() => Pagina(DelPeriodo(r.TiposTransacciones, r.FechaInicial, r.FechaFinal), r.Offset, r.Limit));

    public override Task<ObtenerVentasResponse> ObtenerTransaccionRecaudoPagado(ObtenerTransaccionRecaudoPagadoRequest r, ServerCallContext c) =>
        almacen.Responder(() => Pagina(DelPeriodo(["Recaudo"], r.FechaInicial, r.FechaFinal).Where(t => t.EstadoFinanciero == "Pagado").ToList(), r.Offset, r.Limit));
}
