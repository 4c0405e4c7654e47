#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Valvidor.Comercios {

/// <summary>
/// Declared static, so it cannot be instantiated or inherited and carries only type-level state.
/// Its single piece of state is the descriptor field, which every caller shares. Several message
/// classes are wired together here, so any change to the message set in the descriptor bytes must
/// be matched by a change to the table in the static constructor, or building the descriptor fails
/// when this type is first touched.
/// </summary>
public static class EstadoDeCuentaResponseReflection {

  #region Descriptor
  /// <summary>
  /// Reading this property is what forces the type initializer to run. On success it returns the
  /// same FileDescriptor instance on every call, because nothing here writes the field after the
  /// static constructor. If decoding or descriptor building throws during initialization, the
  /// runtime wraps that in a TypeInitializationException. Every later read in the same application
  /// domain then throws that same exception instead of returning a value, so a malformed descriptor
  /// string makes every type that depends on this descriptor unusable rather than returning null.
  /// </summary>
  public static pbr::FileDescriptor Descriptor {
    // No null check or lazy construction is needed here. The language guarantees that the static
    // constructor has finished before any static member of the class is accessed, and that
    // constructor's last step assigns the field. A caller on another thread that reads the
    // property at the same moment waits for initialization to finish instead of seeing a
    // half-built value.
    get { return descriptor; }
  }
  /// <summary>
  /// Backing store for Descriptor, shared by all callers for the life of the process. It is not
  /// marked readonly, but the only assignment in the shown code is in the static constructor, so in
  /// practice it is written exactly once. Anything added later that writes to it would change the
  /// descriptor seen by every message type that reads it through the property.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// The runtime calls this at most once, in a thread-safe way, before the first access to any
  /// static member of the class. The two steps must run in this order. The bytes must exist before
  /// FromGeneratedCode can parse them, and the field is assigned only after a successful build. As
  /// a result, a failure leaves the class unusable instead of exposing a partly initialized
  /// descriptor.
  /// </summary>
  static EstadoDeCuentaResponseReflection() {
    // string.Concat joins the quoted chunks into one Base64 text, and Convert.FromBase64String
    // turns it into the serialized descriptor bytes that FromGeneratedCode parses. The chunking is
    // only for line length. The chunk boundaries have no meaning and the order of the pieces is
    // what matters. Any character that is not valid Base64, or a broken padding length, makes
    // FromBase64String throw FormatException, and that exception surfaces through the type
    // initializer as described above.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
      "Ci5Fc3RhZG9EZUN1ZW50YS9lc3RhZG9fZGVfY3VlbnRhLnJlc3BvbnNlLnBy",
      "b3RvEhZTZXJ2aWNpb0VzdGFkb0RlQ3VlbnRhIkgKM0FjdHVhbGl6YXJUcmFu",
      "c2FjY2lvbmVzVmVuZGVkb3JQb3JDb25zaWduYXJSZXNwb25zZRIRCglyZXN1",
      "bHRhZG8YASABKAgiggEKMU9idGVuZXJDb21lcmNpb3NQZW5kaWVudGVzUG9y",
      "Q29uc2lnbmFjaW9uUmVzcG9uc2USEAoIY2FudGlkYWQYASABKAMSOwoJY29t",
      "ZXJjaW9zGAIgAygLMiguU2VydmljaW9Fc3RhZG9EZUN1ZW50YS5Db21lcmNp",
      "b1Jlc3BvbnNlIi4KEENvbWVyY2lvUmVzcG9uc2USCgoCaWQYASABKAkSDgoG",
      "bm9tYnJlGAIgASgJIo4BCi1PYnRlbmVySGlzdG9yaWFsVHJhbnNhY2Npb25l",
      "c1ZlbmRlZG9yUmVzcG9uc2USEAoIY2FudGlkYWQYASABKAMSSwoNdHJhbnNh",
      "Y2Npb25lcxgCIAMoCzI0LlNlcnZpY2lvRXN0YWRvRGVDdWVudGEuSGlzdG9y",
      "aWFsVHJhbnNhY2Npb25SZXNwb25zZSK5AQocSGlzdG9yaWFsVHJhbnNhY2Np",
      "b25SZXNwb25zZRIKCgJpZBgBIAEoCRIOCgZub21icmUYAiABKAkSDgoGY2Vk",
      "dWxhGAMgASgJEg0KBWZlY2hhGAQgASgJEgwKBHRpcG8YBSABKAkSDQoFbW9u",
      "dG8YBiABKAESEwoLZGVzY3JpcGNpb24YByABKAkSGgoSbm9tYnJlX2Rpc3Bv",
      "c2l0aXZvGAggASgJEhAKCGNvbWVyY2lvGAkgASgJIt0DCjJPYnRlbmVySW5m",
      "b3JtYWNpb25Db21lcmNpb1Bvck51bWVyb0NlbHVsYXJSZXNwb25zZRITCgtj",
      "b21lcmNpb19pZBgBIAEoCRIXCg9ub21icmVfY29tZXJjaW8YAiABKAkSDgoG",
      "ZXN0YWRvGAMgASgJEhcKD2VzdGFkb19jb21lcmNpbxgEIAEoCRIVCg1jbGFz",
      "aWZpY2FjaW9uGAUgASgJEhcKD2VzdGFkb19jb250cmF0bxgGIAEoCRJjChRk",
      "aXNwb3NpdGl2b19jb21lcmNpbxgHIAEoCzJFLlNlcnZpY2lvRXN0YWRvRGVD",
      "dWVudGEuT2J0ZW5lckluZm9ybWFjaW9uRGlzcG9zaXRpdm9Db21lcmNpb1Jl",
      "c3BvbnNlElgKFGluZm9ybWFjaW9uX3ZlbmRlZG9yGAggASgLMjouU2Vydmlj",
      "aW9Fc3RhZG9EZUN1ZW50YS5PYnRlbmVySW5mb3JtYWNpb25WZW5kZWRvclJl",
      "c3BvbnNlEmEKGWluZm9ybWFjaW9uX3ZlbnRhX2RldGFsbGUYCSABKAsyPi5T",
      "ZXJ2aWNpb0VzdGFkb0RlQ3VlbnRhLk9idGVuZXJJbmZvcm1hY2lvblZlbnRh",
      "RGV0YWxsZVJlc3BvbnNlInMKLU9idGVuZXJJbmZvcm1hY2lvbkRpc3Bvc2l0",
      "aXZvQ29tZXJjaW9SZXNwb25zZRIWCg5kaXNwb3NpdGl2b19pZBgBIAEoCRIa",
      "ChJub21icmVfZGlzcG9zaXRpdm8YAiABKAkSDgoGZXN0YWRvGAMgASgJIpoD",
      "CiJPYnRlbmVySW5mb3JtYWNpb25WZW5kZWRvclJlc3BvbnNlEgoKAmlkGAEg",
      "ASgJEhcKD2VzdGFkb19lbXBsZWFkbxgCIAEoCRIPCgdub21icmVzGAMgASgJ",
      "EhEKCWFwZWxsaWRvcxgEIAEoCRIaChJjb3JyZW9fZWxlY3Ryb25pY28YBSAB",
      "KAkSGAoQcGVybWl0ZV9jcmVkaXRvcxgGIAEoCBIeChZwZXJtaXRlX2NyZWFy",
      "X2NsaWVudGVzGAcgASgIEhgKEHBlcm1pdGVfcmVjYXVkb3MYCCABKAgSIAoY",
      "cGVybWl0ZV9yZWNhdWRvc190YXJqZXRhGAkgASgIEhYKDnBlcm1pdGVfY29i",
      "cm9zGAogASgIEh0KFWFkbWluaXN0cmFkb3JfZ2VuZXJhbBgLIAEoCBIeChZh",
      "ZG1pbmlzdHJhZG9yX3N1Y3Vyc2FsGAwgASgIEiYKHnBlcm1pdGVfaW5mb3Jt",
      "YWNpb25fZmluYW5jaWVyYRgNIAEoCBIaChJtaW5pbW9fdmFsb3JfdmVudGEY",
      "DiABKAEimgMKJk9idGVuZXJJbmZvcm1hY2lvblZlbnRhRGV0YWxsZVJlc3Bv",
      "bnNlEhcKD3NhbGRvX3Bvcl9wYWdhchgBIAEoARIYChBzYWxkb19wb3JfY29i",
      "cmFyGAIgASgBEhQKDG1heGltYV92ZW50YRgDIAEoARIXCg9tYXhpbW9fY29s",
      "b2NhZG8YBCABKAESIAoYc2FsZG9fZW5fY2FydGVyYV9jbGllbnRlGAUgASgB",
      "EhgKEGN1cG9fcGFyYV92ZW5kZXIYBiABKAESEwoLbWF4aW1vX21vcmEYByAB",
      "KAESEwoLbW9yYV9hY3R1YWwYCCABKAESEgoKZm9ybWFfcGFnbxgJIAEoCRIb",
      "ChNjYW50aWRhZF92ZW50YXNfZGlhGAogASgFEh8KF2NhbnRpZGFkX3ZlbnRh",
      "c19wZXJpb2RvGAsgASgFEh0KFWNhbnRpZGFkX3JlY2F1ZG9zX2RpYRgMIAEo",
      "BRIhChljYW50aWRhZF9yZWNhdWRvc19wZXJpb2RvGA0gASgFEhQKDHZlbnRh",
      "X21heGltYRgOIAEoASLpBQonT2J0ZW5lckluZm9ybWFjaW9uQ29tZXJjaW9Q",
      "b3JJZFJlc3BvbnNlEhMKC2NvbWVyY2lvX2lkGAEgASgJEhcKD25vbWJyZV9j",
      "b21lcmNpbxgCIAEoCRIeChZjbGFzaWZpY2FjaW9uX2NvbWVyY2lvGAMgASgJ",
      "EiAKGGVzdGFkb19wcm9kdWN0b19lbXBsZWFkbxgEIAEoCRIaChJjb3JyZW9f",
      "ZWxlY3Ryb25pY28YBSABKAkSFgoObnVtZXJvX2NlbHVsYXIYBiABKAkSCgoC",
      "aWQYByABKAkSDgoGbm9tYnJlGAggASgJEhgKEG5vbWJyZV9jb21lcmNpYWwY",
      "CSABKAkSEwoLZGVzY3JpcGNpb24YCiABKAkSEgoKbm9tYnJlX3JvbBgLIAEo",
      "CRIWCg5wZXJtaXRlX2NvYnJvcxgMIAEoCBIeChZwZXJtaXRlX2NyZWFyX2Ns",
      "aWVudGVzGA0gASgIEiYKHnBlcm1pdGVfaW5mb3JtYWNpb25fZmluYW5jaWVy",
      "YRgOIAEoCBIYChBwZXJtaXRlX3JlY2F1ZG9zGA8gASgIEiAKGHBlcm1pdGVf",
      "cmVjYXVkb3NfdGFyamV0YRgQIAEoCBIdChVhZG1pbmlzdHJhZG9yX2dlbmVy",
      "YWwYESABKAgSHgoWYWRtaW5pc3RyYWRvcl9zdWN1cnNhbBgSIAEoCBIYChBw",
      "ZXJtaXRlX2NyZWRpdG9zGBMgASgIEhcKD3VybF9mb3RvX3NlbGZpZRgUIAEo",
      "CRIZChF1cmxfbG9nb19jb21lcmNpbxgVIAEoCRIgChhwdWVkZV9zb2xpY2l0",
      "YXJfdGFyamV0YXMYFiABKAgSKAogY2FudGlkYWRfZGVfdGFyamV0YXNfYXV0",
      "b3JpemFkYXMYFyABKAUSIgoacHVlZGVfZ2VuZXJhcl9xcl9jb25fdmFsb3IY",
      "GCABKAgSIgoacHVlZGVfZ2VuZXJhcl9xcl9zaW5fdmFsb3IYGSABKAgiQwoj",
      "T2J0ZW5lclBkZk1pSm9ybmFkYVZlbmRlZG9yUmVzcG9uc2USDAoEZmlsZRgB",
      "IAEoCRIOCgZub21icmUYAiABKAkilAEKME9idGVuZXJUb3RhbFRyYW5zYWNj",
      "aW9uZXNEaWFyaWFzVmVuZGVkb3JSZXNwb25zZRIYChBjYW50aWRhZF9yZWNh",
      "dWRvGAEgASgFEhUKDXRvdGFsX3JlY2F1ZG8YAiABKAESGAoQY2FudGlkYWRf",
      "Y3JlZGl0bxgDIAEoBRIVCg10b3RhbF9jcmVkaXRvGAQgASgBIsoCCh1PYnRl",
      "bmVyRXN0YWRvRGVDdWVudGFSZXNwb25zZRIMCgR0aXBvGAEgASgJEhYKDnNh",
      "bGRvX2FudGVyaW9yGAIgASgBEhQKDHNhbGRvX2FjdHVhbBgDIAEoARJNCgd2",
      "YWxvcmVzGAQgAygLMjwuU2VydmljaW9Fc3RhZG9EZUN1ZW50YS5PYnRlbmVy",
      "RXN0YWRvRGVDdWVudGFWYWxvcmVzUmVzcG9uc2USawoXdHJhbnNhY2Npb25l",
      "c19jb25fdG90YWwYBSABKAsySi5TZXJ2aWNpb0VzdGFkb0RlQ3VlbnRhLk9i",
      "dGVuZXJFc3RhZG9EZUN1ZW50YVRyYW5zYWNjaW9uZXNDb25Ub3RhbFJlc3Bv",
      "bnNlEhgKEGZlY2hhX2dlbmVyYWNpb24YBiABKAkSFwoPbm9tYnJlX2NvbWVy",
      "Y2lvGAcgASgJIoQBCh5PYnRlbmVyRXN0YWRvc0RlQ3VlbnRhUmVzcG9uc2US",
      "SQoRZXN0YWRvc19kZV9jdWVudGEYASADKAsyLi5TZXJ2aWNpb0VzdGFkb0Rl",
      "Q3VlbnRhLkVzdGFkb0RlQ3VlbnRhUmVzcG9uc2USFwoPdG90YWxfcmVnaXN0",
      "cm9zGAIgASgDIm4KFkVzdGFkb0RlQ3VlbnRhUmVzcG9uc2USCgoCaWQYASAB",
      "KAkSDAoEdGlwbxgCIAEoCRINCgVmZWNoYRgDIAEoCRIWCg5zYWxkb19hbnRl",
      "cmlvchgEIAEoARITCgtzYWxkb19maW5hbBgFIAEoASJKCiRPYnRlbmVyRXN0",
      "YWRvRGVDdWVudGFWYWxvcmVzUmVzcG9uc2USEwoLZGVzY3JpcGNpb24YASAB",
      "KAkSDQoFdmFsb3IYAiABKAEitQEKMk9idGVuZXJFc3RhZG9EZUN1ZW50YVRy",
      "YW5zYWNjaW9uZXNDb25Ub3RhbFJlc3BvbnNlEiQKHGNhbnRpZGFkX3RvdGFs",
      "X3RyYW5zYWNjaW9uZXMYASABKAMSWQoNdHJhbnNhY2Npb25lcxgCIAMoCzJC",
      "LlNlcnZpY2lvRXN0YWRvRGVDdWVudGEuT2J0ZW5lckVzdGFkb0RlQ3VlbnRh",
      "VHJhbnNhY2Npb25lc1Jlc3BvbnNlIpwBCipPYnRlbmVyRXN0YWRvRGVDdWVu",
      "dGFUcmFuc2FjY2lvbmVzUmVzcG9uc2USDAoEdGlwbxgBIAEoCRINCgVmZWNo",
      "YRgCIAEoCRIKCgJpZBgDIAEoCRINCgVtb250bxgEIAEoARIPCgd1c3Vhcmlv",
      "GAUgASgJEhAKCHN1Y3Vyc2FsGAYgASgJEhMKC2Rlc2NyaXBjaW9uGAcgASgJ",
      "IkYKIU9idGVuZXJFc3RhZG9EZUN1ZW50YUZpbGVSZXNwb25zZRIRCgljb250",
      "ZW5pZG8YASABKAkSDgoGbm9tYnJlGAIgASgJIrICChtPYnRlbmVyQ29uc2ln",
      "bmFjaW9uUmVzcG9uc2USCgoCaWQYASABKAkSEwoLY29tZXJjaW9faWQYAiAB",
      "KAkSFwoPbm9tYnJlX2NvbWVyY2lvGAMgASgJEhYKDmNhbnRpZGFkX3RvdGFs",
      "GAQgASgDEhMKC3NhbGRvX3RvdGFsGAUgASgBEhsKE2VzdGFkb19jb25zaWdu",
      "YWNpb24YBiABKAkSDQoFZmVjaGEYByABKAkSHwoXbm9tYnJlX2FyY2hpdm9f",
      "Z2VuZXJhZG8YCCABKAkSXwoZaW5mb3JtYWNpb25fdHJhbnNhY2Npb25lcxgJ",
      "IAEoCzI8LlNlcnZpY2lvRXN0YWRvRGVDdWVudGEuSW5mb3JtYWNpb25UcmFu",
      "c2FjY2lvbmVzQ29uc2lnbmFjaW9uIpgBCiRJbmZvcm1hY2lvblRyYW5zYWNj",
      "aW9uZXNDb25zaWduYWNpb24STgoNdHJhbnNhY2Npb25lcxgBIAMoCzI3LlNl",
      "cnZpY2lvRXN0YWRvRGVDdWVudGEuVHJhbnNhY2Npb25Db25zaWduYWNpb25S",
      "ZXNwb25zZRIgChhjYW50aWRhZF90b3RhbF9yZWdpc3Ryb3MYAiABKAMimQEK",
      "H1RyYW5zYWNjaW9uQ29uc2lnbmFjaW9uUmVzcG9uc2USCgoCaWQYASABKAkS",
      "FgoOdHJhbnNhY2Npb25faWQYAiABKAkSGAoQdGlwb190cmFuc2FjY2lvbhgD",
      "IAEoCRINCgVzYWxkbxgEIAEoARIOCgZlc3RhZG8YBSABKAkSGQoRZmVjaGFf",
      "dHJhbnNhY2Npb24YBiABKAkiOAojQ3JlYXJFc3RhZG9EZUN1ZW50YUNvbWVy",
      "Y2lvUmVzcG9uc2USEQoJcmVzdWx0YWRvGAEgASgIInsKLU9idGVuZXJDb21l",
      "cmNpb3NQYXJhQ3JlYXJFc3RhZG9DdWVudGFSZXNwb25zZRINCgV0b3RhbBgB",
      "IAEoAxI7Cgljb21lcmNpb3MYAiADKAsyKC5TZXJ2aWNpb0VzdGFkb0RlQ3Vl",
      "bnRhLkNvbWVyY2lvUmVzcG9uc2UivQEKPE9idGVuZXJUcmFuc2FjY2lvbmVz",
      "UGFyYUNvbnNpZ25hclBvckVzdGFkb0ZpbmFuY2llcm9SZXNwb25zZRIXCg90",
      "b3RhbF9yZWdpc3Ryb3MYASABKAMSZAoNdHJhbnNhY2Npb25lcxgCIAMoCzJN",
      "LlNlcnZpY2lvRXN0YWRvRGVDdWVudGEuVHJhbnNhY2Npb25lc1BhcmFDb25z",
      "aWduYXJQb3JFc3RhZG9GaW5hbmNpZXJvUmVzcG9uc2UilwIKNVRyYW5zYWNj",
      "aW9uZXNQYXJhQ29uc2lnbmFyUG9yRXN0YWRvRmluYW5jaWVyb1Jlc3BvbnNl",
      "EhYKDnRyYW5zYWNjaW9uX2lkGAEgASgJEhkKEWZlY2hhX3RyYW5zYWNjaW9u",
      "GAIgASgJEhgKEHRpcG9fdHJhbnNhY2Npb24YAyABKAkSDQoFdmFsb3IYBCAB",
      "KAESGQoRZXN0YWRvX2ZpbmFuY2llcm8YBSABKAkSGgoSY3JlZGl0b19pZF9l",
      "eHRlcm5vGAYgASgJEhQKDHRpcG9fY3JlZGl0bxgHIAEoCRIbChNjb2RpZ29f",
      "YXV0b3JpemFjaW9uGAggASgJEhgKEG5vbWJyZV9jb21wcmFkb3IYCSABKAlC",
      "EaoCDlRhZmkuQ29tZXJjaW9zYgZwcm90bzM="));
    // The empty FileDescriptor array means this descriptor resolves no other files as
    // dependencies. The two leading nulls in the outer GeneratedClrTypeInfo mean there are no
    // top-level enums and no extensions. Each inner entry pairs a message class with its static
    // Parser and a list of property names, and the four trailing nulls mean that message has no
    // oneofs, nested enums, extensions or nested message types. The library matches entries to
    // messages by position and matches names to fields by position too. For ComercioResponse, for
    // example, the first field in the descriptor binds to property Id and the second to property
    // Nombre. Adding, removing or reordering a field therefore means editing both the encoded
    // bytes and the matching names array in the same way.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ActualizarTransaccionesVendedorPorConsignarResponse), global::Valvidor.Comercios.ActualizarTransaccionesVendedorPorConsignarResponse.Parser, new[]{ "Resultado" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerComerciosPendientesPorConsignacionResponse), global::Valvidor.Comercios.ObtenerComerciosPendientesPorConsignacionResponse.Parser, new[]{ "Cantidad", "Comercios" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ComercioResponse), global::Valvidor.Comercios.ComercioResponse.Parser, new[]{ "Id", "Nombre" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerHistorialTransaccionesVendedorResponse), global::Valvidor.Comercios.ObtenerHistorialTransaccionesVendedorResponse.Parser, new[]{ "Cantidad", "Transacciones" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.HistorialTransaccionResponse), global::Valvidor.Comercios.HistorialTransaccionResponse.Parser, new[]{ "Id", "Nombre", "Cedula", "Fecha", "Tipo", "Monto", "Descripcion", "NombreDispositivo", "Comercio" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerInformacionComercioPorNumeroCelularResponse), global::Valvidor.Comercios.ObtenerInformacionComercioPorNumeroCelularResponse.Parser, new[]{ "ComercioId", "NombreComercio", "Estado", "EstadoComercio", "Clasificacion", "EstadoContrato", "DispositivoComercio", "InformacionVendedor", "InformacionVentaDetalle" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerInformacionDispositivoComercioResponse), global::Valvidor.Comercios.ObtenerInformacionDispositivoComercioResponse.Parser, new[]{ "DispositivoId", "NombreDispositivo", "Estado" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerInformacionVendedorResponse), global::Valvidor.Comercios.ObtenerInformacionVendedorResponse.Parser, new[]{ "Id", "EstadoEmpleado", "Nombres", "Apellidos", "CorreoElectronico", "PermiteCreditos", "PermiteCrearClientes", "PermiteRecaudos", "PermiteRecaudosTarjeta", "PermiteCobros", "AdministradorGeneral", "AdministradorSucursal", "PermiteInformacionFinanciera", "MinimoValorVenta" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerInformacionVentaDetalleResponse), global::Valvidor.Comercios.ObtenerInformacionVentaDetalleResponse.Parser, new[]{ "SaldoPorPagar", "SaldoPorCobrar", "MaximaVenta", "MaximoColocado", "SaldoEnCarteraCliente", "CupoParaVender", "MaximoMora", "MoraActual", "FormaPago", "CantidadVentasDia", "CantidadVentasPeriodo", "CantidadRecaudosDia", "CantidadRecaudosPeriodo", "VentaMaxima" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerInformacionComercioPorIdResponse), global::Valvidor.Comercios.ObtenerInformacionComercioPorIdResponse.Parser, new[]{ "ComercioId", "NombreComercio", "ClasificacionComercio", "EstadoProductoEmpleado", "CorreoElectronico", "NumeroCelular", "Id", "Nombre", "NombreComercial", "Descripcion", "NombreRol", "PermiteCobros", "PermiteCrearClientes", "PermiteInformacionFinanciera", "PermiteRecaudos", "PermiteRecaudosTarjeta", "AdministradorGeneral", "AdministradorSucursal", "PermiteCreditos", "UrlFotoSelfie", "UrlLogoComercio", "PuedeSolicitarTarjetas", "CantidadDeTarjetasAutorizadas", "PuedeGenerarQrConValor", "PuedeGenerarQrSinValor" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerPdfMiJornadaVendedorResponse), global::Valvidor.Comercios.ObtenerPdfMiJornadaVendedorResponse.Parser, new[]{ "File", "Nombre" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerTotalTransaccionesDiariasVendedorResponse), global::Valvidor.Comercios.ObtenerTotalTransaccionesDiariasVendedorResponse.Parser, new[]{ "CantidadRecaudo", "TotalRecaudo", "CantidadCredito", "TotalCredito" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerEstadoDeCuentaResponse), global::Valvidor.Comercios.ObtenerEstadoDeCuentaResponse.Parser, new[]{ "Tipo", "SaldoAnterior", "SaldoActual", "Valores", "TransaccionesConTotal", "FechaGeneracion", "NombreComercio" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerEstadosDeCuentaResponse), global::Valvidor.Comercios.ObtenerEstadosDeCuentaResponse.Parser, new[]{ "EstadosDeCuenta", "TotalRegistros" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.EstadoDeCuentaResponse), global::Valvidor.Comercios.EstadoDeCuentaResponse.Parser, new[]{ "Id", "Tipo", "Fecha", "SaldoAnterior", "SaldoFinal" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerEstadoDeCuentaValoresResponse), global::Valvidor.Comercios.ObtenerEstadoDeCuentaValoresResponse.Parser, new[]{ "Descripcion", "Valor" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerEstadoDeCuentaTransaccionesConTotalResponse), global::Valvidor.Comercios.ObtenerEstadoDeCuentaTransaccionesConTotalResponse.Parser, new[]{ "CantidadTotalTransacciones", "Transacciones" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerEstadoDeCuentaTransaccionesResponse), global::Valvidor.Comercios.ObtenerEstadoDeCuentaTransaccionesResponse.Parser, new[]{ "Tipo", "Fecha", "Id", "Monto", "Usuario", "Sucursal", "Descripcion" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerEstadoDeCuentaFileResponse), global::Valvidor.Comercios.ObtenerEstadoDeCuentaFileResponse.Parser, new[]{ "Contenido", "Nombre" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerConsignacionResponse), global::Valvidor.Comercios.ObtenerConsignacionResponse.Parser, new[]{ "Id", "ComercioId", "NombreComercio", "CantidadTotal", "SaldoTotal", "EstadoConsignacion", "Fecha", "NombreArchivoGenerado", "InformacionTransacciones" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.InformacionTransaccionesConsignacion), global::Valvidor.Comercios.InformacionTransaccionesConsignacion.Parser, new[]{ "Transacciones", "CantidadTotalRegistros" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.TransaccionConsignacionResponse), global::Valvidor.Comercios.TransaccionConsignacionResponse.Parser, new[]{ "Id", "TransaccionId", "TipoTransaccion", "Saldo", "Estado", "FechaTransaccion" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.CrearEstadoDeCuentaComercioResponse), global::Valvidor.Comercios.CrearEstadoDeCuentaComercioResponse.Parser, new[]{ "Resultado" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerComerciosParaCrearEstadoCuentaResponse), global::Valvidor.Comercios.ObtenerComerciosParaCrearEstadoCuentaResponse.Parser, new[]{ "Total", "Comercios" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerTransaccionesParaConsignarPorEstadoFinancieroResponse), global::Valvidor.Comercios.ObtenerTransaccionesParaConsignarPorEstadoFinancieroResponse.Parser, new[]{ "TotalRegistros", "Transacciones" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.TransaccionesParaConsignarPorEstadoFinancieroResponse), global::Valvidor.Comercios.TransaccionesParaConsignarPorEstadoFinancieroResponse.Parser, new[]{ "TransaccionId", "FechaTransaccion", "TipoTransaccion", "Valor", "EstadoFinanciero", "CreditoIdExterno", "TipoCredito", "CodigoAutorizacion", "NombreComprador" }, null, null, null, null)
        }));
  }
  #endregion

}
}
#endregion Designer generated code
