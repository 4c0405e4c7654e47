// Stand-in del back-end de comercios: ServicioBilletera desde semilla.json y el almacén. No es el back-end real.
using Grpc.Core;
using Valvidor.Comercios;
using static ServidorComercios.Almacen;

namespace ServidorComercios.Servicios;

public class BilleteraServicio(Almacen almacen) : ServicioBilletera.ServicioBilleteraBase
{
    /// <summary>
    /// El saldo es la suma de todos los movimientos; la página los trae del más reciente al más antiguo.
    /// </summary>
    public override Task<ObtenerBilleteraResponse> ObtenerBilletera(ObtenerBilleteraRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var movimientos = almacen.Comercio(r.ComercioId).MovimientosBilletera.OrderByDescending(m => Fecha(m.Fecha)).ToList();
        return new ObtenerBilleteraResponse
        {
            Saldo = movimientos.Sum(m => m.Monto), Total = movimientos.Count, Movimientos = { Paginar(movimientos, r.Offset, r.Limit).Select(m => m.Clone()) }
        };
    });

    public override Task<ObtenerTarjetaResponse> ObtenerTarjeta(ObtenerTarjetaRequest r, ServerCallContext c) =>
        almacen.Responder(() => (almacen.Comercio(r.ComercioId).Tarjeta ?? throw NoEncontrado("Tarjeta del comercio", r.ComercioId)).Clone());

    public override Task<ObtenerTarjetaInfoResponse> ObtenerTarjetaInfo(ObtenerTarjetaInfoRequest r, ServerCallContext c) =>
        almacen.Responder(() => (almacen.Comercio(r.ComercioId).TarjetaInfo ?? throw NoEncontrado("Tarjeta del comercio", r.ComercioId)).Clone());

    /// <summary>
    /// La tarjeta solicitada pasa a ser la del comercio, en estado Solicitada.
    /// </summary>
    public override Task<SolicitarNuevaTarjetaResponse> SolicitarNuevaTarjeta(SolicitarNuevaTarjetaRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var comercio = almacen.Comercio(r.ComercioId);
        comercio.Tarjeta = new ObtenerTarjetaResponse { Id = NuevoId(), Estado = "Solicitada" };
        return new SolicitarNuevaTarjetaResponse { Id = comercio.Tarjeta.Id, Estado = comercio.Tarjeta.Estado };
    });
}
