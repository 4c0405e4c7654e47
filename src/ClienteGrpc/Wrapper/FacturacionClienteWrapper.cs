/*
 * Wraps the billing gRPC client so that callers pass Guid, DateTime and int values instead of
 * protobuf messages. Each method builds one request, awaits the matching async call and unwraps
 * one part of the response. The methods share only the injected client and need no call order.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using Google.Protobuf.Collections;
using Valvidor.Comercios.ClienteGrpc.Protos;

namespace Valvidor.Comercios.ClienteGrpc.Wrapper;

public class FacturacionClienteWrapper(
    ServicioFacturacion.ServicioFacturacionClient servicioFacturacionClient
) : IFacturacionClienteWrapper
{
    private readonly ServicioFacturacion.ServicioFacturacionClient _servicioFacturacionClient = servicioFacturacionClient;

    public async Task<bool> CrearFacturaComisionPorId(Guid comercioId)
    {
        // The Guid is sent as its default hyphenated 36-character text.
        var request = new CrearFacturaComisionPorIdRequest
        {
            ComercioId = comercioId.ToString()
        };

        // A freshly created default token can never be cancelled, so the call runs until the
        // server answers or fails.
        var rs = await _servicioFacturacionClient.CrearFacturaComisionPorIdAsync(request, cancellationToken: new CancellationToken());
        return rs.Resultado;
    }

    public async Task<bool> MarcarComisionesParaFacturar(DateTime fechaUtc)
    {
        // The "o" round-trip format keeps full precision, and a DateTime whose Kind is Utc is
        // written with a trailing Z.
        var request = new MarcarComisionesParaFacturarRequest
        {
            FechaUtc = fechaUtc.ToString("o")
        };

        var rs = await _servicioFacturacionClient.MarcarComisionesParaFacturarAsync(request, cancellationToken: new CancellationToken());
        return rs.Resultado;
    }

    /// <summary>
    /// The defaults request the first page of 100 merchant ids. Cantidad is reported by the server and
    /// can exceed the number returned.
    /// </summary>
    public async Task<(int Cantidad, ICollection<string> Ids)> ObtenerComercioIdsEnProcesoFacturaComision(int offset = 0, int limit = 100)
    {
        var request = new ObtenerComercioIdsEnProcesoFacturaComisionRequest
        {
            Limit = limit,
            Offset = offset
        };

        var rs = await _servicioFacturacionClient.ObtenerComercioIdsEnProcesoFacturaComisionAsync(request, cancellationToken: new CancellationToken());
        // Total becomes Cantidad, and the spread copies the repeated field into a new collection
        // that does not refer to the response message.
        return (rs.Total, [.. rs.Lista]);
    }

    public async Task<bool> CrearNotaCreditoComisionPorId(Guid comercioId)
    {
        var request = new CrearNotaCreditoComisionPorIdRequest
        {
            ComercioId = comercioId.ToString()
        };

        var rs = await _servicioFacturacionClient.CrearNotaCreditoComisionPorIdAsync(request, cancellationToken: new CancellationToken());
        return rs.Resultado;
    }
}
