/*
 * Stages of a merchant prospect, from creation through review and contract signing to rejection,
 * finalization or archiving.
 */
namespace Valvidor.Comercios.ClienteGrpc.Enums
{
    public enum EstadoProspectoEnum
    {
        /// <summary>
        /// Values are implicit, zero to sixteen, so inserting or reordering members shifts every
        /// later number.
        /// </summary>
        Creado,
        ValidacionCorreoPendiente,
        CorreoValidado,
        TipoDeNegocioRegistrado,
        DocumentosIngresados,
        RepresenanteLegalCreado,
        EnviadoARevision,
        EnRevisionValvidor,
        ContratoEnviado,
        DatosPorRevisar,
        ContratoManualEnviado,
        ContratoFirmado,
        ContratoFirmadoValvidor,
        RechazadoComercio,
        RechazadoValvidor,
        Finalizado,
        Archivado
    }
}
