#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace Valvidor.Comercios {

  /// <summary>Holder for reflection information of the enrolamiento request messages</summary>
  public static partial class EnrolamientoRequestReflection {

    #region Descriptor
    /// <summary>File descriptor for the enrolamiento request messages</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field filled by the static constructor. C# runs that constructor before this
      // getter executes, so the first read triggers initialization and later reads return the same
      // instance. If the constructor throws, this access and every later access to the class fail
      // with a TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Written once, inside the static constructor below; nothing shown assigns it afterwards. That
    /// makes it effectively immutable after type initialization, so concurrent readers share one
    /// descriptor instance without locking.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per application domain and blocks other threads until it
    /// finishes. Reading ComunRequestReflection.Descriptor during construction forces that class to
    /// initialize first. Its descriptor therefore exists before this one is linked against it, and
    /// no caller has to order the two initializations.
    /// </summary>
    static EnrolamientoRequestReflection() {
      // Joins the string pieces and decodes them as Base64 into the bytes of a serialized file
      // descriptor. The split into pieces only keeps lines short, because Concat rejoins them
      // exactly. Any edit to the characters, however, changes the decoded bytes. Text that is not
      // valid Base64 makes FromBase64String throw a FormatException, which escapes the static
      // constructor and leaves the whole class unusable.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CidFbnJvbGFtaWVudG8vZW5yb2xhbWllbnRvLnJlcXVlc3QucHJvdG8SFFNl",
            "cnZpY2lvRW5yb2xhbWllbnRvGhlDb211bi9jb211bi5yZXF1ZXN0LnByb3Rv",
            "IjgKF09idGVuZXJQcm9zcGVjdG9SZXF1ZXN0Eh0KFXByb3NwZWN0b19jb21l",
            "cmNpb19pZBgBIAEoCSI+CiBPYnRlbmVyUHJvc3BlY3RvUG9yQ29ycmVvUmVx",
            "dWVzdBIaChJjb3JyZW9fZWxlY3Ryb25pY28YASABKAkibwoVTnVldm9Qcm9z",
            "cGVjdG9SZXF1ZXN0Eg8KB25vbWJyZXMYAyABKAkSEQoJYXBlbGxpZG9zGAQg",
            "ASgJEhoKEmNvcnJlb19lbGVjdHJvbmljbxgFIAEoCRIWCg5udW1lcm9fY2Vs",
            "dWxhchgGIAEoCSKkAQoaQWN0dWFsaXphckRvY3VtZW50b1JlcXVlc3QSHQoV",
            "cHJvc3BlY3RvX2NvbWVyY2lvX2lkGAEgASgJEh8KF3RpcG9fZG9jdW1lbnRv",
            "X2NvbWVyY2lvGAIgASgJEhEKCWRvY3VtZW50bxgDIAEoDBIWCg5ub21icmVf",
            "YXJjaGl2bxgEIAEoCRIbChNleHRlbnNpb25fZG9jdW1lbnRvGAUgASgJIrMB",
            "CihBY3R1YWxpemFyQ29tZXJjaW9QZXJzb25hSnVyaWRpY2FSZXF1ZXN0Eh0K",
            "FXByb3NwZWN0b19jb21lcmNpb19pZBgBIAEoCRIUCgxyYXpvbl9zb2NpYWwY",
            "AiABKAkSCwoDcnVjGAMgASgJEhEKCWRpcmVjY2lvbhgEIAEoCRIYChBub21i",
            "cmVfY29tZXJjaWFsGAUgASgJEhgKEHBsYW5fZGVfcGFnb3NfaWQYBiABKAki",
            "nAEKJ0FjdHVhbGl6YXJDb21lcmNpb1BlcnNvbmFOYXR1cmFsUmVxdWVzdBId",
            "ChVwcm9zcGVjdG9fY29tZXJjaW9faWQYASABKAkSEQoJZGlyZWNjaW9uGAIg",
            "ASgJEgsKA3J1YxgDIAEoCRIYChBub21icmVfY29tZXJjaWFsGAQgASgJEhgK",
            "EHBsYW5fZGVfcGFnb3NfaWQYBSABKAki7wEKIEFncmVnYXJSZXByZXNlbnRh",
            "bnRlTGVnYWxSZXF1ZXN0Eh0KFXByb3NwZWN0b19jb21lcmNpb19pZBgBIAEo",
            "CRIbChN0aXBvX2lkZW50aWZpY2FjaW9uGAIgASgJEhYKDmlkZW50aWZpY2Fj",
            "aW9uGAMgASgJEg8KB25vbWJyZXMYBCABKAkSEQoJYXBlbGxpZG9zGAUgASgJ",
            "EhoKEmNvcnJlb19lbGVjdHJvbmljbxgGIAEoCRIWCg5udW1lcm9fY2VsdWxh",
            "chgHIAEoCRIfChdzb3lfcmVwcmVzZW50YW50ZV9sZWdhbBgIIAEoCCKOAQoj",
            "Q29uc3VsdGFyRXN0YWRvRmlybWFDb250cmF0b1JlcXVlc3QSHQoVcHJvc3Bl",
            "Y3RvX2NvbWVyY2lvX2lkGAEgASgJEhYKDmlkZW50aWZpY2FjaW9uGAIgASgJ",
            "EhoKEkNvcnJlb19lbGVjdHJvbmljbxgDIAEoCRIUCgx1c3VhcmlvX3RhZmkY",
            "BCABKAkiQwoiVmFsaWRhckluZm9ybWFjaW9uUHJvc3BlY3RvUmVxdWVzdBId",
            "ChVwcm9zcGVjdG9fY29tZXJjaW9faWQYASABKAkiPgodT2J0ZW5lckVzdGFk",
            "b1Byb3NwZWN0b1JlcXVlc3QSHQoVcHJvc3BlY3RvX2NvbWVyY2lvX2lkGAEg",
            "ASgJIkIKIVJlZW52aWFyQ29kaWdvVmVyaWZpY2FjaW9uUmVxdWVzdBIdChVw",
            "cm9zcGVjdG9fY29tZXJjaW9faWQYASABKAkiQAofUmVlbnZpYXJDb250cmF0",
            "b0NvbWVyY2lvUmVxdWVzdBIdChVwcm9zcGVjdG9fY29tZXJjaW9faWQYASAB",
            "KAkiQgohUmVlbnZpYXJDb3JyZW9Db25maXJtYWNpb25SZXF1ZXN0Eh0KFXBy",
            "b3NwZWN0b19jb21lcmNpb19pZBgBIAEoCSJNCixWYWxpZGFyRG9jdW1lbnRv",
            "c09ibGlnYXRvcmlvc0VudmlhZG9zUmVxdWVzdBIdChVwcm9zcGVjdG9fY29t",
            "ZXJjaW9faWQYASABKAkiQAohVmVyaWZpY2FyQ29ycmVvRWxlY3Ryb25pY29S",
            "ZXF1ZXN0EhsKE2NvZGlnb192ZXJpZmljYWNpb24YASABKAkiiQEKIUZpbmFs",
            "aXphclJldmlzaW9uUHJvc3BlY3RvUmVxdWVzdBIUCgxwcm9zcGVjdG9faWQY",
            "ASABKAkSFQoNb2JzZXJ2YWNpb25lcxgCIAEoCRIUCgx1c3VhcmlvX3RhZmkY",
            "AyABKAkSIQoZY29udHJhdG9fY29uX2Zpcm1hX21hbnVhbBgEIAEoCCJQCiJP",
            "YnRlbmVyUHJvc3BlY3RvUGFyYVJldmlzYXJSZXF1ZXN0EhQKDHByb3NwZWN0",
            "b19pZBgBIAEoCRIUCgx1c3VhcmlvX3RhZmkYAiABKAkiWgojT2J0ZW5lclBy",
            "b3NwZWN0b3NQYXJhUmV2aXNhclJlcXVlc3QSDgoGb2Zmc2V0GAEgASgFEg0K",
            "BWxpbWl0GAIgASgFEhQKDHVzdWFyaW9fdGFmaRgDIAEoCSJ0Cj1PYnRlbmVy",
            "UHJvc3BlY3Rvc1BhcmFSZXZpc2FyQ29udHJhdG9FbnZpYWRvTWFudWFsbWVu",
            "dGVSZXF1ZXN0Eg4KBm9mZnNldBgBIAEoBRINCgVsaW1pdBgCIAEoBRIUCgx1",
            "c3VhcmlvX3RhZmkYAyABKAkioAEKIVJldmlzYXJEb2N1bWVudG9zUHJvc3Bl",
            "Y3RvUmVxdWVzdBIdChVwcm9zcGVjdG9fY29tZXJjaW9faWQYASABKAkSFgoO",
            "dGlwb19kb2N1bWVudG8YAiABKAkSEAoIZGVjaXNpb24YAyABKAkSHAoUY29t",
            "ZW50YXJpb3NfZGVjaXNpb24YBCABKAkSFAoMdXN1YXJpb190YWZpGAUgASgJ",
            "IqsBCidBY3R1YWxpemFyUmVzdWx0YWRvRmlybWFDb250cmF0b1JlcXVlc3QS",
            "GQoRcHJvY2Vzb19tYXNpdm9faWQYASABKAkSEgoKcHJvY2Vzb19pZBgCIAEo",
            "CRIUCgxlc3RhZG9fZmlybWEYAyABKAkSFgoOaWRlbnRpZmljYWNpb24YBCAB",
            "KAkSDQoFZW1haWwYBSABKAkSFAoMdXN1YXJpb190YWZpGAYgASgJInQKIFJl",
            "Y2hhemFyQ29udHJhdG9Qcm9zcGVjdG9SZXF1ZXN0EhQKDHByb3NwZWN0b19p",
            "ZBgBIAEoCRIUCgx0aXBvX3JlY2hhem8YAiABKAkSDgoGbW90aXZvGAMgASgJ",
            "EhQKDHVzdWFyaW9fdGFmaRgEIAEoCSJGCiVPYnRlbmVyUHJvc3BlY3Rvc05v",
            "RmluYWxpemFkb3NSZXF1ZXN0Eg4KBm9mZnNldBgEIAEoBRINCgVsaW1pdBgF",
            "IAEoBSKpAQofT2J0ZW5lclByb3NwZWN0b3NGaWx0cm9zUmVxdWVzdBImCgdm",
            "aWx0cm9zGAEgAygLMhUuU2VydmljaW9Db211bi5GaWx0cm8SDwoHc29ydF9i",
            "eRgCIAEoCRISCgpzb3J0X29yZGVyGAMgASgJEg4KBm9mZnNldBgEIAEoBRIN",
            "CgVsaW1pdBgFIAEoBRIaChJpbmNsdWlyX2FyY2hpdmFkb3MYBiABKAgitgEK",
            "IlJldmlzYXJJbmZvcm1hY2lvblByb3NwZWN0b1JlcXVlc3QSHQoVcHJvc3Bl",
            "Y3RvX2NvbWVyY2lvX2lkGAEgASgJEhgKEHNlY2Npb25fcmV2aXNpb24YAiAB",
            "KAkSEAoIZGVjaXNpb24YAyABKAkSHAoUY29tZW50YXJpb3NfZGVjaXNpb24Y",
            "BCABKAkSEQoJcHJvcGllZGFkGAUgASgJEhQKDHVzdWFyaW9fdGFmaRgGIAEo",
            "CSJYCipGaW5hbGl6YXJQcm9zcGVjdG9Db25Db250cmF0b01hbnVhbFJlcXVl",
            "c3QSFAoMcHJvc3BlY3RvX2lkGAEgASgJEhQKDHVzdWFyaW9fdGFmaRgCIAEo",
            "CSJWChhBcmNoaXZhclByb3NwZWN0b1JlcXVlc3QSFAoMcHJvc3BlY3RvX2lk",
            "GAEgASgJEg4KBm1vdGl2bxgCIAEoCRIUCgx1c3VhcmlvX3RhZmkYAyABKAlC",
            "EaoCDlRhZmkuQ29tZXJjaW9zYgZwcm90bzM="));
      // FromGeneratedCode parses the bytes and resolves the descriptor's imports against the
      // dependency array. That array must supply the imported files the bytes declare, in the same
      // order. The outer GeneratedClrTypeInfo passes null for file-level enums and extensions, and
      // its array gives one entry per top-level message. Entries are matched to messages by
      // position, so their order must follow the message order in the bytes. Within an entry,
      // property names bind to the message's fields by position too. For example,
      // NuevoProspectoRequest lists four names, so its first field maps to Nombres and its fourth
      // to NumeroCelular. The four trailing nulls in each entry mean no oneofs, nested enums,
      // extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { ComunRequestReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerProspectoRequest), ObtenerProspectoRequest.Parser, new[]{ "ProspectoComercioId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerProspectoPorCorreoRequest), ObtenerProspectoPorCorreoRequest.Parser, new[]{ "CorreoElectronico" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(NuevoProspectoRequest), NuevoProspectoRequest.Parser, new[]{ "Nombres", "Apellidos", "CorreoElectronico", "NumeroCelular" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ActualizarDocumentoRequest), ActualizarDocumentoRequest.Parser, new[]{ "ProspectoComercioId", "TipoDocumentoComercio", "Documento", "NombreArchivo", "ExtensionDocumento" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ActualizarComercioPersonaJuridicaRequest), ActualizarComercioPersonaJuridicaRequest.Parser, new[]{ "ProspectoComercioId", "RazonSocial", "Ruc", "Direccion", "NombreComercial", "PlanDePagosId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ActualizarComercioPersonaNaturalRequest), ActualizarComercioPersonaNaturalRequest.Parser, new[]{ "ProspectoComercioId", "Direccion", "Ruc", "NombreComercial", "PlanDePagosId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(AgregarRepresentanteLegalRequest), AgregarRepresentanteLegalRequest.Parser, new[]{ "ProspectoComercioId", "TipoIdentificacion", "Identificacion", "Nombres", "Apellidos", "CorreoElectronico", "NumeroCelular", "SoyRepresentanteLegal" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ConsultarEstadoFirmaContratoRequest), ConsultarEstadoFirmaContratoRequest.Parser, new[]{ "ProspectoComercioId", "Identificacion", "CorreoElectronico", "UsuarioValvidor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ValidarInformacionProspectoRequest), ValidarInformacionProspectoRequest.Parser, new[]{ "ProspectoComercioId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerEstadoProspectoRequest), ObtenerEstadoProspectoRequest.Parser, new[]{ "ProspectoComercioId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ReenviarCodigoVerificacionRequest), ReenviarCodigoVerificacionRequest.Parser, new[]{ "ProspectoComercioId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ReenviarContratoComercioRequest), ReenviarContratoComercioRequest.Parser, new[]{ "ProspectoComercioId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ReenviarCorreoConfirmacionRequest), ReenviarCorreoConfirmacionRequest.Parser, new[]{ "ProspectoComercioId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ValidarDocumentosObligatoriosEnviadosRequest), ValidarDocumentosObligatoriosEnviadosRequest.Parser, new[]{ "ProspectoComercioId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(VerificarCorreoElectronicoRequest), VerificarCorreoElectronicoRequest.Parser, new[]{ "CodigoVerificacion" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(FinalizarRevisionProspectoRequest), FinalizarRevisionProspectoRequest.Parser, new[]{ "ProspectoId", "Observaciones", "UsuarioValvidor", "ContratoConFirmaManual" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerProspectoParaRevisarRequest), ObtenerProspectoParaRevisarRequest.Parser, new[]{ "ProspectoId", "UsuarioValvidor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerProspectosParaRevisarRequest), ObtenerProspectosParaRevisarRequest.Parser, new[]{ "Offset", "Limit", "UsuarioValvidor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerProspectosParaRevisarContratoEnviadoManualmenteRequest), ObtenerProspectosParaRevisarContratoEnviadoManualmenteRequest.Parser, new[]{ "Offset", "Limit", "UsuarioValvidor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(RevisarDocumentosProspectoRequest), RevisarDocumentosProspectoRequest.Parser, new[]{ "ProspectoComercioId", "TipoDocumento", "Decision", "ComentariosDecision", "UsuarioValvidor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ActualizarResultadoFirmaContratoRequest), ActualizarResultadoFirmaContratoRequest.Parser, new[]{ "ProcesoMasivoId", "ProcesoId", "EstadoFirma", "Identificacion", "Email", "UsuarioValvidor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(RechazarContratoProspectoRequest), RechazarContratoProspectoRequest.Parser, new[]{ "ProspectoId", "TipoRechazo", "Motivo", "UsuarioValvidor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerProspectosNoFinalizadosRequest), ObtenerProspectosNoFinalizadosRequest.Parser, new[]{ "Offset", "Limit" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ObtenerProspectosFiltrosRequest), ObtenerProspectosFiltrosRequest.Parser, new[]{ "Filtros", "SortBy", "SortOrder", "Offset", "Limit", "IncluirArchivados" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(RevisarInformacionProspectoRequest), RevisarInformacionProspectoRequest.Parser, new[]{ "ProspectoComercioId", "SeccionRevision", "Decision", "ComentariosDecision", "Propiedad", "UsuarioValvidor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(FinalizarProspectoConContratoManualRequest), FinalizarProspectoConContratoManualRequest.Parser, new[]{ "ProspectoId", "UsuarioValvidor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(ArchivarProspectoRequest), ArchivarProspectoRequest.Parser, new[]{ "ProspectoId", "Motivo", "UsuarioValvidor" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
