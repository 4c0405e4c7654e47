/*
 * Integration tests that drive the merchant-onboarding client wrapper against one shared server
 * and check the state string the server returns after each gRPC call. Each test builds its own
 * prospect with a fresh random email, so tests can share the backend without reading each other's
 * data. The helpers follow the order the server requires: create the prospect, register business
 * data and plan, upload the required documents, validate them, add a legal representative, then
 * validate the whole prospect. Validating the whole prospect moves it into review, and the review,
 * contract and archive tests all start from that point.
 */
using Grpc.Core;
using Valvidor.Comercios;
using Valvidor.Comercios.ClienteGrpc.Commands;
using Valvidor.Comercios.ClienteGrpc.Wrapper;

namespace ClienteGrpc.Tests;

/// <summary>
/// The collection attribute ties this class to the shared ServidorFixture, so xUnit runs it one
/// test at a time alongside the other classes in the "Servidor" collection and reuses one server
/// instance.
/// </summary>
[Collection("Servidor")]
public class EnrolamientoTests(ServidorFixture servidor)
{
    /// <summary>
    /// xUnit creates a new instance for every test, so the wrapper is resolved from the fixture
    /// each time, but every instance talks to the same server.
    /// </summary>
    private readonly IEnrolamientoClienteWrapper _wrapper = servidor.Obtener<IEnrolamientoClienteWrapper>();
    /// <summary>
    /// Fixed plan id used when registering business data; tests that must reach EnviadoARevision
    /// depend on the server accepting it.
    /// </summary>
    private static readonly Guid PlanBasico = Guid.Parse("c2000000-0000-4000-8000-000000000001");

    private static NuevoProspectoCommand Persona(out string correo)
    {
        correo = $"p{Guid.NewGuid():N}@x.pa";
        return new NuevoProspectoCommand("Rosa", "Díaz", correo, "+50762223333");
    }

    /// <summary>
    /// Uploads a two-byte stream under the given type. The file name is the lowercased type with
    /// ".pdf", so PactoSocial becomes pactosocial.pdf, which is what Documentos looks for at the
    /// end of the URL. With actualizar set, the upload goes through ActualizarDocumento instead of
    /// AgregarDocumento.
    /// </summary>
    private Task<DocumentoAgregadoResponse> Documento(Guid id, string tipo, bool actualizar = false)
    {
        var comando = new AgregarDocumentoCommand(id, tipo, new MemoryStream([7, 7]), tipo.ToLowerInvariant(), ".pdf");
        return actualizar ? _wrapper.ActualizarDocumento(comando) : _wrapper.AgregarDocumento(comando);
    }

    /// <summary>
    /// Un prospecto jurídico con todo lo que pide la revisión, ya enviado a revisión.
    /// </summary>
    private async Task<Guid> ProspectoEnRevision(string correoRepresentante)
    {
        // Starting from a prospect whose email is already validated skips the verification-code
        // step.
        var id = (await _wrapper.NuevoProspectoSinValidacionEmail(Persona(out _))).Id;
        // Registering as a legal entity is what puts PactoSocial among the required documents, as
        // DatosDelNegocioYPlanDePago checks. The id in the trade name keeps each run's name
        // distinct.
        await _wrapper.ActualizarComercioPersonaJuridica(id, "Dulces S.A.", $"Dulces {id:N}", "155-1", "Calle 3", PlanBasico);
        await Documento(id, "Cedula");
        await Documento(id, "PactoSocial");
        // This call only advances the state once both required documents exist; in Documentos the
        // same call with only Cedula leaves the prospect at TipoDeNegocioRegistrado.
        await _wrapper.ValidarDocumentosObligatoriosEnviados(id);
        // The representative email comes from the caller, and the contract tests reuse it when
        // querying or reporting the signature.
        await _wrapper.AgregarRepresentanteLegal(new AgregarRepresentanteLegalCommand(id, "Cedula", "8-9-10", "Rosa", "Díaz", correoRepresentante, "+50762223333", true));
        // Asserting here makes a broken setup fail inside the helper rather than later in the test
        // that uses it.
        Assert.Equal("EnviadoARevision", (await _wrapper.ValidarInformacionProspecto(id)).Estado);
        return id;
    }

    [Fact]
    public async Task NuevoProspecto()
    {
        // Only the normal creation path starts email verification and returns a six-digit code;
        // the other path goes straight to CorreoValidado with a null code.
        var conCorreo = await _wrapper.NuevoProspecto(Persona(out _));
        Assert.Equal("ValidacionCorreoPendiente", conCorreo.Estado);
        Assert.Matches("^[0-9]{6}$", conCorreo.CodigoVerificacion);

        var sinCorreo = await _wrapper.NuevoProspectoSinValidacionEmail(Persona(out _));
        Assert.Equal("CorreoValidado", sinCorreo.Estado);
        Assert.Null(sinCorreo.CodigoVerificacion);
    }

