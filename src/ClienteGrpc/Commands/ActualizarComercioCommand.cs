/*
 * Carries the input for updating a commerce; both ids are required.
 */
namespace Valvidor.Comercios.ClienteGrpc.Commands;

public record ActualizarComercioCommand
{
    public required Guid ComercioId { get; set; }
    public required Guid AdministradorId { get; set; }
    /// <summary>
    /// Optional strings start empty, not null, though null may still be assigned.
    /// </summary>
    public string? NombreComercial { get; set; } = string.Empty;
    public Stream? LogoFile { get; set; }
    public string? FileExtension { get; set; } = string.Empty;
    public string? Descripcion { get; set; } = string.Empty;
}
