/*
 * Describes a payment plan; Nombre and Descripcion are required, so an object initializer must set
 * them.
 */
namespace Valvidor.Comercios.ClienteGrpc.DTO.Enrolamiento;

public class InformacionPlanDePagoDTO
{
    public Guid Id { get; set; }
    public required string Nombre { get; set; }
    public required string Descripcion { get; set; }
}
