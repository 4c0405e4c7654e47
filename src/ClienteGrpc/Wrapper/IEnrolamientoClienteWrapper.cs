using Valvidor.Comercios.ClienteGrpc.Commands;
using Valvidor.Comercios.ClienteGrpc.DTO.Enrolamiento;

namespace Valvidor.Comercios.ClienteGrpc.Wrapper
{
    /// <summary>
    /// Wrapper para la comunicación con el microservicio de enrolamiento de comercios mediante gRPC.
    /// Proporciona métodos para gestionar prospectos, documentos, validaciones y revisiones de enrolamiento.
    /// </summary>
    public interface IEnrolamientoClienteWrapper
    {
        /// <summary>
        /// Actualiza la información de un prospecto de comercio con persona jurídica.
        /// </summary>
        /// <param name="ProspectoComercioId">Identificador del prospecto.</param>
        /// <param name="RazonSocial">Razón social de la empresa.</param>
        /// <param name="NombreComercial">Nombre comercial del establecimiento.</param>
        /// <param name="Ruc">Número de RUC del comercio.</param>
        /// <param name="Direccion">Dirección del establecimiento.</param>
        /// <param name="PlanDePagoId">Identificador del plan de pago seleccionado.</param>
        /// <returns>DTO con los datos actualizados del comercio.</returns>
        Task<ActualizarComercioDTO> ActualizarComercioPersonaJuridica(Guid ProspectoComercioId, String RazonSocial, String NombreComercial, String Ruc, String Direccion, Guid PlanDePagoId);

        /// <summary>
        /// Actualiza la información de un prospecto de comercio con persona natural.
        /// </summary>
        /// <param name="ProspectoComercioId">Identificador del prospecto.</param>
        /// <param name="NombreComercial">Nombre comercial del establecimiento.</param>
        /// <param name="Ruc">Número de RUC del comercio.</param>
        /// <param name="Direccion">Dirección del establecimiento.</param>
        /// <param name="PlanDePagoId">Identificador del plan de pago seleccionado.</param>
        /// <returns>DTO con los datos actualizados del comercio.</returns>
        Task<ActualizarComercioDTO> ActualizarComercioPersonaNatural(Guid ProspectoComercioId, String NombreComercial, String Ruc, String Direccion, Guid PlanDePagoId);

        /// <summary>
        /// Actualiza un documento asociado a un prospecto de enrolamiento.
        /// </summary>
        /// <param name="command">Comando con los datos del documento a actualizar.</param>
        /// <returns>Respuesta de la operación.</returns>
        Task<DocumentoAgregadoResponse> ActualizarDocumento(AgregarDocumentoCommand command);

        /// <summary>
        /// Agrega un documento al prospecto de enrolamiento.
        /// </summary>
        /// <param name="command">Comando con los datos del documento.</param>
        /// <returns>Respuesta de la operación.</returns>
        Task<DocumentoAgregadoResponse> AgregarDocumento(AgregarDocumentoCommand command);

        /// <summary>
        /// Agrega un representante legal al prospecto de enrolamiento.
        /// </summary>
        /// <param name="command">Comando con los datos del representante legal.</param>
        /// <returns>Respuesta de la operación.</returns>
        Task<AgregarRepresentanteLegalResponse> AgregarRepresentanteLegal(AgregarRepresentanteLegalCommand command);

        /// <summary>
        /// Consulta el estado de firma del contrato electrónico de un prospecto.
        /// </summary>
        /// <param name="ProspectoComercioId">Identificador del prospecto.</param>
        /// <param name="Identificacion">Número de identificación del representante legal.</param>
        /// <param name="CorreoElectronico">Correo electrónico del representante legal.</param>
        /// <param name="UsuarioValvidor">Usuario de VALVIDOR.</param>
        /// <returns>Respuesta con el estado de la firma del contrato.</returns>
        Task<ConsultarEstadoFirmaContratoResponse> ConsultarEstadoFirmaContrato(Guid ProspectoComercioId, String Identificacion, String CorreoElectronico, String UsuarioValvidor);

        /// <summary>
        /// Crea un nuevo prospecto de enrolamiento para un comercio.
        /// </summary>
        /// <param name="command">Comando con los datos del prospecto.</param>
        /// <returns>DTO con los datos del prospecto creado.</returns>
        Task<NuevoProspectoDTO> NuevoProspecto(NuevoProspectoCommand command);

        /// <summary>
        /// Crea un nuevo prospecto sin validar el email.
        /// </summary>
        /// <param name="command">Comando con los datos del prospecto.</param>
        /// <returns>DTO con los datos del prospecto creado.</returns>
        Task<NuevoProspectoDTO> NuevoProspectoSinValidacionEmail(NuevoProspectoCommand command);

        /// <summary>
        /// Obtiene el estado actual de un prospecto.
        /// </summary>
        /// <param name="ProspectoComercioId">Identificador del prospecto.</param>
        /// <returns>DTO con el estado del prospecto.</returns>
        Task<ObtenerEstadoDTO> ObtenerEstadoProspecto(Guid ProspectoComercioId);

