/*
 * Positional record wrapping a single state string for a prospect.
 */
namespace Valvidor.Comercios.ClienteGrpc.DTO.Enrolamiento;

public record EstadoProspectoDTO(string Estado);
