/*
 * Describes a payment plan like InformacionPlanDePagoDTO, but with a string Id instead of a Guid.
 */
namespace Valvidor.Comercios.ClienteGrpc.DTO.Enrolamiento;

public class PlanesDePagoComercioDTO
{
    public string Id { get; set; }
    public string Nombre { get; set; }
    public string Descripcion { get; set; }
}
