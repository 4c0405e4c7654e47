/*
 * Converts gRPC prospect-enrollment responses into this client's DTOs, with one Map overload per
 * response type, chosen by the type of the argument passed in. Each overload builds a new DTO
 * graph and copies repeated fields into new List instances with LINQ. Identifier strings become
 * Guids through Guid.Parse, so a non-empty malformed id throws FormatException. Empty optional ids
 * fall back to Guid.Empty or null.
 */
using System;
using System.Collections.Generic;
using Valvidor.Comercios.ClienteGrpc.DTO;
using System.Linq;
using Valvidor.Comercios.ClienteGrpc.DTO.Enrolamiento;

namespace Valvidor.Comercios.ClienteGrpc.Mappings;
public static class EnrolamientoResponseMapper
{
    /// <summary>
    /// The prospect Id is parsed with no empty check, so an empty Id throws. An empty
    /// RepresentanteLegalId becomes Guid.Empty, while an empty PlanDePagosId becomes null, so the
    /// two missing cases end up with different values.
    /// </summary>
    public static ProspectoDTO Map<T>(ProspectoResponse response)
    {
        // When the response has no documents, Documentos is a fresh empty list. Otherwise each
        // document gets its own copy of ExtensionesValidas, so later changes to the DTO list do
        // not touch the response.
        return new ProspectoDTO
        {
            Id = Guid.Parse(response.Id),
            TipoProspecto = response.TipoProspecto,
            Estado = response.EstadoProspecto,
            RazonSocial = response.RazonSocial,
            NombreComercial = response.NombreComercial,
            RUC = response.RUC,
            Direccion = response.Direccion,
            RepresentanteLegalId = string.IsNullOrEmpty(response.RepresentanteLegalId) ? Guid.Empty : Guid.Parse(response.RepresentanteLegalId),
            RepresentanteComercioCorreoElectronico = response.RepresentanteComercioCorreoElectronico,
            RepresentanteLegalCorreoElectronico = response.RepresentanteLegalCorreoElectronico,
            RepresentanteComercioNumeroCelular = response.RepresentanteComercioNumeroCelular,
            RepresentanteLegalNumeroCelular = response.RepresentanteLegalNumeroCelular,
            PlanDePagosId = string.IsNullOrEmpty(response.PlanDePagosId) ? null : Guid.Parse(response.PlanDePagosId),
            PlanDePagosNombre = response.PlanDePagosNombre,
            PlanDePagosDescripcion = response.PlanDePagosDescripcion,
            CodigoVerificacion = response.CodigoVerificacion,
            Documentos = response.Documentos.Count > 0
                ? response.Documentos.Select(doc => new ProspectoDocumentoDto(
                    doc.Documento,
                    doc.Nombre,
                    doc.Estado,
                    doc.Url,
                    doc.EsObligatorio,
                    doc.ExtensionesValidas.ToList())).ToList()
                : new System.Collections.Generic.List<ProspectoDocumentoDto>()
        };
    }

    /// <summary>
    /// Builds the positional ActualizarComercioDTO from the parsed Id, the state and the required
    /// document types. An empty Id throws, as in the other overloads.
    /// </summary>
    public static ActualizarComercioDTO Map<T>(ActualizarProspectoComercioResponse response)
    {
        return new ActualizarComercioDTO
        (
            Guid.Parse(response.Id),
            response.Estado,
            response.Documentos.Select(doc => new DocumentoComercioDTO
            (
                doc.TipoDocumento,
                doc.EsObligatorio,
                doc.ExtensionesValidas.ToList()
            )).ToList()
        );
    }

    public static ObtenerEstadoDTO Map<T>(ObtenerEstadoProspectoResponse response)
    {
        // Each review error is copied field for field, including the document and the reviewing
        // user. A response with no errors yields an empty list.
        return new ObtenerEstadoDTO
        (
            response.Estado,
            response.ErroresRevision.Select(error => new ErroresRevisionDTO
            {
                Seccion = error.Seccion,
                Propiedad = error.Propiedad,
                Mensaje = error.Mensaje,
                Documento = error.Documento,
                UsuarioValvidor = error.UsuarioValvidor
            }
            ).ToList()
        );
    }

