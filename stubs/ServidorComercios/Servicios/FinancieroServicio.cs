// Stand-in del back-end de comercios: ServicioFinanciero con las entidades bancarias de semilla.json. No es el back-end real.
using Grpc.Core;
using Valvidor.Comercios.ClienteGrpc.Protos;
using static ServidorComercios.Almacen;

namespace ServidorComercios.Servicios;

public class FinancieroServicio(Almacen almacen) : ServicioFinanciero.ServicioFinancieroBase
{
    public override Task<ObtenerEntidadesBancariasResponse> ObtenerEntidadesBancarias(ObtenerEntidadesBancariasRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var lista = almacen.Semilla.EntidadesBancarias.Where(e => e.Nombre.Contains(r.Query, StringComparison.OrdinalIgnoreCase)).ToList();
        return new ObtenerEntidadesBancariasResponse { Total = lista.Count, Entidades = { Paginar(lista, r.Offset, r.Limit) } };
    });
}