    [Fact]
    public async Task VerificacionDelCorreo()
    {
        var nuevo = await _wrapper.NuevoProspecto(Persona(out _));
        // The code used for verification below is the one from this resend response.
        var reenviado = await _wrapper.ReenviarCodigoVerificacion(nuevo.Id);
        // Resending the confirmation email leaves the prospect waiting for verification.
        Assert.Equal("ValidacionCorreoPendiente", (await _wrapper.ReenviarCorreoConfirmacion(nuevo.Id)).Estado);

        Assert.Equal("CorreoValidado", (await _wrapper.VerificarCorreoElectronico(reenviado.CodigoVerificacion)).Estado);
        Assert.Equal("CorreoValidado", (await _wrapper.ObtenerEstadoProspecto(nuevo.Id)).Estado);
    }

    [Fact]
    public async Task CodigoEquivocado()
    {
        var nuevo = await _wrapper.NuevoProspecto(Persona(out _));

        // A code that matches nothing fails with InvalidArgument, and the next assertion checks
        // that the new prospect's state is left untouched.
        var error = await Assert.ThrowsAsync<RpcException>(() => _wrapper.VerificarCorreoElectronico("no-es-el-codigo"));

        Assert.Equal(StatusCode.InvalidArgument, error.StatusCode);
        Assert.Equal("ValidacionCorreoPendiente", (await _wrapper.ObtenerEstadoProspecto(nuevo.Id)).Estado);
    }

    [Fact]
    public async Task DatosDelNegocioYPlanDePago()
    {
        // The plan is looked up by name from the server's list; Single throws unless exactly one
        // plan is named Plus.
        var plan = (await _wrapper.ObtenerPlanesDePagoComercio()).Single(p => p.Nombre == "Plus");
        var id = (await _wrapper.NuevoProspectoSinValidacionEmail(Persona(out _))).Id;

        var natural = await _wrapper.ActualizarComercioPersonaNatural(id, "Kiosko Rosa", "8-9-10", "Calle 4", Guid.Parse(plan.Id));
        Assert.Equal("TipoDeNegocioRegistrado", natural.Estado);
        // A natural person needs Cedula and AvisoOperacion, in that order.
        Assert.Equal(["Cedula", "AvisoOperacion"], natural.Documentos.Select(d => d.TipoDocumento));

        // Registering the same prospect again as a legal entity replaces its type, adds a required
        // PactoSocial, and shows up in ObtenerProspecto with the plan name resolved from its id.
        var juridica = await _wrapper.ActualizarComercioPersonaJuridica(id, "Rosa S.A.", "Kiosko Rosa", "155-9", "Calle 4", Guid.Parse(plan.Id));
        Assert.Contains(juridica.Documentos, d => d.TipoDocumento == "PactoSocial" && d.EsObligatorio);
        var prospecto = await _wrapper.ObtenerProspecto(id);
        Assert.Equal(("PersonaJuridica", "Rosa S.A.", "Plus"), (prospecto.TipoProspecto, prospecto.RazonSocial, prospecto.PlanDePagosNombre));
        Assert.Equal(Guid.Parse(plan.Id), prospecto.PlanDePagosId);
    }

    [Fact]
    public async Task Documentos()
    {
        var id = (await _wrapper.NuevoProspectoSinValidacionEmail(Persona(out _))).Id;
        await _wrapper.ActualizarComercioPersonaJuridica(id, "Docs S.A.", "Docs", "155-2", "Calle 5", PlanBasico);

        Assert.True((await Documento(id, "Cedula")).DocumentoAgregado);
        // With only Cedula uploaded, validation keeps the prospect at TipoDeNegocioRegistrado.
        Assert.Equal("TipoDeNegocioRegistrado", (await _wrapper.ValidarDocumentosObligatoriosEnviados(id)).Estado);
        await Documento(id, "PactoSocial");
        // Re-uploading a type that already exists goes through ActualizarDocumento, and the
        // returned URL ends with the file name built by Documento.
        Assert.EndsWith("/pactosocial.pdf", (await Documento(id, "PactoSocial", actualizar: true)).Url);

        // With both required documents present, validation moves the prospect to
        // DocumentosIngresados, and every stored document is marked Enviado.
        Assert.Equal("DocumentosIngresados", (await _wrapper.ValidarDocumentosObligatoriosEnviados(id)).Estado);
        var documentos = (await _wrapper.ObtenerProspecto(id)).Documentos!;
        Assert.All(documentos, d => Assert.Equal("Enviado", d.Estado));
    }

