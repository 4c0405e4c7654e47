/*
 * Wraps the enrollment gRPC client so callers can work with Guid ids, commands and DTOs. Each
 * public method builds one request message, either by hand or through EnrolamientoRequestMapper,
 * and awaits one call on the injected client. It then returns the raw response, a DTO from
 * EnrolamientoResponseMapper, or a new object holding selected fields of the reply. Guid ids are
 * sent as strings from Guid.ToString(), and one response id is turned back into a Guid through
 * Guid.Parse. The only state is the client reference, so no call order is needed and nothing is
 * kept between calls.
 */
using Google.Protobuf.WellKnownTypes;
using Valvidor.Comercios.ClienteGrpc.Commands;
using Valvidor.Comercios.ClienteGrpc.DTO.Enrolamiento;
using Valvidor.Comercios.ClienteGrpc.Mappings;

namespace Valvidor.Comercios.ClienteGrpc.Wrapper;

/// <summary>
/// No method here catches or retries, so a failed call reaches the caller as the exception thrown
/// when the client call is awaited, typically Grpc.Core.RpcException.
/// </summary>
public class EnrolamientoClienteWrapper : IEnrolamientoClienteWrapper
{
    /// <summary>
    /// Generated client for the enrollment service. Its channel, credentials and lifetime are set
    /// by whoever constructs this wrapper, and no method adds a per-call deadline or cancellation
    /// token.
    /// </summary>
    private readonly ServicioEnrolamiento.ServicioEnrolamientoClient _enrolamientoClient;

    public EnrolamientoClienteWrapper(ServicioEnrolamiento.ServicioEnrolamientoClient enrolamientoClient)
    {
        _enrolamientoClient = enrolamientoClient;
    }

    /// <summary>
    /// Maps the command to the request, calls the service, and builds the DTO from the reply's Id,
    /// Estado and CodigoVerificacion.
    /// </summary>
    public async Task<NuevoProspectoDTO> NuevoProspecto(NuevoProspectoCommand command)
    {
        var request = EnrolamientoRequestMapper.Map<NuevoProspectoRequest>(command);
        var response = await _enrolamientoClient.NuevoProspectoAsync(request);

        // Guid.Parse throws FormatException when the returned Id is not GUID text in a form such
        // as xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx.
        return new NuevoProspectoDTO(Guid.Parse(response.Id), response.Estado, response.CodigoVerificacion);
    }

    /// <summary>
    /// Uses the same request mapping and result conversion as NuevoProspecto; only the remote
    /// method called differs.
    /// </summary>
    public async Task<NuevoProspectoDTO> NuevoProspectoSinValidacionEmail(NuevoProspectoCommand command)
    {
        var request = EnrolamientoRequestMapper.Map<NuevoProspectoRequest>(command);
        var response = await _enrolamientoClient.NuevoProspectoSinValidacionEmailAsync(request);

        return new NuevoProspectoDTO(Guid.Parse(response.Id), response.Estado, response.CodigoVerificacion);
    }

    /// <summary>
    /// Parameters are copied one to one into the request. The Guid ids become hyphenated strings
    /// through ToString, and PlanDePagoId goes into the field named PlanDePagosId.
    /// </summary>
    public async Task<ActualizarComercioDTO> ActualizarComercioPersonaJuridica(Guid ProspectoComercioId,
        string RazonSocial, string NombreComercial, string Ruc, string Direccion, Guid PlanDePagoId)
    {
        var response = await _enrolamientoClient.ActualizarComercioPersonaJuridicaAsync(
            new ActualizarComercioPersonaJuridicaRequest {
                ProspectoComercioId = ProspectoComercioId.ToString(),
                RazonSocial = RazonSocial,
                NombreComercial = NombreComercial,
                Ruc = Ruc,
                Direccion = Direccion,
                PlanDePagosId = PlanDePagoId.ToString()
            });

        return EnrolamientoResponseMapper.Map<ActualizarComercioDTO>(response);
    }

