/*
 * Financial processing states, with implicit values zero through eight.
 */
namespace Valvidor.Comercios.ClienteGrpc.Enums;

public enum EstadoFinancieroEnum
{
    Pendiente,
    EnProceso,
    PagoPendiente,
    Pagando,
    Pagado,
    ValidacionFinanciero,
    Conflicto,
    Revocado,
    NoPagar
}
