/*
 * Declares four asynchronous operations keyed by a merchant Guid; only the wallet read is paged,
 * and it takes Offset before Limit.
 */
namespace Valvidor.Comercios.ClienteGrpc.Wrapper
{
    public interface IBilleteraClienteWrapper
    {
        Task<ObtenerBilleteraResponse> ObtenerBilletera(Guid ComercioId, Int32 Offset, Int32 Limit);

        Task<ObtenerTarjetaResponse> ObtenerTarjeta(Guid Comercioid);

        Task<ObtenerTarjetaInfoResponse> ObtenerTarjetaInfo(Guid ComercioId);

        Task<SolicitarNuevaTarjetaResponse> SolicitarNuevaTarjeta(Guid ComercioId);

    }
}