    /// <summary>
    /// Works like ActualizarComercioPersonaJuridica, but the request has no RazonSocial. Both
    /// methods return the same DTO type through the response mapper.
    /// </summary>
    public async Task<ActualizarComercioDTO> ActualizarComercioPersonaNatural(Guid ProspectoComercioId, string NombreComercial, string Ruc, string Direccion, Guid PlanDePagoId)
    {
        var response = await _enrolamientoClient.ActualizarComercioPersonaNaturalAsync(
            new ActualizarComercioPersonaNaturalRequest
            {
                ProspectoComercioId = ProspectoComercioId.ToString(),
                Ruc = Ruc,
                NombreComercial = NombreComercial,
                Direccion = Direccion,
                PlanDePagosId = PlanDePagoId.ToString()
            });

        return EnrolamientoResponseMapper.Map<ActualizarComercioDTO>(response);
    }

    /// <summary>
    /// Reads the whole upload into memory before sending because the request holds the document as
    /// a single ByteString. While both the byte array and the ByteString copy exist, memory use is
    /// about twice the file size.
    /// </summary>
    public async Task<DocumentoAgregadoResponse> ActualizarDocumento(AgregarDocumentoCommand command)
    {
        byte[] bytes;
        using (var memoryStream = new MemoryStream())
        {
            // CopyToAsync starts at the stream's current position, so a stream that has already
            // been read to its end yields an empty document. The caller's stream stays open
            // because only memoryStream is disposed here.
            await command.Documento.CopyToAsync(memoryStream);
            bytes = memoryStream.ToArray();
        }

        var request = new ActualizarDocumentoRequest {
            ProspectoComercioId = command.ProspectoComercioId.ToString(),
            TipoDocumentoComercio = command.TipoDocumentoComercio,
            Documento = Google.Protobuf.ByteString.CopyFrom(bytes),
            NombreArchivo = command.NombreArchivo,
            ExtensionDocumento = command.ExtensionDocumento
        };

        // The service response is returned unchanged, without a DTO conversion.
        return await _enrolamientoClient.ActualizarDocumentoAsync(request);
    }

    /// <summary>
    /// Buffers the upload and builds the request exactly like ActualizarDocumento, including the
    /// ActualizarDocumentoRequest message type. It differs only in calling AgregarDocumentoAsync.
    /// </summary>
    public async Task<DocumentoAgregadoResponse> AgregarDocumento(AgregarDocumentoCommand command)
    {
        byte[] bytes;
        using (var memoryStream = new MemoryStream())
        {
            await command.Documento.CopyToAsync(memoryStream);
            bytes = memoryStream.ToArray();
        }

        var request = new ActualizarDocumentoRequest {
            ProspectoComercioId = command.ProspectoComercioId.ToString(),
            TipoDocumentoComercio = command.TipoDocumentoComercio,
            Documento = Google.Protobuf.ByteString.CopyFrom(bytes),
            NombreArchivo = command.NombreArchivo,
            ExtensionDocumento = command.ExtensionDocumento
        };

        return await _enrolamientoClient.AgregarDocumentoAsync(request);
    }

    /// <summary>
    /// EnrolamientoRequestMapper does the whole mapping from command to request, and the service
    /// response is returned as is.
    /// </summary>
    public async Task<AgregarRepresentanteLegalResponse> AgregarRepresentanteLegal(AgregarRepresentanteLegalCommand command)
    {
        var request = EnrolamientoRequestMapper.Map<AgregarRepresentanteLegalRequest>(command);
        return await _enrolamientoClient.AgregarRepresentanteLegalAsync(request);
    }

    /// <summary>
    /// The id, identification, email and user are placed in the request.
    /// </summary>
    public async Task<ConsultarEstadoFirmaContratoResponse> ConsultarEstadoFirmaContrato(Guid ProspectoComercioId, string Identificacion, string CorreoElectronico, string UsuarioValvidor)
    {
        // Returns the generated response type directly, so callers read the service's fields with
        // no DTO layer in between.
        return await _enrolamientoClient.ConsultarEstadoFirmaContratoAsync(
            new ConsultarEstadoFirmaContratoRequest
            {
                ProspectoComercioId = ProspectoComercioId.ToString(),
                Identificacion = Identificacion,
                CorreoElectronico = CorreoElectronico,
                UsuarioValvidor = UsuarioValvidor
        });
    }

