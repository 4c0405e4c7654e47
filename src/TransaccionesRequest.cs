/*
 * Builds a protobuf file descriptor for a set of request messages and implements one of them,
 * GenerarQrConValorRequest, which holds a commerce id, external branch and seller ids, a double
 * amount and a description. The static reflection class decodes an embedded serialized descriptor
 * once and binds each listed CLR type, its parser and its property names to the message types in
 * that descriptor. The message class reads its own descriptor from that shared static, at index 0.
 * Serialization, size calculation, merging and parsing all follow the same rule: a field still at
 * its default (empty string or zero) is skipped, and unrecognized wire data is kept in an
 * unknown-field set.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Valvidor.Comercios {

  /// <summary>Holder for reflection information generated from transacciones/transacciones.request.proto</summary>
  public static class TransaccionesRequestReflection {

    #region Descriptor
    /// <summary>File descriptor for transacciones/transacciones.request.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set only by the static constructor below, so reading Descriptor always runs that constructor
    /// first and never sees null.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of this class, including indirectly through each message's static
    /// Descriptor property, so every message type shares one descriptor instance.
    /// </summary>
    static TransaccionesRequestReflection() {
      // The base64 text is the serialized descriptor; the Protobuf runtime parses it back into
      // message and field definitions.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CilUcmFuc2FjY2lvbmVzL3RyYW5zYWNjaW9uZXMucmVxdWVzdC5wcm90bxIV",
            "U2VydmljaW9UcmFuc2FjY2lvbmVzIo0BChhHZW5lcmFyUXJDb25WYWxvclJl",
            "cXVlc3QSEwoLY29tZXJjaW9faWQYASABKAkSGwoTc3VjdXJzYWxfaWRfZXh0",
            "ZXJubxgCIAEoCRIbChN2ZW5kZWRvcl9pZF9leHRlcm5vGAMgASgJEg0KBXZh",
            "bG9yGAQgASgBEhMKC2Rlc2NyaXBjaW9uGAUgASgJIkQKGEdlbmVyYXJRclNp",
            "blZhbG9yUmVxdWVzdBITCgtjb21lcmNpb19pZBgBIAEoCRITCgtzdWN1cnNh",
            "bF9pZBgCIAEoCSKbAwoaTnVldmFTb2xpY2l0dWRWZW50YVJlcXVlc3QSFQoN",
            "ZGlzcG9zaXRpdm9JZBgBIAEoCRISCgp2ZW5kZWRvcklkGAIgASgJEh4KFm51",
            "bWVyb0NlbHVsYXJDb21wcmFkb3IYAyABKAkSDQoFdmFsb3IYBCABKAESEwoL",
            "ZGVzY3JpcGNpb24YBSABKAkSGQoRbm9tYnJlVGlwb0NyZWRpdG8YBiABKAkS",
            "IQoZcmVzdWx0YWRvQ29uc3VsdGFSaWVzZ29JZBgHIAEoCRIlCh1yZXN1bHRh",
            "ZG9Db25zdWx0YVJpZXNnb01vdGl2bxgIIAEoCRIqCiJyZXN1bHRhZG9Db25z",
            "dWx0YVJpZXNnb05pdmVsUmllc2dvGAkgASgJEhcKD2NvbXByYWRvck5vbWJy",
            "ZRgKIAEoCRITCgtjb21wcmFkb3JJZBgLIAEoCRINCgVwbGF6bxgMIAEoBRIT",
            "Cgt0YXNhSW50ZXJlcxgNIAEoARIQCgh0YXNhTW9yYRgOIAEoARIZChF2ZW5k",
            "ZWRvcklkRXh0ZXJubxgPIAEoCSLDAwogTnVldmFTb2xpY2l0dWRWZW50YVBv",
            "ckFwaVJlcXVlc3QSEgoKY29tZXJjaW9JZBgBIAEoCRIeChZudW1lcm9DZWx1",
            "bGFyQ29tcHJhZG9yGAIgASgJEg0KBXZhbG9yGAMgASgBEhMKC2Rlc2NyaXBj",
            "aW9uGAQgASgJEhkKEW5vbWJyZVRpcG9DcmVkaXRvGAUgASgJEiEKGXJlc3Vs",
            "dGFkb0NvbnN1bHRhUmllc2dvSWQYBiABKAkSJQodcmVzdWx0YWRvQ29uc3Vs",
            "dGFSaWVzZ29Nb3Rpdm8YByABKAkSKgoicmVzdWx0YWRvQ29uc3VsdGFSaWVz",
            "Z29OaXZlbFJpZXNnbxgIIAEoCRIXCg9jb21wcmFkb3JOb21icmUYCSABKAkS",
            "EwoLY29tcHJhZG9ySWQYCiABKAkSDQoFcGxhem8YCyABKAUSEwoLdGFzYUlu",
            "dGVyZXMYDCABKAESEAoIdGFzYU1vcmEYDSABKAESGQoRdmVuZGVkb3JJZEV4",
            "dGVybm8YDiABKAkSGQoRc3VjdXJzYWxJZEV4dGVybm8YDyABKAkSHAoUdHJh",
            "bnNhY2Npb25JZEV4dGVybm8YECABKAki0QIKH051ZXZhU29saWNpdHVkVmVu",
            "dGFQb3JRclJlcXVlc3QSEAoIY29kaWdvUXIYASABKAkSHgoWbnVtZXJvQ2Vs",
            "dWxhckNvbXByYWRvchgCIAEoCRINCgV2YWxvchgDIAEoARITCgtkZXNjcmlw",
            "Y2lvbhgEIAEoCRIhChlyZXN1bHRhZG9Db25zdWx0YVJpZXNnb0lkGAUgASgJ",
            "EiUKHXJlc3VsdGFkb0NvbnN1bHRhUmllc2dvTW90aXZvGAYgASgJEioKInJl",
            "c3VsdGFkb0NvbnN1bHRhUmllc2dvTml2ZWxSaWVzZ28YByABKAkSFwoPY29t",
            "cHJhZG9yTm9tYnJlGAggASgJEhMKC2NvbXByYWRvcklkGAkgASgJEg0KBXBs",
            "YXpvGAogASgFEhMKC3Rhc2FJbnRlcmVzGAsgASgBEhAKCHRhc2FNb3JhGAwg",
            "ASgBIjIKIE9idGVuZXJJbmZvcm1hY2lvblZlbnRhUXJSZXF1ZXN0Eg4KBmNv",
            "ZGlnbxgBIAEoCSJUCh5PYnRlbmVyQ3JlZGl0b3NDb21lcmNpb1JlcXVlc3QS",
            "EwoLY29tZXJjaW9faWQYAiABKAkSDgoGb2Zmc2V0GAMgASgFEg0KBWxpbWl0",
            "GAQgASgFIm4KHk9idGVuZXJSZWNhdWRvc0NvbWVyY2lvUmVxdWVzdBIYChBh",
            "ZG1pbmlzdHJhZG9yX2lkGAEgASgJEhMKC2NvbWVyY2lvX2lkGAIgASgJEg4K",
            "Bm9mZnNldBgDIAEoBRINCgVsaW1pdBgEIAEoBSJTCiJPYnRlbmVyUmVzdW1l",
            "blRyYW5zYWNjaW9uZXNSZXF1ZXN0EhgKEGFkbWluaXN0cmFkb3JfaWQYASAB",
            "KAkSEwoLY29tZXJjaW9faWQYAiABKAkiQQoqT2J0ZW5lclJlc3VtZW5UcmFu",
            "c2FjY2lvbmVzQ29tZXJjaW9SZXF1ZXN0EhMKC2NvbWVyY2lvX2lkGAEgASgJ",
            "InkKIU9idGVuZXJUaXBvQ3JlZGl0b0NvbWVyY2lvUmVxdWVzdBITCgtjb21l",
            "cmNpb19pZBgBIAEoCRIbChNub21icmVfdGlwb19jcmVkaXRvGAIgASgJEg0K",
            "BXZhbG9yGAMgASgBEhMKC3ZlbmRlZG9yX2lkGAQgASgJIjwKJ09idGVuZXJU",
            "aXBvQ3JlZGl0b0NvbWVyY2lvUGFyYVFyUmVxdWVzdBIRCgljb2RpZ29fcXIY",
            "ASABKAkicworT2J0ZW5lclRvdGFsVHJhbnNhY2Npb25lc1JlZ2lzdHJhZGFz",
            "UmVxdWVzdBIbChN0aXBvc190cmFuc2FjY2lvbmVzGAEgAygJEhQKDGZlY2hh",
            "X2luaWNpbxgCIAEoCRIRCglmZWNoYV9maW4YAyABKAkifgoUT2J0ZW5lclZl",
            "bnRhc1JlcXVlc3QSGwoTdGlwb3NfdHJhbnNhY2Npb25lcxgBIAMoCRIVCg1m",
            "ZWNoYV9pbmljaWFsGAIgASgJEhMKC2ZlY2hhX2ZpbmFsGAMgASgJEg4KBm9m",
            "ZnNldBgEIAEoBRINCgVsaW1pdBgFIAEoBSJzCiZPYnRlbmVyVHJhbnNhY2Np",
            "b25SZWNhdWRvUGFnYWRvUmVxdWVzdBIVCg1mZWNoYV9pbmljaWFsGAEgASgJ",
            "EhMKC2ZlY2hhX2ZpbmFsGAIgASgJEg4KBm9mZnNldBgDIAEoBRINCgVsaW1p",
            "dBgEIAEoBUIRqgIOVGFmaS5Db21lcmNpb3NiBnByb3RvMw=="));
      // The empty array means this descriptor declares no dependencies on other descriptors. The
      // outer info passes null for enums and extensions. Each inner entry pairs a CLR type and
      // parser with property names listed in field order, and its trailing nulls mean no oneofs,
      // nested enums, extensions or nested messages. The list order must match the order of
      // message types inside the descriptor, because each message class finds its descriptor by
      // position.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.GenerarQrConValorRequest), global::Valvidor.Comercios.GenerarQrConValorRequest.Parser, new[]{ "ComercioId", "SucursalIdExterno", "VendedorIdExterno", "Valor", "Descripcion" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.GenerarQrSinValorRequest), global::Valvidor.Comercios.GenerarQrSinValorRequest.Parser, new[]{ "ComercioId", "SucursalId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.NuevaSolicitudVentaRequest), global::Valvidor.Comercios.NuevaSolicitudVentaRequest.Parser, new[]{ "DispositivoId", "VendedorId", "NumeroCelularComprador", "Valor", "Descripcion", "NombreTipoCredito", "ResultadoConsultaRiesgoId", "ResultadoConsultaRiesgoMotivo", "ResultadoConsultaRiesgoNivelRiesgo", "CompradorNombre", "CompradorId", "Plazo", "TasaInteres", "TasaMora", "VendedorIdExterno" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.NuevaSolicitudVentaPorApiRequest), global::Valvidor.Comercios.NuevaSolicitudVentaPorApiRequest.Parser, new[]{ "ComercioId", "NumeroCelularComprador", "Valor", "Descripcion", "NombreTipoCredito", "ResultadoConsultaRiesgoId", "ResultadoConsultaRiesgoMotivo", "ResultadoConsultaRiesgoNivelRiesgo", "CompradorNombre", "CompradorId", "Plazo", "TasaInteres", "TasaMora", "VendedorIdExterno", "SucursalIdExterno", "TransaccionIdExterno" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.NuevaSolicitudVentaPorQrRequest), global::Valvidor.Comercios.NuevaSolicitudVentaPorQrRequest.Parser, new[]{ "CodigoQr", "NumeroCelularComprador", "Valor", "Descripcion", "ResultadoConsultaRiesgoId", "ResultadoConsultaRiesgoMotivo", "ResultadoConsultaRiesgoNivelRiesgo", "CompradorNombre", "CompradorId", "Plazo", "TasaInteres", "TasaMora" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerInformacionVentaQrRequest), global::Valvidor.Comercios.ObtenerInformacionVentaQrRequest.Parser, new[]{ "Codigo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerCreditosComercioRequest), global::Valvidor.Comercios.ObtenerCreditosComercioRequest.Parser, new[]{ "ComercioId", "Offset", "Limit" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerRecaudosComercioRequest), global::Valvidor.Comercios.ObtenerRecaudosComercioRequest.Parser, new[]{ "AdministradorId", "ComercioId", "Offset", "Limit" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerResumenTransaccionesRequest), global::Valvidor.Comercios.ObtenerResumenTransaccionesRequest.Parser, new[]{ "AdministradorId", "ComercioId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerResumenTransaccionesComercioRequest), global::Valvidor.Comercios.ObtenerResumenTransaccionesComercioRequest.Parser, new[]{ "ComercioId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerTipoCreditoComercioRequest), global::Valvidor.Comercios.ObtenerTipoCreditoComercioRequest.Parser, new[]{ "ComercioId", "NombreTipoCredito", "Valor", "VendedorId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerTipoCreditoComercioParaQrRequest), global::Valvidor.Comercios.ObtenerTipoCreditoComercioParaQrRequest.Parser, new[]{ "CodigoQr" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerTotalTransaccionesRegistradasRequest), global::Valvidor.Comercios.ObtenerTotalTransaccionesRegistradasRequest.Parser, new[]{ "TiposTransacciones", "FechaInicio", "FechaFin" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerVentasRequest), global::Valvidor.Comercios.ObtenerVentasRequest.Parser, new[]{ "TiposTransacciones", "FechaInicial", "FechaFinal", "Offset", "Limit" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerTransaccionRecaudoPagadoRequest), global::Valvidor.Comercios.ObtenerTransaccionRecaudoPagadoRequest.Parser, new[]{ "FechaInicial", "FechaFinal", "Offset", "Limit" }, null, null, null, null)
          }));
    }
    #endregion

  }

  #region Messages
  /// <summary>
  ///  Generar qr con valor
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class GenerarQrConValorRequest : pb::IMessage<GenerarQrConValorRequest>
      , pb::IBufferMessage
      , pb::IMessage
  {
    /// <summary>
    /// Shared parser whose factory returns a fresh empty instance for every parse, so parsed
    /// messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<GenerarQrConValorRequest> _parser = new pb::MessageParser<GenerarQrConValorRequest>(() => new GenerarQrConValorRequest());
    /// <summary>
    /// Collects fields read from the wire that this class has no case for; it stays null until such
    /// a field arrives, and later serialization writes it back.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GenerarQrConValorRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the first message type in the descriptor, which matches the first entry
      // registered in the reflection class; reordering either side would bind this class to the
      // wrong definition.
      get { return global::Valvidor.Comercios.TransaccionesRequestReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GenerarQrConValorRequest() {
    }

    /// <summary>
    /// Copies every field. Strings are immutable, so sharing them is harmless, while the
    /// unknown-field set is cloned so that changes to the copy do not affect the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GenerarQrConValorRequest(GenerarQrConValorRequest other) : this() {
      comercioId_ = other.comercioId_;
      sucursalIdExterno_ = other.sucursalIdExterno_;
      vendedorIdExterno_ = other.vendedorIdExterno_;
      valor_ = other.valor_;
      descripcion_ = other.descripcion_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GenerarQrConValorRequest Clone() {
      // Returns an independent copy through the copy constructor, which lets callers change the
      // clone without touching this instance.
      return new GenerarQrConValorRequest(this);
    }

    /// <summary>Field number for the "comercio_id" field.</summary>
    public const int ComercioIdFieldNumber = 1;
    /// <summary>
    /// Proto3 strings default to empty rather than null, and every check below relies on Length, so
    /// this field must never hold null.
    /// </summary>
    private string comercioId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ComercioId {
      get { return comercioId_; }
      set {
        // The null check makes assigning null throw ArgumentNullException, which keeps the
        // never-null rule that Length checks elsewhere depend on.
        comercioId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "sucursal_id_externo" field.</summary>
    public const int SucursalIdExternoFieldNumber = 2;
    private string sucursalIdExterno_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string SucursalIdExterno {
      get { return sucursalIdExterno_; }
      set {
        sucursalIdExterno_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "vendedor_id_externo" field.</summary>
    public const int VendedorIdExternoFieldNumber = 3;
    private string vendedorIdExterno_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string VendedorIdExterno {
      get { return vendedorIdExterno_; }
      set {
        vendedorIdExterno_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "valor" field.</summary>
    public const int ValorFieldNumber = 4;
    /// <summary>
    /// Plain double with a default of 0; a value of 0 is treated as unset for serialization,
    /// hashing and merging.
    /// </summary>
    private double valor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Valor {
      get { return valor_; }
      set {
        valor_ = value;
      }
    }

    /// <summary>Field number for the "descripcion" field.</summary>
    public const int DescripcionFieldNumber = 5;
    private string descripcion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Descripcion {
      get { return descripcion_; }
      set {
        descripcion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // A null argument, or an object of another type, turns into null through the cast, and the
      // typed overload then returns false.
      return Equals(other as GenerarQrConValorRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GenerarQrConValorRequest other) {
      // Ends early on null or on the same instance, before any comparison of fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ComercioId != other.ComercioId) return false;
      if (SucursalIdExterno != other.SucursalIdExterno) return false;
      if (VendedorIdExterno != other.VendedorIdExterno) return false;
      // Compares the amounts by their bit pattern instead of with ==, so NaN equals NaN, but 0.0
      // and -0.0 count as different.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Valor, other.Valor)) return false;
      if (Descripcion != other.Descripcion) return false;
      // Unknown fields also take part, so two messages whose known fields match but which carried
      // different extra wire data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Mixes in only fields that differ from their defaults, using XOR, so a message with every
      // field at its default keeps hash 1.
      int hash = 1;
      if (ComercioId.Length != 0) hash ^= ComercioId.GetHashCode();
      if (SucursalIdExterno.Length != 0) hash ^= SucursalIdExterno.GetHashCode();
      if (VendedorIdExterno.Length != 0) hash ^= VendedorIdExterno.GetHashCode();
      // Hashes through the same bitwise comparer that Equals uses, so messages that compare equal
      // also hash the same.
      if (Valor != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Valor);
      if (Descripcion.Length != 0) hash ^= Descripcion.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON for diagnostics; the class's DebuggerDisplay attribute shows
      // this text in the debugger.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the work to the buffer-based InternalWriteTo below through the output stream.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag is the field number shifted left by 3, combined with the wire type: for example,
      // 10 = (1 << 3) | 2, meaning field 1 is length-delimited. A field left empty writes nothing
      // at all.
      if (ComercioId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ComercioId);
      }
      if (SucursalIdExterno.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(SucursalIdExterno);
      }
      if (VendedorIdExterno.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(VendedorIdExterno);
      }
      // Tag 33 = (4 << 3) | 1 marks a fixed 64-bit value. The check uses ==, so a Valor of -0.0
      // compares equal to 0 and is not written either.
      if (Valor != 0D) {
        output.WriteRawTag(33);
        output.WriteDouble(Valor);
      }
      if (Descripcion.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Descripcion);
      }
      // Unknown fields go after the known ones, so data received from a newer sender is passed
      // along unchanged when this message is written again.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must skip exactly the fields that InternalWriteTo skips, or the size computed here will
      // not match the bytes written.
      int size = 0;
      if (ComercioId.Length != 0) {
        // One byte for the tag, since every field number here is below 16, plus the length prefix
        // and UTF-8 bytes counted by ComputeStringSize. For example, "abc" gives 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ComercioId);
      }
      if (SucursalIdExterno.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SucursalIdExterno);
      }
      if (VendedorIdExterno.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(VendedorIdExterno);
      }
      if (Valor != 0D) {
        // One tag byte plus a fixed 8 bytes for the double, whatever its value.
        size += 1 + 8;
      }
      if (Descripcion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Descripcion);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GenerarQrConValorRequest other) {
      // A null source leaves this message unchanged, with no exception.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite. If this message has ComercioId "a" and the other
      // message has "", the result keeps "a", so a merge can never reset a field to empty or zero.
      if (other.ComercioId.Length != 0) {
        ComercioId = other.ComercioId;
      }
      if (other.SucursalIdExterno.Length != 0) {
        SucursalIdExterno = other.SucursalIdExterno;
      }
      if (other.VendedorIdExterno.Length != 0) {
        VendedorIdExterno = other.VendedorIdExterno;
      }
      if (other.Valor != 0D) {
        Valor = other.Valor;
      }
      if (other.Descripcion.Length != 0) {
        Descripcion = other.Descripcion;
      }
      // Combines the unknown fields of both messages instead of replacing this message's set with
      // the other one's.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Sends parsing to InternalMergeFrom through the input stream, merging into the current
      // values instead of clearing them first.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If a field appears more
      // than once, the last value read wins, because each case simply assigns.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 closes a group, so reaching it means this message, parsed as a group, is
      // complete.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag without a case, including a known field number sent with an unexpected wire
            // type, is stored rather than dropped, so a later write can emit it again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Goes through the property setter; ReadString returns a string, so the null check in
            // the setter does not throw here.
            ComercioId = input.ReadString();
            break;
          }
          case 18: {
            SucursalIdExterno = input.ReadString();
            break;
          }
          case 26: {
            VendedorIdExterno = input.ReadString();
            break;
          }
          case 33: {
            // Tag 33 is field 4 as a fixed 64-bit value, matching the tag that InternalWriteTo
            // writes for Valor.
            Valor = input.ReadDouble();
            break;
          }
          case 42: {
            Descripcion = input.ReadString();
            break;
          }
        }
      }
    }
  }
  #endregion
}

#endregion
