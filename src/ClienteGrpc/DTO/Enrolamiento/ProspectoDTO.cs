/*
 * Describes an enrolment prospect: required members must be set when the object is created, while
 * optional business, legal representative and payment plan fields start out null.
 */
namespace Valvidor.Comercios.ClienteGrpc.DTO.Enrolamiento;

public record ProspectoDTO
{
    public required Guid Id { get; set; }
    public required string TipoProspecto { get; set; }
    public required string Estado { get; set; }
    public string? RazonSocial { get; set; } = null;
    public string? NombreComercial { get; set; } = null;
    public string? RUC { get; set; } = null;
    public string? Direccion { get; set; } = null;
    public required string CodigoVerificacion { get; set; }
    public Guid? RepresentanteLegalId { get; set; } = null;
    /// <summary>
    /// Commerce representative contact details are required; the legal representative's may be
    /// absent.
    /// </summary>
    public required string RepresentanteComercioCorreoElectronico { get; set; }
    public string? RepresentanteLegalCorreoElectronico { get; set; }
    public required string RepresentanteComercioNumeroCelular { get; set; }
    public string? RepresentanteLegalNumeroCelular { get; set; }
    public Guid? PlanDePagosId { get; set; } = null;
    public required string PlanDePagosNombre { get; set; }
    public required string PlanDePagosDescripcion { get; set; }
    /// <summary>
    /// Stays null, not an empty collection, when no documents are given.
    /// </summary>
    public ICollection<ProspectoDocumentoDto>? Documentos { get; set; } = null;
}
