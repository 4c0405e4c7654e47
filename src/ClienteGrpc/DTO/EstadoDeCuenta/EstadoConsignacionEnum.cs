/*
 * Nine status members with explicit values 0 to 8; an uninitialized field reads as Creado.
 */
namespace Valvidor.Comercios.ClienteGrpc.DTO.EstadoDeCuenta;

public enum EstadoConsignacionEnum
{
    Creado = 0,
    Valorado = 1,
    ArchivoGenerado = 2,
    ArchivoEnviado = 3,
    Pagado = 4,
    ValidarFinanciero = 5,
    Cancelado = 6,
    NoAplica = 7,
    Pendiente = 8,
}
