/*
 * States of a merchant document, with implicit values zero to four.
 */
namespace Valvidor.Comercios.ClienteGrpc.Enums;

public enum EstadoDocumentoComercioEnum
{
    Pendiente,
    Enviado,
    Aprobado,
    Rechazado,
    Vencido
}
