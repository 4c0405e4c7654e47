/*
 * Nine status members valued 0 to 8; the default is Pendiente here, unlike EstadoConsignacionEnum,
 * where Pendiente is 8.
 */
namespace Valvidor.Comercios.ClienteGrpc.DTO.EstadoDeCuenta;

public enum EstadoFinancieroEnum
{
    Pendiente = 0,
    EnProceso = 1,
    PagoPendiente = 2,
    Pagando = 3,
    Pagado = 4,
    ValidacionFinanciero = 5,
    Conflicto = 6,
    Revocado = 7,
    NoPagar = 8,
}
