/*
 * Outcomes of reviewing prospect information, numbered from zero in declaration order.
 */
namespace Valvidor.Comercios.ClienteGrpc.Enums;

public enum DecisionRevisionInformacionEnum
{
    Aprobado,
    Rechazado,
    Vencido,
    CorregidaComercio,
}
