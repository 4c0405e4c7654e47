/*
 * Declares one asynchronous paged bank-entity lookup by query text; note Limit precedes Offset
 * here.
 */
using Valvidor.Comercios.ClienteGrpc.Protos;

namespace Valvidor.Comercios.ClienteGrpc.Wrapper
{
	public interface IFinancieroClienteWrapper
	{
		Task<ObtenerEntidadesBancariasResponse> ObtenerEntidadesBancarias(Guid AdministradorId, Guid ComercioId, String Query, Int32 Limit, Int32 Offset);
	}
}
