/*
 * Adapts the generated gRPC billetera client to an interface. Each method turns the comercio Guid
 * into its string form, builds the matching request message and awaits one async call, returning
 * the response as it comes.
 */
using Grpc.Core;

namespace Valvidor.Comercios.ClienteGrpc.Wrapper;

public class BilleteraClienteWrapper : IBilleteraClienteWrapper
{
    /// <summary>
    /// Injected generated client; all four methods share it, and the wrapper holds no other state.
    /// </summary>
    private readonly ServicioBilletera.ServicioBilleteraClient _billeteraClient;

    public BilleteraClienteWrapper(ServicioBilletera.ServicioBilleteraClient billeteraClient)
    {
        _billeteraClient = billeteraClient;
    }

    public async Task<ObtenerBilleteraResponse> ObtenerBilletera(Guid ComercioId, int Offset, int Limit)
    {
        // Offset and Limit pass through as given, with no range check here.
        var request = new ObtenerBilleteraRequest
        {
            ComercioId = ComercioId.ToString(),
            Offset = Offset,
            Limit = Limit
        };

        // A failed call surfaces as an exception from this await; nothing is caught here.
        return await _billeteraClient.ObtenerBilleteraAsync(request);
    }
    public async Task<ObtenerTarjetaResponse> ObtenerTarjeta(Guid Comercioid)
    {
        var request = new ObtenerTarjetaRequest
        {
            ComercioId = Comercioid.ToString(),
        };

        return await _billeteraClient.ObtenerTarjetaAsync(request);
    }

    public async Task<ObtenerTarjetaInfoResponse> ObtenerTarjetaInfo(Guid ComercioId)
    {
        var request = new ObtenerTarjetaInfoRequest
        {
            ComercioId = ComercioId.ToString(),
        };

        return await _billeteraClient.ObtenerTarjetaInfoAsync(request);
    }

    public async Task<SolicitarNuevaTarjetaResponse> SolicitarNuevaTarjeta(Guid ComercioId)
    {
        var request = new SolicitarNuevaTarjetaRequest
        {
            ComercioId = ComercioId.ToString()
        };

        return await _billeteraClient.SolicitarNuevaTarjetaAsync(request);
    }
}