        /// <summary>
        /// Obtiene la información completa de un prospecto.
        /// </summary>
        /// <param name="ProspectoComercioId">Identificador del prospecto.</param>
        /// <returns>DTO con los datos completos del prospecto.</returns>
        Task<ProspectoDTO> ObtenerProspecto(Guid ProspectoComercioId);

        /// <summary>
        /// Obtiene la información de un prospecto por su correo electrónico.
        /// </summary>
        /// <param name="CorreoElectronico">Correo electrónico del prospecto.</param>
        /// <returns>DTO con los datos del prospecto.</returns>
        Task<ProspectoDTO> ObtenerProspectoPorCorreo(String CorreoElectronico);

        /// <summary>
        /// Reenvía el código de verificación al correo electrónico del prospecto.
        /// </summary>
        /// <param name="ProspectoComercioId">Identificador del prospecto.</param>
        /// <returns>Respuesta de la operación.</returns>
        Task<ReenviarCodigoVerificacionResponse> ReenviarCodigoVerificacion(Guid ProspectoComercioId);

        /// <summary>
        /// Reenvía el contrato electrónico al comercio.
        /// </summary>
        /// <param name="ProspectoComercioId">Identificador del prospecto.</param>
        /// <returns>Respuesta de la operación.</returns>
        Task<ReenviarContratoComercioResponse> ReenviarContratoComercio(Guid ProspectoComercioId);

        /// <summary>
        /// Reenvía el correo de confirmación al prospecto.
        /// </summary>
        /// <param name="ProspectoComercioId">Identificador del prospecto.</param>
        /// <returns>Respuesta de la operación.</returns>
        Task<ReenviarCorreoConfirmacionResponse> ReenviarCorreoConfirmacion(Guid ProspectoComercioId);

        /// <summary>
        /// Valida si todos los documentos obligatorios han sido enviados por el prospecto.
        /// </summary>
        /// <param name="ProspectoComercioId">Identificador del prospecto.</param>
        /// <returns>Respuesta con información sobre los documentos enviados y su estado.</returns>
        Task<ValidarDocumentosObligatoriosEnviadosResponse> ValidarDocumentosObligatoriosEnviados(Guid ProspectoComercioId);

        /// <summary>
        /// Valida si toda la información del prospecto está completa y es correcta.
        /// </summary>
        /// <param name="ProspectoComercioId">Identificador del prospecto.</param>
        /// <returns>Respuesta con el estado de validación de la información.</returns>
        Task<ValidarInformacionProspectoResponse> ValidarInformacionProspecto(Guid ProspectoComercioId);

        /// <summary>
        /// Verifica el correo electrónico utilizando el código de verificación.
        /// </summary>
        /// <param name="CodigoVerificacion">Código de verificación recibido por correo.</param>
        /// <returns>Respuesta de la verificación.</returns>
        Task<VerificarCorreoElectronicoResponse> VerificarCorreoElectronico(String CodigoVerificacion);

        /// <summary>
        /// Finaliza la revisión de un prospecto después de completar todas las validaciones.
        /// </summary>
        /// <param name="ProspectoId">Identificador del prospecto.</param>
        /// <param name="UsuarioValvidor">Usuario de VALVIDOR que realiza la revisión.</param>
        /// <param name="Observaciones">Observaciones de la revisión.</param>
        /// <param name="ContratoFirmaManual">Indica si el contrato será firmado manualmente.</param>
        /// <returns>Respuesta de la finalización de la revisión.</returns>
        Task<FinalizarRevisionProspectoResponse> FinalizarRevisionProspecto(Guid ProspectoId, String UsuarioValvidor, String Observaciones, Boolean ContratoFirmaManual = false);

        /// <summary>
        /// Obtiene un prospecto específico para ser revisado por el equipo de VALVIDOR.
        /// </summary>
        /// <param name="ProspectoId">Identificador del prospecto.</param>
        /// <param name="UsuarioValvidor">Usuario de VALVIDOR que solicita la revisión.</param>
        /// <returns>Respuesta con los datos del prospecto para revisar.</returns>
        Task<ObtenerProspectoParaRevisarResponse> ObtenerProspectoParaRevisar(Guid ProspectoId, String UsuarioValvidor);

        /// <summary>
        /// Obtiene la lista de prospectos pendientes de revisión por VALVIDOR.
        /// </summary>
        /// <param name="Offset">Desplazamiento para paginación.</param>
        /// <param name="Limit">Límite de resultados por página.</param>
        /// <param name="usuarioValvidor">Usuario de VALVIDOR que solicita los prospectos.</param>
        /// <returns>DTO con la lista de prospectos pendientes de revisión.</returns>
        Task<ProspectosARevisarDTO> ObtenerProspectosParaRevisar(Int32 Offset, Int32 Limit, String usuarioValvidor = "");

        /// <summary>
        /// Permite a VALVIDOR revisar y aprobar o rechazar los documentos de un prospecto.
        /// </summary>
        /// <param name="command">Comando con los datos de la revisión de documentos.</param>
        /// <returns>Respuesta de la revisión de documentos.</returns>
        Task<RevisarDocumentosProspectoResponse> RevisarDocumentosProspecto(RevisarDocumentosProspectoCommand command);