    /// <summary>
    /// Sends only the prospect id string and leaves the conversion of the reply to
    /// EnrolamientoResponseMapper.
    /// </summary>
    public async Task<ObtenerEstadoDTO> ObtenerEstadoProspecto(Guid ProspectoComercioId)
    {
        var response = await _enrolamientoClient.ObtenerEstadoProspectoAsync(
            new ObtenerEstadoProspectoRequest { ProspectoComercioId = ProspectoComercioId.ToString() });

        return EnrolamientoResponseMapper.Map<ObtenerEstadoDTO>(response);
    }

    /// <summary>
    /// Shares its DTO type with ObtenerProspectoPorCorreo, so a lookup by id and a lookup by email
    /// return the same shape.
    /// </summary>
    public async Task<ProspectoDTO> ObtenerProspecto(Guid ProspectoComercioId)
    {
        var response = await _enrolamientoClient.ObtenerProspectoAsync(
            new ObtenerProspectoRequest { ProspectoComercioId = ProspectoComercioId.ToString() });

        return EnrolamientoResponseMapper.Map<ProspectoDTO>(response);
    }

    /// <summary>
    /// The email is sent exactly as given; this method does no trimming or case change.
    /// </summary>
    public async Task<ProspectoDTO> ObtenerProspectoPorCorreo(string CorreoElectronico)
    {
        var response = await _enrolamientoClient.ObtenerProspectoPorCorreoAsync(
            new ObtenerProspectoPorCorreoRequest { CorreoElectronico = CorreoElectronico });

        return EnrolamientoResponseMapper.Map<ProspectoDTO>(response);
    }

    /// <summary>
    /// Each of the three resend methods that follow sends only the prospect id and returns the
    /// service response unchanged.
    /// </summary>
    public async Task<ReenviarCodigoVerificacionResponse> ReenviarCodigoVerificacion(Guid ProspectoComercioId)
    {
        return await _enrolamientoClient.ReenviarCodigoVerificacionAsync(
            new ReenviarCodigoVerificacionRequest { ProspectoComercioId = ProspectoComercioId.ToString() });
    }

    public async Task<ReenviarContratoComercioResponse> ReenviarContratoComercio(Guid ProspectoComercioId)
    {
        return await _enrolamientoClient.ReenviarContratoComercioAsync(
            new ReenviarContratoComercioRequest {ProspectoComercioId = ProspectoComercioId.ToString()});
    }

    public async Task<ReenviarCorreoConfirmacionResponse> ReenviarCorreoConfirmacion(Guid ProspectoComercioId)
    {
        return await _enrolamientoClient.ReenviarCorreoConfirmacionAsync(
            new ReenviarCorreoConfirmacionRequest {
                ProspectoComercioId = ProspectoComercioId.ToString()
        });
    }

    /// <summary>
    /// This validation call and the next return the service's response objects, and the caller is
    /// left to interpret the result.
    /// </summary>
    public async Task<ValidarDocumentosObligatoriosEnviadosResponse> ValidarDocumentosObligatoriosEnviados(Guid ProspectoComercioId)
    {
        return await _enrolamientoClient.ValidarDocumentosObligatoriosEnviadosAsync(
            new ValidarDocumentosObligatoriosEnviadosRequest
            {
                ProspectoComercioId = ProspectoComercioId.ToString()
            });
    }

    public async Task<ValidarInformacionProspectoResponse> ValidarInformacionProspecto(Guid ProspectoComercioId)
    {
        return await _enrolamientoClient.ValidarInformacionProspectoAsync(
            new ValidarInformacionProspectoRequest {ProspectoComercioId = ProspectoComercioId.ToString() });
    }

    /// <summary>
    /// The verification code is the only key sent; no prospect id goes with it.
    /// </summary>
    public async Task<VerificarCorreoElectronicoResponse> VerificarCorreoElectronico(string CodigoVerificacion)
    {
        return await _enrolamientoClient.VerificarCorreoElectronicoAsync(
            new VerificarCorreoElectronicoRequest {CodigoVerificacion = CodigoVerificacion });
    }

    /// <summary>
    /// ContratoFirmaManual defaults to false, so a caller that omits it sends
    /// ContratoConFirmaManual = false.
    /// </summary>
    public async Task<FinalizarRevisionProspectoResponse> FinalizarRevisionProspecto(Guid ProspectoId, string UsuarioValvidor, string Observaciones, bool ContratoFirmaManual = false)
    {
        var request = new FinalizarRevisionProspectoRequest {
            ProspectoId = ProspectoId.ToString(),
            UsuarioValvidor = UsuarioValvidor,
            Observaciones = Observaciones,
            ContratoConFirmaManual = ContratoFirmaManual
        };

        return await _enrolamientoClient.FinalizarRevisionProspectoAsync(request);
    }