    [Fact]
    public async Task RepresentanteLegal()
    {
        var id = (await _wrapper.NuevoProspectoSinValidacionEmail(Persona(out _))).Id;

        // A representative can be added right after email validation, before any business data or
        // documents.
        var respuesta = await _wrapper.AgregarRepresentanteLegal(new AgregarRepresentanteLegalCommand(id, "Cedula", "8-1-2", "Juan", "Mora", "juan@x.pa", "+5076000", false));

        Assert.Equal("RepresenanteLegalCreado", respuesta.Estado);
        var prospecto = await _wrapper.ObtenerProspecto(id);
        Assert.NotEqual(Guid.Empty, prospecto.RepresentanteLegalId);
        Assert.Equal("juan@x.pa", prospecto.RepresentanteLegalCorreoElectronico);
    }

    [Fact]
    public async Task ConsultaDelProspecto()
    {
        var id = await ProspectoEnRevision("rep@x.pa");
        var prospecto = await _wrapper.ObtenerProspecto(id);

        // The lookup by email uses the merchant contact address, not the representative's, and
        // must lead back to the same id.
        Assert.Equal(id, (await _wrapper.ObtenerProspectoPorCorreo(prospecto.RepresentanteComercioCorreoElectronico)).Id);
        Assert.Equal("EnviadoARevision", prospecto.Estado);
        // A prospect freshly sent to review carries no review errors.
        Assert.Empty((await _wrapper.ObtenerEstadoProspecto(id)).ErroresRevision);
    }

    [Fact]
    public async Task ProspectoSinRepresentanteNiPlan()
    {
        var id = (await _wrapper.NuevoProspectoSinValidacionEmail(Persona(out var correo))).Id;

        var prospecto = await _wrapper.ObtenerProspecto(id);

        // With only a validated email, the representative id is Guid.Empty, the plan is null, and
        // the contact email is the one Persona generated.
        Assert.Equal(Guid.Empty, prospecto.RepresentanteLegalId);
        Assert.Null(prospecto.PlanDePagosId);
        Assert.Equal(correo, prospecto.RepresentanteComercioCorreoElectronico);
        // Validating the prospect does not move it past CorreoValidado while no other data is
        // filled in.
        Assert.Equal("CorreoValidado", (await _wrapper.ValidarInformacionProspecto(id)).Estado);
    }

    [Fact]
    public async Task ProspectoQueElBackEndNoTiene()
    {
        // A random id is unknown to the server, which answers NotFound as an RpcException.
        var error = await Assert.ThrowsAsync<RpcException>(() => _wrapper.ObtenerProspecto(Guid.NewGuid()));
        Assert.Equal(StatusCode.NotFound, error.StatusCode);
    }

    [Fact]
    public async Task Revision()
    {
        var id = await ProspectoEnRevision("rev@x.pa");
        // A page size of 1000 at offset 0 is meant to reach this prospect even though other tests
        // leave prospects behind.
        Assert.Contains((await _wrapper.ObtenerProspectosParaRevisar(0, 1000)).ProspectosARevisar, p => p.Id == id.ToString());

        var paraRevisar = await _wrapper.ObtenerProspectoParaRevisar(id, "revisor1");
        // Opening the prospect for review assigns it to revisor1; the two documents are Cedula and
        // PactoSocial, uploaded by ProspectoEnRevision.
        Assert.Equal(("EnRevisionValvidor", 2), (paraRevisar.Estado, paraRevisar.Documentos.Count));
        Assert.Contains((await _wrapper.ObtenerProspectosParaRevisar(0, 1000, "revisor1")).ProspectosARevisar, p => p.Id == id.ToString());

        await _wrapper.RevisarDocumentosProspecto(new RevisarDocumentosProspectoCommand { ProspectoComercioId = id, TipoDocumento = "Cedula", Decision = "Rechazado", ComentariosDecision = "Ilegible", UsuarioValvidor = "revisor1" });
        await _wrapper.RevisarInformacionProspecto(id, "InformacionComercio", "Aprobado", "", "RazonSocial", "revisor1");
        // One rejected document is enough to send the prospect back to DatosPorRevisar when review
        // finishes.
        var fin = await _wrapper.FinalizarRevisionProspecto(id, "revisor1", "Falta la cédula");

        Assert.Equal("DatosPorRevisar", fin.Estado);
        // The approved information item adds no error, so exactly one review error remains,
        // carrying the document type, the rejection comment and the reviewer.
        var error = Assert.Single((await _wrapper.ObtenerEstadoProspecto(id)).ErroresRevision);
        Assert.Equal(("Cedula", "Ilegible", "revisor1"), (error.Documento, error.Mensaje, error.UsuarioValvidor));
    }

