/*
 * Builds the protobuf file descriptor for the transactions service proto and keeps it for the life
 * of the process. A static constructor joins an embedded base64 text, decodes it into bytes and
 * passes them to FileDescriptor.FromGeneratedCode together with the descriptors of the request and
 * response proto files it depends on. The result is cached in a private static field and read
 * through a get-only property, so every caller shares one descriptor instance.
 */
#pragma warning disable 0414, 1591, 8981
#region Designer generated code

using grpc = global::Grpc.Core;
using pbr = global::Google.Protobuf.Reflection;

namespace Valvidor.Comercios {
  /// <summary>
  /// Static holder with no instances; its only state is the cached descriptor, filled once during
  /// type initialization.
  /// </summary>
  public static class TransaccionesServiceReflection {

    #region Descriptor
    /// <summary>File descriptor for Transacciones/transacciones.service.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first read of this property triggers the static constructor, so callers see a built
      // descriptor. If that constructor threw, every later access fails with a
      // TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never changed after it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this at most once per app domain and blocks other threads until it finishes.
    /// Reading the two dependency Descriptor properties below runs their own static constructors
    /// first, so imported files are built before this one.
    /// </summary>
    static TransaccionesServiceReflection() {
      // The pieces are concatenated before decoding because base64 must be decoded as one
      // continuous text. Changing their order or content corrupts the bytes, and malformed base64
      // makes FromBase64String throw a FormatException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CilUcmFuc2FjY2lvbmVzL3RyYW5zYWNjaW9uZXMuc2VydmljZS5wcm90bxIV",
            "U2VydmljaW9UcmFuc2FjY2lvbmVzGilUcmFuc2FjY2lvbmVzL3RyYW5zYWNj",
            "aW9uZXMucmVxdWVzdC5wcm90bxoqVHJhbnNhY2Npb25lcy90cmFuc2FjY2lv",
            "bmVzLnJlc3BvbnNlLnByb3RvMt0QChVTZXJ2aWNpb1RyYW5zYWNjaW9uZXMS",
            "dgoRR2VuZXJhclFyQ29uVmFsb3ISLy5TZXJ2aWNpb1RyYW5zYWNjaW9uZXMu",
            "R2VuZXJhclFyQ29uVmFsb3JSZXF1ZXN0GjAuU2VydmljaW9UcmFuc2FjY2lv",
            "bmVzLkdlbmVyYXJRckNvblZhbG9yUmVzcG9uc2USdgoRR2VuZXJhclFyU2lu",
            "VmFsb3ISLy5TZXJ2aWNpb1RyYW5zYWNjaW9uZXMuR2VuZXJhclFyU2luVmFs",
            "b3JSZXF1ZXN0GjAuU2VydmljaW9UcmFuc2FjY2lvbmVzLkdlbmVyYXJRclNp",
            "blZhbG9yUmVzcG9uc2USfAoTTnVldmFTb2xpY2l0dWRWZW50YRIxLlNlcnZp",
            "Y2lvVHJhbnNhY2Npb25lcy5OdWV2YVNvbGljaXR1ZFZlbnRhUmVxdWVzdBoy",
            "LlNlcnZpY2lvVHJhbnNhY2Npb25lcy5OdWV2YVNvbGljaXR1ZFZlbnRhUmVz",
            "cG9uc2USiAEKGU51ZXZhU29saWNpdHVkVmVudGFQb3JBcGkSNy5TZXJ2aWNp",
            "b1RyYW5zYWNjaW9uZXMuTnVldmFTb2xpY2l0dWRWZW50YVBvckFwaVJlcXVl",
            "c3QaMi5TZXJ2aWNpb1RyYW5zYWNjaW9uZXMuTnVldmFTb2xpY2l0dWRWZW50",
            "YVJlc3BvbnNlEoYBChhOdWV2YVNvbGljaXR1ZFZlbnRhUG9yUXISNi5TZXJ2",
            "aWNpb1RyYW5zYWNjaW9uZXMuTnVldmFTb2xpY2l0dWRWZW50YVBvclFyUmVx",
            "dWVzdBoyLlNlcnZpY2lvVHJhbnNhY2Npb25lcy5OdWV2YVNvbGljaXR1ZFZl",
            "bnRhUmVzcG9uc2USjgEKGU9idGVuZXJJbmZvcm1hY2lvblZlbnRhUXISNy5T",
            "ZXJ2aWNpb1RyYW5zYWNjaW9uZXMuT2J0ZW5lckluZm9ybWFjaW9uVmVudGFR",
            "clJlcXVlc3QaOC5TZXJ2aWNpb1RyYW5zYWNjaW9uZXMuT2J0ZW5lckluZm9y",
            "bWFjaW9uVmVudGFRclJlc3BvbnNlEogBChdPYnRlbmVyQ3JlZGl0b3NDb21l",
            "cmNpbxI1LlNlcnZpY2lvVHJhbnNhY2Npb25lcy5PYnRlbmVyQ3JlZGl0b3ND",
            "b21lcmNpb1JlcXVlc3QaNi5TZXJ2aWNpb1RyYW5zYWNjaW9uZXMuT2J0ZW5l",
            "ckNyZWRpdG9zQ29tZXJjaW9SZXNwb25zZRKIAQoXT2J0ZW5lclJlY2F1ZG9z",
            "Q29tZXJjaW8SNS5TZXJ2aWNpb1RyYW5zYWNjaW9uZXMuT2J0ZW5lclJlY2F1",
            "ZG9zQ29tZXJjaW9SZXF1ZXN0GjYuU2VydmljaW9UcmFuc2FjY2lvbmVzLk9i",
            "dGVuZXJSZWNhdWRvc0NvbWVyY2lvUmVzcG9uc2USlAEKG09idGVuZXJSZXN1",
            "bWVuVHJhbnNhY2Npb25lcxI5LlNlcnZpY2lvVHJhbnNhY2Npb25lcy5PYnRl",
            "bmVyUmVzdW1lblRyYW5zYWNjaW9uZXNSZXF1ZXN0GjouU2VydmljaW9UcmFu",
            "c2FjY2lvbmVzLk9idGVuZXJSZXN1bWVuVHJhbnNhY2Npb25lc1Jlc3BvbnNl",
            "EqQBCiNPYnRlbmVyUmVzdW1lblRyYW5zYWNjaW9uZXNDb21lcmNpbxJBLlNl",
            "cnZpY2lvVHJhbnNhY2Npb25lcy5PYnRlbmVyUmVzdW1lblRyYW5zYWNjaW9u",
            "ZXNDb21lcmNpb1JlcXVlc3QaOi5TZXJ2aWNpb1RyYW5zYWNjaW9uZXMuT2J0",
            "ZW5lclJlc3VtZW5UcmFuc2FjY2lvbmVzUmVzcG9uc2USjwEKGk9idGVuZXJU",
            "aXBvQ3JlZGl0b0NvbWVyY2lvEjguU2VydmljaW9UcmFuc2FjY2lvbmVzLk9i",
            "dGVuZXJUaXBvQ3JlZGl0b0NvbWVyY2lvUmVxdWVzdBo3LlNlcnZpY2lvVHJh",
            "bnNhY2Npb25lcy5UcmFuc2FjY2lvbmVzVGlwb0NyZWRpdG9SZXNwb25zZRKb",
            "AQogT2J0ZW5lclRpcG9DcmVkaXRvQ29tZXJjaW9QYXJhUXISPi5TZXJ2aWNp",
            "b1RyYW5zYWNjaW9uZXMuT2J0ZW5lclRpcG9DcmVkaXRvQ29tZXJjaW9QYXJh",
            "UXJSZXF1ZXN0GjcuU2VydmljaW9UcmFuc2FjY2lvbmVzLlRyYW5zYWNjaW9u",
            "ZXNUaXBvQ3JlZGl0b1Jlc3BvbnNlEq8BCiRPYnRlbmVyVG90YWxUcmFuc2Fj",
            "Y2lvbmVzUmVnaXN0cmFkYXMSQi5TZXJ2aWNpb1RyYW5zYWNjaW9uZXMuT2J0",
            "ZW5lclRvdGFsVHJhbnNhY2Npb25lc1JlZ2lzdHJhZGFzUmVxdWVzdBpDLlNl",
            "cnZpY2lvVHJhbnNhY2Npb25lcy5PYnRlbmVyVG90YWxUcmFuc2FjY2lvbmVz",
            "UmVnaXN0cmFkYXNSZXNwb25zZRJqCg1PYnRlbmVyVmVudGFzEisuU2Vydmlj",
            "aW9UcmFuc2FjY2lvbmVzLk9idGVuZXJWZW50YXNSZXF1ZXN0GiwuU2Vydmlj",
            "aW9UcmFuc2FjY2lvbmVzLk9idGVuZXJWZW50YXNSZXNwb25zZRKOAQofT2J0",
            "ZW5lclRyYW5zYWNjaW9uUmVjYXVkb1BhZ2FkbxI9LlNlcnZpY2lvVHJhbnNh",
            "Y2Npb25lcy5PYnRlbmVyVHJhbnNhY2Npb25SZWNhdWRvUGFnYWRvUmVxdWVz",
            "dBosLlNlcnZpY2lvVHJhbnNhY2Npb25lcy5PYnRlbmVyVmVudGFzUmVzcG9u",
            "c2VCEaoCDlRhZmkuQ29tZXJjaW9zYgZwcm90bzM="));
      // The dependency array supplies the imported request and response files so that type names
      // in the service can be resolved against them. The three nulls bind no CLR message, enum or
      // extension types to this file.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Valvidor.Comercios.TransaccionesRequestReflection.Descriptor, global::Valvidor.Comercios.TransaccionesResponseReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, null));
    }
    #endregion

  }
}
#endregion Designer generated code
