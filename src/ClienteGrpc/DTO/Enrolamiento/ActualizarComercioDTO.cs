/*
 * Positional record with an id, a state and document requirements; record equality compares the
 * collection by reference, not by contents.
 */
using System;
using System.Collections.Generic;

namespace Valvidor.Comercios.ClienteGrpc.DTO.Enrolamiento;

public record ActualizarComercioDTO(Guid Id, string Estado, ICollection<DocumentoComercioDTO> Documentos);
