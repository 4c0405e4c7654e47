// Stand-in del back-end de comercios: ServicioEnrolamiento desde el almacén en memoria. El estado de un
// prospecto avanza como dice el nombre de cada rpc, con los nombres de EstadoProspectoEnum; sin otras
// reglas de negocio. No es el back-end real.
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using Valvidor.Comercios;
using static ServidorComercios.Almacen;

namespace ServidorComercios.Servicios;

public class EnrolamientoServicio(Almacen almacen) : ServicioEnrolamiento.ServicioEnrolamientoBase
{
    private static readonly string[] EstadosEnRevision = ["EnviadoARevision", "EnRevisionValvidor"];

    private Prospecto Prospecto(string id) => Buscar(almacen.Prospectos, id, "Prospecto");

    private static string Codigo() => Random.Shared.Next(100000, 1000000).ToString();

    private static RpcException EstadoInvalido(Prospecto p, string accion) =>
        new(new Status(StatusCode.FailedPrecondition, $"No se puede {accion} un prospecto en estado {p.Estado}"));

    private IEnumerable<DocumentoSemilla> DocumentosDelTipo(Prospecto p) => almacen.Semilla.Documentos.Where(d => d.TipoProspecto == p.Datos.TipoProspecto);

    private NuevoProspectoResponse Nuevo(NuevoProspectoRequest r, string estado, string? codigo)
    {
        var p = new Prospecto(new ProspectoResponse
        {
            Id = NuevoId(), TipoProspecto = "NoDefinido", EstadoProspecto = estado, CodigoVerificacion = codigo,
            RepresentanteComercioCorreoElectronico = r.CorreoElectronico, RepresentanteComercioNumeroCelular = r.NumeroCelular
        }, r.Clone());
        almacen.Prospectos[p.Datos.Id] = p;
        return new NuevoProspectoResponse { Id = p.Datos.Id, Estado = estado, CodigoVerificacion = codigo };
    }

    public override Task<NuevoProspectoResponse> NuevoProspecto(NuevoProspectoRequest r, ServerCallContext c) =>
        almacen.Responder(() => Nuevo(r, "ValidacionCorreoPendiente", Codigo()));

    public override Task<NuevoProspectoResponse> NuevoProspectoSinValidacionEmail(NuevoProspectoRequest r, ServerCallContext c) =>
        almacen.Responder(() => Nuevo(r, "CorreoValidado", null));

