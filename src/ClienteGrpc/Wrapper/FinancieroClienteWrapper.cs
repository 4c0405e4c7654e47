/*
 * Turns the caller's ids, search text and paging values into one banking-entities request for the
 * financial gRPC client and returns the server's response message as it is.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Valvidor.Comercios.ClienteGrpc.Protos;

namespace Valvidor.Comercios.ClienteGrpc.Wrapper;

public class FinancieroClienteWrapper(
    ServicioFinanciero.ServicioFinancieroClient servicioFinancieroClient
) : IFinancieroClienteWrapper
{
    private readonly ServicioFinanciero.ServicioFinancieroClient _servicioFinancieroClient = servicioFinancieroClient;

    public async Task<ObtenerEntidadesBancariasResponse> ObtenerEntidadesBancarias(Guid AdministradorId, Guid ComercioId, string Query, int Limit, int Offset)
    {
        // Both ids are sent as default hyphenated Guid text.
        var request = new ObtenerEntidadesBancariasRequest
        {
            AdministradorId = AdministradorId.ToString(),
            ComercioId = ComercioId.ToString(),
            Query = Query,
            Limit = Limit,
            Offset = Offset
        };

        // The default token cannot be cancelled, so the call cannot be stopped from here.
        return await _servicioFinancieroClient.ObtenerEntidadesBancariasAsync(request, cancellationToken: new CancellationToken());
    }
}
