/*
 * Groups one prospect under review: its state, creation and update times, merchant details,
 * payment plan and two representatives, none of them required.
 */
namespace Valvidor.Comercios.ClienteGrpc.DTO.Enrolamiento;

public class ProspectoARevisarDTO
{
    public string Id { get; set; }
    public string EstadoProspecto { get; set; }
    public DateTime FechaCreacion { get; set; }
    public DateTime FechaActualizacion { get; set; }
    public InformacionRepresentanteDTO RepresentanteLegal { get; set; }
    public InformacionBasicaComercioDTO InformacionComercio { get; set; }
    /// <summary>
    /// Same type as RepresentanteLegal, so each prospect can carry separate details for the two
    /// roles.
    /// </summary>
    public InformacionRepresentanteDTO RepresentanteComercio { get; set; }
    public InformacionPlanDePagoDTO PlanDePagos { get; set; }
}