    [Fact]
    public async Task Contrato()
    {
        var id = await ProspectoEnRevision("firma@x.pa");
        await _wrapper.ObtenerProspectoParaRevisar(id, "revisor1");
        // With nothing rejected, finishing the review sends the contract.
        Assert.Equal("ContratoEnviado", (await _wrapper.FinalizarRevisionProspecto(id, "revisor1", "Todo en orden")).Estado);
        Assert.True((await _wrapper.ReenviarContratoComercio(id)).Resultado);
        // Querying the signature status does not change the state while no signing result has
        // arrived.
        Assert.Equal("ContratoEnviado", (await _wrapper.ConsultarEstadoFirmaContrato(id, "8-9-10", "firma@x.pa", "revisor1")).Estado);

        // The command carries no prospect id, only values such as the representative email and
        // identification set in ProspectoEnRevision, yet the response must name this prospect.
        var firmado = await _wrapper.ActualizarResultadoFirmaContrato(new ActualizarResultadoFirmaContratoCommand("P-1", "M-1", "firma@x.pa", "Firmado", "8-9-10", "sistema"));
        Assert.Equal((id.ToString(), "ContratoFirmado"), (firmado.ProspectoId, firmado.EstadoProspecto));

        // A signed contract can still be rejected afterwards, and the response reports the
        // resulting prospect state.
        Assert.Equal("RechazadoValvidor", (await _wrapper.RechazarContratoProspecto(id, "Valvidor", "revisor1", "Datos falsos")).EstadoProspecto);
    }

    [Fact]
    public async Task ContratoFirmadoManualmente()
    {
        var id = await ProspectoEnRevision("manual@x.pa");
        await _wrapper.ObtenerProspectoParaRevisar(id, "revisor1");
        // The extra true argument selects manual signing, which yields ContratoManualEnviado
        // instead of ContratoEnviado.
        Assert.Equal("ContratoManualEnviado", (await _wrapper.FinalizarRevisionProspecto(id, "revisor1", "Firma en papel", true)).Estado);

        // ConsultarEstadoFirmaContrato envía el usuario, que queda como el último que tocó el prospecto.
        await _wrapper.ConsultarEstadoFirmaContrato(id, "8-9-10", "manual@x.pa", "revisor2");
        // The list is filtered by revisor2, not revisor1, so it finds the prospect only because of
        // the previous call.
        var delRevisor2 = await _wrapper.ObtenerProspectosParaRevisarContratoEnviadoManualmente(0, 1000, "revisor2");
        Assert.Contains(delRevisor2.ProspectosARevisar, p => p.Id == id.ToString());

        // Finishing a manually signed contract closes the prospect as Finalizado.
        var fin = await _wrapper.FinalizarProspectoConContratoManual(id, "revisor2");
        Assert.Equal((id.ToString(), "Finalizado"), (fin.Id, fin.Estado));
    }

    [Fact]
    public async Task ListasYArchivo()
    {
        var id = (await _wrapper.NuevoProspectoSinValidacionEmail(Persona(out _))).Id;
        // The id in the trade name makes the equality filter below match exactly one prospect.
        var nombre = $"Lista {id:N}";
        await _wrapper.ActualizarComercioPersonaNatural(id, nombre, "8-3-3", "Calle 6", PlanBasico);
        Assert.Contains((await _wrapper.ObtenerProspectosNoFinalizados(0, 1000)).ProspectosARevisar, p => p.Id == id.ToString());
        // Builds the same equality filter on nombre_comercial; the two uses differ only in whether
        // archived prospects are included.
        ObtenerProspectosFiltroCommand Filtro(bool incluirArchivados) => new()
        {
            Filtros = [new FiltroCommand { Campo = "nombre_comercial", Operador = "igual", OperadorLogico = "and", Valor = new Valor { Texto = nombre } }],
            IncluirArchivados = incluirArchivados
        };
        var filtrado = await _wrapper.ObtenerProspectosFiltrados(Filtro(false));
        Assert.Equal((1, nombre), (filtrado.TotalRegistros, filtrado.ProspectosARevisar[0].InformacionComercio.NombreComercial));

        Assert.True(await _wrapper.ArchivarProspecto(id, "Duplicado", "revisor1"));

        Assert.Equal("Archivado", (await _wrapper.ObtenerEstadoProspecto(id)).Estado);
        // An archived prospect still counts as not finalized, but the filtered search drops it
        // unless IncluirArchivados is set.
        Assert.Contains((await _wrapper.ObtenerProspectosNoFinalizados(0, 1000)).ProspectosARevisar, p => p.Id == id.ToString());
        Assert.Equal(0, (await _wrapper.ObtenerProspectosFiltrados(Filtro(false))).TotalRegistros);
        Assert.Equal("Archivado", Assert.Single((await _wrapper.ObtenerProspectosFiltrados(Filtro(true))).ProspectosARevisar).EstadoProspecto);
    }
}