        /// <summary>
        /// Actualiza el resultado de la firma del contrato electrónico.
        /// </summary>
        /// <param name="command">Comando con los datos del resultado de la firma.</param>
        /// <returns>Respuesta de la actualización.</returns>
        Task<ActualizarResultadoFirmaContratoResponse> ActualizarResultadoFirmaContrato(ActualizarResultadoFirmaContratoCommand command);

        /// <summary>
        /// Obtiene la lista de prospectos NO finalizados (incluyendo prospectos archivados),
        /// sin importar el usuario que los creó o los esté revisando.
        /// </summary>
        /// <param name="offset">Desplazamiento para paginación.</param>
        /// <param name="limit">Límite de resultados por página.</param>
        /// <returns>DTO con la lista de prospectos no finalizados.</returns>
        Task<ProspectosARevisarDTO> ObtenerProspectosNoFinalizados(Int32 offset = 0, Int32 limit = 50);

        /// <summary>
        /// Permite a VALVIDOR revisar y aprobar o rechazar la información de un prospecto por sección.
        /// </summary>
        /// <param name="ProspectoId">Identificador del prospecto.</param>
        /// <param name="SeccionRevision">Sección que se está revisando.</param>
        /// <param name="Decision">Decisión de la revisión (aprobado/rechazado/incompleto).</param>
        /// <param name="ComentariosDecision">Comentarios adicionales sobre la decisión.</param>
        /// <param name="Propiedad">Propiedad específica que se está revisando.</param>
        /// <param name="UsuarioValvidor">Usuario de VALVIDOR que realiza la revisión.</param>
        /// <returns>Respuesta de la revisión de información.</returns>
        Task<RevisarInformacionProspectoResponse> RevisarInformacionProspecto(Guid ProspectoId, String SeccionRevision, String Decision, String ComentariosDecision, String Propiedad, String UsuarioValvidor);

        /// <summary>
        /// Rechaza el contrato de un prospecto especificando si es un rechazo inicial o definitivo.
        /// </summary>
        /// <param name="ProspectoId">Identificador del prospecto.</param>
        /// <param name="TipoRechazo">Tipo de rechazo: Inicial o Definitivo.</param>
        /// <param name="UsuarioValvidor">Usuario de VALVIDOR que realiza el rechazo.</param>
        /// <param name="Motivo">Motivo del rechazo.</param>
        /// <returns>Respuesta del rechazo del contrato.</returns>
        Task<RechazarContratoProspectoResponse> RechazarContratoProspecto(Guid ProspectoId, String TipoRechazo, String UsuarioValvidor, String Motivo);

        /// <summary>
        /// Obtiene la lista de prospectos pendientes de revisar cuyo contrato fue enviado manualmente.
        /// Estos prospectos tienen EstadoFirmaContrato = ManualmenteEnviado y EstadoActual = ProspectoPendienteDeRevisar.
        /// </summary>
        /// <param name="Offset">Desplazamiento para paginación.</param>
        /// <param name="Limit">Límite de resultados por página.</param>
        /// <param name="usuarioValvidor">Usuario de VALVIDOR que solicita los prospectos.</param>
        /// <returns>DTO con la lista de prospectos filtrada.</returns>
        Task<ProspectosARevisarDTO> ObtenerProspectosParaRevisarContratoEnviadoManualmente(Int32 Offset, Int32 Limit, String usuarioValvidor = "");

        /// <summary>
        /// Finaliza la revisión de un prospecto de manera manual.
        /// </summary>
        /// <param name="prospectoId">Identificador del prospecto.</param>
        /// <param name="usuarioValvidor">Usuario de VALVIDOR que realiza la revisión.</param>
        /// <returns>Respuesta del proceso de finalización de revisión de prospecto.</returns>
        Task<FinalizarRevisionProspectoResponse> FinalizarProspectoConContratoManual(Guid prospectoId, String usuarioValvidor);

        /// <summary>
        /// Obtiene la lista de prospectos filtrados según los criterios especificados.
        /// </summary>
        /// <param name="command">Comando con los datos de filtrado, paginación y usuario.</param>
        /// <returns>DTO con la lista de prospectos filtrados.</returns>
        Task<ProspectosARevisarDTO> ObtenerProspectosFiltrados(ObtenerProspectosFiltroCommand command);

        /// <summary>
        /// Devuelve los planes de pago disponibles para comercios.
        /// </summary>
        /// <returns>Lista de planes de pago con su comisión y precio.</returns>
        Task<List<PlanesDePagoComercioDTO>> ObtenerPlanesDePagoComercio();

        /// <summary>
        /// Archiva un prospecto en proceso de enrolamiento.
        /// </summary>
        /// <param name="prospectoId">Identificador del prospecto a archivar.</param>
        /// <param name="motivo">Motivo del archivo.</param>
        /// <param name="usuarioValvidor">Usuario que realiza la operación.</param>
        /// <returns>True si la operación fue exitosa.</returns>
        Task<Boolean> ArchivarProspecto(Guid prospectoId, String motivo, String usuarioValvidor);

    }
}