    public static ProspectosARevisarDTO Map<T>(ProspectosConPaginacionResponse response)
    {
        // Unlike the other overloads, a date that DateTime.TryParse cannot read, including an
        // empty string, becomes default(DateTime) instead of throwing. Each nested section is read
        // with ?. and ??, so a missing section still produces a non-null DTO with empty strings.
        // For example, a prospect with no PlanDePagos gets Id Guid.Empty and Nombre "". A present
        // plan whose Id is non-empty but malformed still throws.
        return new ProspectosARevisarDTO
        {
            TotalRegistros = response.TotalRegistros,
            ProspectosARevisar = response.Prospectos
            .Select(prospecto => new ProspectoARevisarDTO
            {
                EstadoProspecto = prospecto.EstadoProspecto,
                FechaCreacion = DateTime.TryParse(prospecto.FechaCreacion, out var fechaCreacion) ? fechaCreacion : default,
                FechaActualizacion = DateTime.TryParse(prospecto.FechaActualizacion, out var fechaActualizacion) ? fechaActualizacion : default,
                Id = prospecto.Id,
                RepresentanteLegal = new InformacionRepresentanteDTO
                {
                    Nombre = prospecto.RepresentanteLegal?.Nombres ?? string.Empty,
                    Apellido = prospecto.RepresentanteLegal?.Apellidos ?? string.Empty,
                    NumeroCelular = prospecto.RepresentanteLegal?.NumeroCelular ?? string.Empty,
                    CorreoElectronico = prospecto.RepresentanteLegal?.CorreoElectronico ?? string.Empty,
                    Ruc = prospecto.RepresentanteLegal?.Ruc ?? string.Empty
                },
                InformacionComercio = new InformacionBasicaComercioDTO
                {
                    RazonSocial = prospecto.InformacionComercio?.RazonSocial ?? string.Empty,
                    Direccion = prospecto.InformacionComercio?.Direccion ?? string.Empty,
                    RUC = prospecto.InformacionComercio?.Ruc ?? string.Empty,
                    NombreComercial = prospecto.InformacionComercio?.NombreComercial ?? string.Empty
                },
                RepresentanteComercio = new InformacionRepresentanteDTO
                {
                    Nombre = prospecto.RepresentanteComercio?.Nombres ?? string.Empty,
                    Apellido = prospecto.RepresentanteComercio?.Apellidos ?? string.Empty,
                    NumeroCelular = prospecto.RepresentanteComercio?.NumeroCelular ?? string.Empty,
                    CorreoElectronico = prospecto.RepresentanteComercio?.CorreoElectronico ?? string.Empty,
                    Ruc = prospecto.RepresentanteComercio?.Ruc ?? string.Empty
                },
                PlanDePagos = new InformacionPlanDePagoDTO
                {
                    Id = string.IsNullOrEmpty(prospecto.PlanDePagos?.Id) ? Guid.Empty : Guid.Parse(prospecto.PlanDePagos.Id),
                    Nombre = prospecto.PlanDePagos?.Nombre ?? string.Empty,
                    Descripcion = prospecto.PlanDePagos?.Descripcion ?? string.Empty
                }
            }).ToList()
        };
    }

    /// <summary>
    /// Each Id is copied as it comes, with no Guid parsing. The result is a bare list with no total
    /// count.
    /// </summary>
    public static List<PlanesDePagoComercioDTO> Map<T>(ObtenerPlanesDePagoComercioResponse response)
    {
        return response.PlanesDePago.Select(c => new PlanesDePagoComercioDTO
        {
            Id = c.Id,
            Nombre = c.Nombre,
            Descripcion = c.Descripcion
        }).ToList();
    }
}
