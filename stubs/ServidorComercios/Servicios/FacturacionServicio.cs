// Stand-in del back-end de comercios: ServicioFacturacion sobre las comisiones del almacén. Las
// comisiones se facturan y las reversiones de comisión se acreditan. No es el back-end real.
using Grpc.Core;
using Valvidor.Comercios.ClienteGrpc.Protos;
using static ServidorComercios.Almacen;

namespace ServidorComercios.Servicios;

public class FacturacionServicio(Almacen almacen) : ServicioFacturacion.ServicioFacturacionBase
{
    private static readonly string[] Comisiones = ["Comision", "ReversionComision"];

    public override Task<ResultadoFacturacionResponse> MarcarComisionesParaFacturar(MarcarComisionesParaFacturarRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var hasta = Fecha(r.FechaUtc);
        var marcadas = almacen.Comercios.Values.SelectMany(x => x.Transacciones)
            .Where(t => Comisiones.Contains(t.Tipo) && t.Facturacion == "" && Fecha(t.Fecha) <= hasta).ToList();
        foreach (var t in marcadas) t.Facturacion = "PorFacturar";
        return new ResultadoFacturacionResponse { Resultado = marcadas.Count > 0 };
    });

    public override Task<ObtenerComercioIdsEnProcesoFacturaComisionResponse> ObtenerComercioIdsEnProcesoFacturaComision(ObtenerComercioIdsEnProcesoFacturaComisionRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var ids = almacen.Comercios.Values.Where(x => x.Transacciones.Any(t => t.Facturacion == "PorFacturar")).Select(x => x.Comercio.ComercioId).ToList();
        return new ObtenerComercioIdsEnProcesoFacturaComisionResponse { Total = ids.Count, Lista = { Paginar(ids, r.Offset, r.Limit) } };
    });

    private ResultadoFacturacionResponse Cerrar(string comercioId, string tipo, string estado)
    {
        var cerradas = almacen.Comercio(comercioId).Transacciones.Where(t => t.Tipo == tipo && t.Facturacion == "PorFacturar").ToList();
        foreach (var t in cerradas) t.Facturacion = estado;
        return new ResultadoFacturacionResponse { Resultado = cerradas.Count > 0 };
    }

    public override Task<ResultadoFacturacionResponse> CrearFacturaComisionPorId(CrearFacturaComisionPorIdRequest r, ServerCallContext c) =>
        almacen.Responder(() => Cerrar(r.ComercioId, "Comision", "Facturada"));

    public override Task<ResultadoFacturacionResponse> CrearNotaCreditoComisionPorId(CrearNotaCreditoComisionPorIdRequest r, ServerCallContext c) =>
        almacen.Responder(() => Cerrar(r.ComercioId, "ReversionComision", "Acreditada"));
}