    /// <summary>
    /// Sends the prospect id together with the reviewing user and returns the service response as
    /// is.
    /// </summary>
    public async Task<ObtenerProspectoParaRevisarResponse> ObtenerProspectoParaRevisar(Guid ProspectoId, string UsuarioValvidor)
    {
        var request = new ObtenerProspectoParaRevisarRequest
        {
            ProspectoId = ProspectoId.ToString(),
            UsuarioValvidor = UsuarioValvidor
        };

        return await _enrolamientoClient.ObtenerProspectoParaRevisarAsync(request);
    }

    /// <summary>
    /// Offset and Limit are passed through unchecked. usuarioValvidor defaults to "" instead of
    /// null because protobuf string setters in C# reject null with ArgumentNullException.
    /// </summary>
    public async Task<ProspectosARevisarDTO> ObtenerProspectosParaRevisar(int Offset, int Limit, string usuarioValvidor ="")
    {
        var request = new ObtenerProspectosParaRevisarRequest
        {
            Offset = Offset,
            Limit = Limit,
            UsuarioValvidor = usuarioValvidor
        };

        var response = await _enrolamientoClient.ObtenerProspectosParaRevisarAsync(request);

        return EnrolamientoResponseMapper.Map<ProspectosARevisarDTO>(response);
    }

    /// <summary>
    /// Only Resultado is copied from the service reply into the newly built response object that is
    /// returned.
    /// </summary>
    public async Task<RevisarDocumentosProspectoResponse> RevisarDocumentosProspecto(RevisarDocumentosProspectoCommand command)
    {
        var request = EnrolamientoRequestMapper.Map<RevisarDocumentosProspectoRequest>(command);
        var response = await _enrolamientoClient.RevisarDocumentosProspectoAsync(request);

        return new RevisarDocumentosProspectoResponse
        {
            Resultado = response.Resultado
        };
    }

    /// <summary>
    /// Copies fields by hand from the command into the request. Only EstadoProspecto and
    /// ProspectoId are copied back out of the reply.
    /// </summary>
    public async Task<ActualizarResultadoFirmaContratoResponse> ActualizarResultadoFirmaContrato(ActualizarResultadoFirmaContratoCommand command)
    {
        var request = new ActualizarResultadoFirmaContratoRequest() {
            ProcesoId = command.ProcesoId,
            ProcesoMasivoId = command.ProcesoMasivoId,
            Email = command.Email,
            EstadoFirma = command.EstadoFirma,
            Identificacion = command.Identificacion,
            UsuarioValvidor = command.UsuarioValvidor
        };

        var response = await _enrolamientoClient.ActualizarResultadoFirmaContratoAsync(request);

        return new ActualizarResultadoFirmaContratoResponse() {
            EstadoProspecto = response.EstadoProspecto,
            ProspectoId = response.ProspectoId,
        };
    }

    /// <summary>
    /// Called with no arguments, the request carries Offset 0 and Limit 50. The result is mapped
    /// into the same ProspectosARevisarDTO that the review lists use.
    /// </summary>
    public async Task<ProspectosARevisarDTO> ObtenerProspectosNoFinalizados(int offset = 0, int limit = 50)
    {
        var request = new ObtenerProspectosNoFinalizadosRequest
        {
            Offset = offset,
            Limit = limit
        };

        var response = await _enrolamientoClient.ObtenerProspectosNoFinalizadosAsync(request);

        return EnrolamientoResponseMapper.Map<ProspectosARevisarDTO>(response);
    }

    /// <summary>
    /// Filters reach the request through the request mapper. The remote method is
    /// ObtenerProspectosFiltrosAsync, and the result reuses ProspectosARevisarDTO.
    /// </summary>
    public async Task<ProspectosARevisarDTO> ObtenerProspectosFiltrados(ObtenerProspectosFiltroCommand command)
    {
        var request = EnrolamientoRequestMapper.Map<ObtenerProspectosFiltrosRequest>(command);
        var response = await _enrolamientoClient.ObtenerProspectosFiltrosAsync(request);

        return EnrolamientoResponseMapper.Map<ProspectosARevisarDTO>(response);
    }

