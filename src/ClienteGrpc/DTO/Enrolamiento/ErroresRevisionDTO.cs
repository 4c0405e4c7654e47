/*
 * Record describing one review error by section, property, message, document and user.
 */
namespace Valvidor.Comercios.ClienteGrpc.DTO.Enrolamiento;

/// <summary>
/// Every property is required, so object initializers must set all five; they use set, so they stay
/// mutable.
/// </summary>
public record ErroresRevisionDTO
{
    public required string Seccion { get; set; }
    public required string Propiedad { get; set; }
    public required string Mensaje { get; set; }
    public required string Documento { get; set; }
    public required string UsuarioValvidor { get; set; }
}
