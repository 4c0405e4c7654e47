/*
 * Positional record pairing a state string with a collection of ErroresRevisionDTO review errors.
 */
using System.Collections.Generic;

namespace Valvidor.Comercios.ClienteGrpc.DTO.Enrolamiento;

public record ObtenerEstadoDTO(string Estado, ICollection<ErroresRevisionDTO> ErroresRevision);
