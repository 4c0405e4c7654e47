/*
 * Positional record holding a new prospect's id, state and verification code.
 */
using System;

namespace Valvidor.Comercios.ClienteGrpc.DTO.Enrolamiento;

public record NuevoProspectoDTO(Guid Id, string Estado, string CodigoVerificacion);