    public override Task<VerificarCorreoElectronicoResponse> VerificarCorreoElectronico(VerificarCorreoElectronicoRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var p = almacen.Prospectos.Values.FirstOrDefault(x => x.Estado == "ValidacionCorreoPendiente" && x.Datos.CodigoVerificacion == r.CodigoVerificacion)
            ?? throw new RpcException(new Status(StatusCode.InvalidArgument, "Código de verificación no válido"));
        p.Estado = "CorreoValidado";
        return new VerificarCorreoElectronicoResponse { Estado = p.Estado };
    });

    public override Task<ReenviarCodigoVerificacionResponse> ReenviarCodigoVerificacion(ReenviarCodigoVerificacionRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var p = Prospecto(r.ProspectoComercioId);
        if (p.Estado != "ValidacionCorreoPendiente") throw EstadoInvalido(p, "reenviar el código de");
        p.Datos.CodigoVerificacion = Codigo();
        return new ReenviarCodigoVerificacionResponse { Estado = p.Estado, CodigoVerificacion = p.Datos.CodigoVerificacion };
    });

    public override Task<ReenviarCorreoConfirmacionResponse> ReenviarCorreoConfirmacion(ReenviarCorreoConfirmacionRequest r, ServerCallContext c) =>
        almacen.Responder(() => new ReenviarCorreoConfirmacionResponse { Estado = Prospecto(r.ProspectoComercioId).Estado });

    private ActualizarProspectoComercioResponse ActualizarComercio(string id, string tipo, string razonSocial, string nombreComercial, string ruc, string direccion, string planId)
    {
        var p = Prospecto(id);
        var plan = almacen.Semilla.PlanesDePago.FirstOrDefault(x => x.Id == planId) ?? throw NoEncontrado("Plan de pagos", planId);
        p.Datos.TipoProspecto = tipo;
        p.Datos.RazonSocial = razonSocial;
        p.Datos.NombreComercial = nombreComercial;
        p.Datos.RUC = ruc;
        p.Datos.Direccion = direccion;
        p.Datos.PlanDePagosId = plan.Id;
        p.Datos.PlanDePagosNombre = plan.Nombre;
        p.Datos.PlanDePagosDescripcion = plan.Descripcion;
        p.Estado = "TipoDeNegocioRegistrado";
        return new ActualizarProspectoComercioResponse { Id = p.Datos.Id, Estado = p.Estado, Documentos = { DocumentosDelTipo(p).Select(d => d.Documento) } };
    }

    public override Task<ActualizarProspectoComercioResponse> ActualizarComercioPersonaJuridica(ActualizarComercioPersonaJuridicaRequest r, ServerCallContext c) =>
        almacen.Responder(() => ActualizarComercio(r.ProspectoComercioId, "PersonaJuridica", r.RazonSocial, r.NombreComercial, r.Ruc, r.Direccion, r.PlanDePagosId));

    public override Task<ActualizarProspectoComercioResponse> ActualizarComercioPersonaNatural(ActualizarComercioPersonaNaturalRequest r, ServerCallContext c) =>
        almacen.Responder(() => ActualizarComercio(r.ProspectoComercioId, "PersonaNatural", "", r.NombreComercial, r.Ruc, r.Direccion, r.PlanDePagosId));

    private DocumentoAgregadoResponse GuardarDocumento(ActualizarDocumentoRequest r, bool existente)
    {
        var p = Prospecto(r.ProspectoComercioId);
        var tipo = DocumentosDelTipo(p).FirstOrDefault(d => d.Documento.TipoDocumento == r.TipoDocumentoComercio)
            ?? throw NoEncontrado("Tipo de documento", r.TipoDocumentoComercio);
        if (existente && !p.Documentos.ContainsKey(r.TipoDocumentoComercio)) throw NoEncontrado("Documento", r.TipoDocumentoComercio);
        var url = $"/documentos/{p.Datos.Id}/{r.NombreArchivo}{r.ExtensionDocumento}";
        p.Archivos[r.TipoDocumentoComercio] = r.Documento;
        p.Documentos[r.TipoDocumentoComercio] = new ObtenerProspectoParaRevisarDocumentosResponse
        {
            EsObligatorio = tipo.Documento.EsObligatorio, Seccion = tipo.Seccion, TipoDocumento = r.TipoDocumentoComercio,
            NombreArchivo = r.NombreArchivo, Url = url, Estado = "Enviado"
        };
        return new DocumentoAgregadoResponse { DocumentoAgregado = true, Url = url };
    }

    public override Task<DocumentoAgregadoResponse> AgregarDocumento(ActualizarDocumentoRequest r, ServerCallContext c) =>
        almacen.Responder(() => GuardarDocumento(r, false));

    public override Task<DocumentoAgregadoResponse> ActualizarDocumento(ActualizarDocumentoRequest r, ServerCallContext c) =>
        almacen.Responder(() => GuardarDocumento(r, true));

    private bool FaltanDocumentos(Prospecto p) =>
        DocumentosDelTipo(p).Any(d => d.Documento.EsObligatorio && !p.Documentos.ContainsKey(d.Documento.TipoDocumento));

    public override Task<ValidarDocumentosObligatoriosEnviadosResponse> ValidarDocumentosObligatoriosEnviados(ValidarDocumentosObligatoriosEnviadosRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var p = Prospecto(r.ProspectoComercioId);
        if (p.Estado == "TipoDeNegocioRegistrado" && !FaltanDocumentos(p)) p.Estado = "DocumentosIngresados";
        return new ValidarDocumentosObligatoriosEnviadosResponse { Estado = p.Estado };
    });

    public override Task<AgregarRepresentanteLegalResponse> AgregarRepresentanteLegal(AgregarRepresentanteLegalRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var p = Prospecto(r.ProspectoComercioId);
        p.RepresentanteLegal = r.Clone();
        p.Datos.RepresentanteLegalId ??= NuevoId();
        p.Datos.RepresentanteLegalCorreoElectronico = r.CorreoElectronico;
        p.Datos.RepresentanteLegalNumeroCelular = r.NumeroCelular;
        p.Estado = "RepresenanteLegalCreado";
        return new AgregarRepresentanteLegalResponse { Estado = p.Estado };
    });

    public override Task<ValidarInformacionProspectoResponse> ValidarInformacionProspecto(ValidarInformacionProspectoRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var p = Prospecto(r.ProspectoComercioId);
        if (p.RepresentanteLegal != null && p.Datos.TipoProspecto != "NoDefinido" && !FaltanDocumentos(p)) p.Estado = "EnviadoARevision";
        return new ValidarInformacionProspectoResponse { Estado = p.Estado };
    });

    // Lecturas
    private ProspectoResponse Respuesta(Prospecto p)
    {
        var respuesta = p.Datos.Clone();
        respuesta.Documentos.Add(DocumentosDelTipo(p).Select(d => p.Documentos.TryGetValue(d.Documento.TipoDocumento, out var enviado)
            ? new ProspectoDocumentoResponse
            {
                Documento = enviado.TipoDocumento, Nombre = enviado.NombreArchivo, Estado = enviado.Estado, Url = enviado.Url,
                EsObligatorio = enviado.EsObligatorio, ExtensionesValidas = { d.Documento.ExtensionesValidas }
            }
            : new ProspectoDocumentoResponse
            {
                Documento = d.Documento.TipoDocumento, Estado = "Pendiente", EsObligatorio = d.Documento.EsObligatorio,
                ExtensionesValidas = { d.Documento.ExtensionesValidas }
            }));
        return respuesta;
    }

    public override Task<ProspectoResponse> ObtenerProspecto(ObtenerProspectoRequest r, ServerCallContext c) =>
        almacen.Responder(() => Respuesta(Prospecto(r.ProspectoComercioId)));

    public override Task<ProspectoResponse> ObtenerProspectoPorCorreo(ObtenerProspectoPorCorreoRequest r, ServerCallContext c) =>
        almacen.Responder(() => Respuesta(almacen.Prospectos.Values.FirstOrDefault(p => p.Persona.CorreoElectronico.Equals(r.CorreoElectronico, StringComparison.OrdinalIgnoreCase))
            ?? throw NoEncontrado("Prospecto con correo", r.CorreoElectronico)));

    public override Task<ObtenerEstadoProspectoResponse> ObtenerEstadoProspecto(ObtenerEstadoProspectoRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var p = Prospecto(r.ProspectoComercioId);
        return new ObtenerEstadoProspectoResponse
        {
            Estado = p.Estado,
            ErroresRevision =
            {
                p.Validaciones.Where(v => v.DecisionRevision == "Rechazado").Select(v => new ObtenerEstadoRevisionProspectoErroresResponse
                {
                    Seccion = v.Seccion, Propiedad = v.Propiedad, Mensaje = v.ComentariosDecision, UsuarioValvidor = v.UsuarioValvidor
                }),
                p.Documentos.Values.Where(d => d.Estado == "Rechazado").Select(d => new ObtenerEstadoRevisionProspectoErroresResponse
                {
                    Seccion = d.Seccion, Documento = d.TipoDocumento, Mensaje = p.RevisionesDocumentos[d.TipoDocumento].ComentariosDecision,
                    UsuarioValvidor = p.RevisionesDocumentos[d.TipoDocumento].UsuarioValvidor
                })
            }
        };
    });

    private static ProspectosResponse Resumen(Prospecto p) => new()
    {
        Id = p.Datos.Id, EstadoProspecto = p.Estado, FechaCreacion = p.FechaCreacion, FechaActualizacion = p.FechaActualizacion,
        RepresentanteLegal = p.RepresentanteLegal == null ? null : new RepresentanteLegalResponse
        {
            Nombres = p.RepresentanteLegal.Nombres, Apellidos = p.RepresentanteLegal.Apellidos, NumeroCelular = p.RepresentanteLegal.NumeroCelular,
            CorreoElectronico = p.RepresentanteLegal.CorreoElectronico, Ruc = p.RepresentanteLegal.Identificacion
        },
        RepresentanteComercio = new RepresentanteLegalResponse
        {
            Nombres = p.Persona.Nombres, Apellidos = p.Persona.Apellidos, NumeroCelular = p.Persona.NumeroCelular, CorreoElectronico = p.Persona.CorreoElectronico
        },
        InformacionComercio = new InformacionBasicaComercioResponse
        {
            RazonSocial = p.Datos.RazonSocial, Direccion = p.Datos.Direccion, Ruc = p.Datos.RUC, NombreComercial = p.Datos.NombreComercial
        },
        PlanDePagos = p.Datos.PlanDePagosId == null ? null : new InformacionBasicaPlanDePagosResponse
        {
            Id = p.Datos.PlanDePagosId, Nombre = p.Datos.PlanDePagosNombre, Descripcion = p.Datos.PlanDePagosDescripcion
        }
    };

    private static ProspectosConPaginacionResponse Pagina(IEnumerable<Prospecto> lista, int offset, int limit)
    {
        var todos = lista.ToList();
        return new ProspectosConPaginacionResponse { TotalRegistros = todos.Count, Prospectos = { Paginar(todos, offset, limit).Select(Resumen) } };
    }

    private IEnumerable<Prospecto> DelUsuario(IEnumerable<string> estados, string usuario) =>
        almacen.Prospectos.Values.Where(p => estados.Contains(p.Estado) && (usuario == "" || p.UsuarioValvidor == usuario));

    public override Task<ProspectosConPaginacionResponse> ObtenerProspectosParaRevisar(ObtenerProspectosParaRevisarRequest r, ServerCallContext c) =>
        almacen.Responder(() => Pagina(DelUsuario(EstadosEnRevision, r.UsuarioValvidor), r.Offset, r.Limit));

    public override Task<ProspectosConPaginacionResponse> ObtenerProspectosParaRevisarContratoEnviadoManualmente(ObtenerProspectosParaRevisarContratoEnviadoManualmenteRequest r, ServerCallContext c) =>
        almacen.Responder(() => Pagina(DelUsuario(["ContratoManualEnviado"], r.UsuarioValvidor), r.Offset, r.Limit));

    public override Task<ProspectosConPaginacionResponse> ObtenerProspectosNoFinalizados(ObtenerProspectosNoFinalizadosRequest r, ServerCallContext c) =>
        almacen.Responder(() => Pagina(almacen.Prospectos.Values.Where(p => p.Estado != "Finalizado"), r.Offset, r.Limit));

    public override Task<ProspectosConPaginacionResponse> ObtenerProspectosFiltros(ObtenerProspectosFiltrosRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var lista = almacen.Prospectos.Values.Where(p => (r.IncluirArchivados || p.Estado != "Archivado") && CumpleFiltros(p.Datos, r.Filtros));
        return Pagina(Ordenar(lista, p => p.Datos, r.SortBy, r.SortOrder), r.Offset, r.Limit);
    });

    public override Task<ObtenerPlanesDePagoComercioResponse> ObtenerPlanesDePagoComercio(Empty r, ServerCallContext c) =>
        almacen.Responder(() => new ObtenerPlanesDePagoComercioResponse { PlanesDePago = { almacen.Semilla.PlanesDePago } });

    // Revisión
    public override Task<ObtenerProspectoParaRevisarResponse> ObtenerProspectoParaRevisar(ObtenerProspectoParaRevisarRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var p = Prospecto(r.ProspectoId);
        if (!EstadosEnRevision.Contains(p.Estado)) throw EstadoInvalido(p, "revisar");
        p.Estado = "EnRevisionValvidor";
        p.UsuarioValvidor = r.UsuarioValvidor;
        var resumen = Resumen(p);
        return new ObtenerProspectoParaRevisarResponse
        {
            Documentos = { p.Documentos.Values.Select(d => d.Clone()) },
            RepresentateLegal = new ObtenerProspectoParRevisarInformacionRepresentateLegalResponse
            {
                Seccion = "InformacionRepresentanteLegal",
                InformacionRepresentanteLegal = p.RepresentanteLegal == null ? "" : Google.Protobuf.JsonFormatter.Default.Format(p.RepresentanteLegal)
            },
            InformacionComercio = new ObtenerProspectoParaRevisarInformacionComercioResponse
            {
                Seccion = "InformacionComercio", Direccion = p.Datos.Direccion ?? "", Ruc = p.Datos.RUC ?? "", RazonSocial = p.Datos.RazonSocial ?? "",
                TipoPersoneria = p.Datos.TipoProspecto
            },
            Observaciones = { p.Observaciones },
            ValidacionesInformacionComercio = { p.Validaciones },
            FechaCreacion = p.FechaCreacion, Estado = p.Estado, UsuarioValvidorUltimaActualizacion = p.UsuarioValvidor,
            PlanDePagos = resumen.PlanDePagos
        };
    });

    public override Task<RevisarDocumentosProspectoResponse> RevisarDocumentosProspecto(RevisarDocumentosProspectoRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var p = Prospecto(r.ProspectoComercioId);
        var documento = Buscar(p.Documentos, r.TipoDocumento, "Documento");
        documento.Estado = r.Decision;
        p.RevisionesDocumentos[r.TipoDocumento] = r.Clone();
        p.UsuarioValvidor = r.UsuarioValvidor;
        return new RevisarDocumentosProspectoResponse { Resultado = true };
    });

    public override Task<RevisarInformacionProspectoResponse> RevisarInformacionProspecto(RevisarInformacionProspectoRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var p = Prospecto(r.ProspectoComercioId);
        p.Validaciones.RemoveAll(v => v.Seccion == r.SeccionRevision && v.Propiedad == r.Propiedad);
        p.Validaciones.Add(new ValidacionInformacionResponse
        {
            Seccion = r.SeccionRevision, Propiedad = r.Propiedad, DecisionRevision = r.Decision, ComentariosDecision = r.ComentariosDecision,
            UsuarioValvidor = r.UsuarioValvidor
        });
        p.UsuarioValvidor = r.UsuarioValvidor;
        return new RevisarInformacionProspectoResponse { Resultado = true };
    });

    private void Observar(Prospecto p, string observaciones, string usuario)
    {
        p.UsuarioValvidor = usuario;
        p.Observaciones.Add(new ObtenerProspectoParaRevisarObservacionesResponse
        {
            Observaciones = observaciones, UsuarioValvidor = usuario, FechaObservacion = DateTimeOffset.Now.ToString("o")
        });
    }

    public override Task<FinalizarRevisionProspectoResponse> FinalizarRevisionProspecto(FinalizarRevisionProspectoRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var p = Prospecto(r.ProspectoId);
        if (!EstadosEnRevision.Contains(p.Estado)) throw EstadoInvalido(p, "finalizar la revisión de");
        Observar(p, r.Observaciones, r.UsuarioValvidor);
        var rechazos = p.Validaciones.Any(v => v.DecisionRevision == "Rechazado") || p.Documentos.Values.Any(d => d.Estado == "Rechazado");
        p.Estado = rechazos ? "DatosPorRevisar" : r.ContratoConFirmaManual ? "ContratoManualEnviado" : "ContratoEnviado";
        return new FinalizarRevisionProspectoResponse { Id = p.Datos.Id, Estado = p.Estado };
    });

    // Contrato
    public override Task<ReenviarContratoComercioResponse> ReenviarContratoComercio(ReenviarContratoComercioRequest r, ServerCallContext c) =>
        almacen.Responder(() => new ReenviarContratoComercioResponse { Resultado = Prospecto(r.ProspectoComercioId).Estado == "ContratoEnviado" });

    public override Task<ConsultarEstadoFirmaContratoResponse> ConsultarEstadoFirmaContrato(ConsultarEstadoFirmaContratoRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var p = Prospecto(r.ProspectoComercioId);
        p.UsuarioValvidor = r.UsuarioValvidor;
        return new ConsultarEstadoFirmaContratoResponse { Estado = p.Estado };
    });

    public override Task<ActualizarResultadoFirmaContratoResponse> ActualizarResultadoFirmaContrato(ActualizarResultadoFirmaContratoRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var p = almacen.Prospectos.Values.FirstOrDefault(x => x.Estado == "ContratoEnviado" && x.RepresentanteLegal?.Identificacion == r.Identificacion
                && x.RepresentanteLegal.CorreoElectronico.Equals(r.Email, StringComparison.OrdinalIgnoreCase))
            ?? throw NoEncontrado("Contrato enviado a", r.Email);
        p.Estado = r.EstadoFirma == "Firmado" ? "ContratoFirmado" : "RechazadoComercio";
        Observar(p, $"Firma {r.EstadoFirma} (proceso {r.ProcesoId})", r.UsuarioValvidor);
        return new ActualizarResultadoFirmaContratoResponse { ProspectoId = p.Datos.Id, EstadoProspecto = p.Estado };
    });

    public override Task<RechazarContratoProspectoResponse> RechazarContratoProspecto(RechazarContratoProspectoRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var p = Prospecto(r.ProspectoId);
        p.Estado = r.TipoRechazo == "Comercio" ? "RechazadoComercio" : "RechazadoValvidor";
        Observar(p, r.Motivo, r.UsuarioValvidor);
        return new RechazarContratoProspectoResponse { ProspectoId = p.Datos.Id, EstadoProspecto = p.Estado };
    });

    public override Task<FinalizarRevisionProspectoResponse> FinalizarProspectoConContratoManual(FinalizarProspectoConContratoManualRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var p = Prospecto(r.ProspectoId);
        if (p.Estado != "ContratoManualEnviado") throw EstadoInvalido(p, "finalizar con contrato manual");
        p.UsuarioValvidor = r.UsuarioValvidor;
        p.Estado = "Finalizado";
        return new FinalizarRevisionProspectoResponse { Id = p.Datos.Id, Estado = p.Estado };
    });

    public override Task<ArchivarProspectoResponse> ArchivarProspecto(ArchivarProspectoRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var p = Prospecto(r.ProspectoId);
        Observar(p, r.Motivo, r.UsuarioValvidor);
        p.Estado = "Archivado";
        return new ArchivarProspectoResponse { Resultado = true };
    });
}