    /// <summary>
    /// ProspectoId is sent in the request's ProspectoComercioId field, and the other strings pass
    /// through unchanged.
    /// </summary>
    public async Task<RevisarInformacionProspectoResponse> RevisarInformacionProspecto(Guid ProspectoId, string SeccionRevision, string Decision, string ComentariosDecision, string Propiedad, string UsuarioValvidor)
    {
        var request = new RevisarInformacionProspectoRequest
        {
            ProspectoComercioId = ProspectoId.ToString(),
            SeccionRevision = SeccionRevision,
            Decision = Decision,
            ComentariosDecision = ComentariosDecision,
            Propiedad = Propiedad,
            UsuarioValvidor = UsuarioValvidor
        };

        return await _enrolamientoClient.RevisarInformacionProspectoAsync(request);
    }

    /// <summary>
    /// Copies the rejection type, user and reason into the request beside the prospect id and
    /// returns the service response unchanged.
    /// </summary>
    public async Task<RechazarContratoProspectoResponse> RechazarContratoProspecto(Guid ProspectoId, string TipoRechazo, string UsuarioValvidor, string Motivo)
    {
        var request = new RechazarContratoProspectoRequest
        {
            ProspectoId = ProspectoId.ToString(),
            TipoRechazo = TipoRechazo,
            UsuarioValvidor = UsuarioValvidor,
            Motivo = Motivo
        };

        return await _enrolamientoClient.RechazarContratoProspectoAsync(request);
    }

    /// <summary>
    /// Takes the same paging inputs and the same "" default as ObtenerProspectosParaRevisar, but
    /// calls a different remote list.
    /// </summary>
    public async Task<ProspectosARevisarDTO> ObtenerProspectosParaRevisarContratoEnviadoManualmente(int Offset, int Limit, string usuarioValvidor="")
    {
        var request = new ObtenerProspectosParaRevisarContratoEnviadoManualmenteRequest
        {
            Offset = Offset,
            Limit = Limit,
            UsuarioValvidor = usuarioValvidor
        };

        var response = await _enrolamientoClient.ObtenerProspectosParaRevisarContratoEnviadoManualmenteAsync(request);

        return EnrolamientoResponseMapper.Map<ProspectosARevisarDTO>(response);
    }

    /// <summary>
    /// Returns FinalizarRevisionProspectoResponse, the same type that FinalizarRevisionProspecto
    /// returns, by converting the reply's Estado and Id to strings with ToString.
    /// </summary>
    public async Task<FinalizarRevisionProspectoResponse> FinalizarProspectoConContratoManual(Guid prospectoId, string usuarioValvidor)
    {
        var request = new FinalizarProspectoConContratoManualRequest {
            ProspectoId = prospectoId.ToString(),
            UsuarioValvidor = usuarioValvidor
        };

        var response = await _enrolamientoClient.FinalizarProspectoConContratoManualAsync(request);

        return new FinalizarRevisionProspectoResponse() {
            Estado = response.Estado.ToString(),
            Id = response.Id.ToString()
        };
    }

    /// <summary>
    /// The request is the protobuf Empty message, which is why Google.Protobuf.WellKnownTypes is
    /// imported.
    /// </summary>
    public async Task<List<PlanesDePagoComercioDTO>> ObtenerPlanesDePagoComercio()
    {
        var request = new Empty();

        var response = await _enrolamientoClient.ObtenerPlanesDePagoComercioAsync(request);

        // Here the mapper's type argument is the element type and the result is a List of it,
        // unlike the single-DTO mappings above.
        return EnrolamientoResponseMapper.Map<PlanesDePagoComercioDTO>(response);
    }

    /// <summary>
    /// Reduces the reply to its Resultado flag, so the caller gets no other detail from the
    /// service.
    /// </summary>
    public async Task<bool> ArchivarProspecto(Guid prospectoId, string motivo, string usuarioValvidor)
    {
        var request = new ArchivarProspectoRequest {
            ProspectoId = prospectoId.ToString(),
            Motivo = motivo,
            UsuarioValvidor = usuarioValvidor
        };

        var response = await _enrolamientoClient.ArchivarProspectoAsync(request);

        return response.Resultado;
    }
}
