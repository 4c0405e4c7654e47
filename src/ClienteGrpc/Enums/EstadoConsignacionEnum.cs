/*
 * States a consignment can hold, with implicit values zero through eight.
 */
namespace Valvidor.Comercios.ClienteGrpc.Enums;

public enum EstadoConsignacionEnum
{
    Creado,
    Valorado,
    ArchivoGenerado,
    ArchivoEnviado,
    Pagado,
    ValidarFinanciero,
    Cancelado,
    NoAplica,
    Pendiente
}
