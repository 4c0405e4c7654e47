/*
 * Builds the protobuf reflection descriptor for one .proto file, once per process, and exposes it
 * through a read-only static property. The static constructor joins an embedded base64 text,
 * decodes it to bytes and passes them to FileDescriptor.FromGeneratedCode. It also passes the
 * descriptors of two other reflection classes, so their static initializers run before this
 * descriptor is built. The field is assigned only in that constructor, so every caller receives
 * the same FileDescriptor instance. Because the type info is built from three nulls, no generated
 * CLR enum, message or extension classes are bound to this file.
 */
#pragma warning disable 0414, 1591, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Valvidor.Comercios {
  /// <summary>
  /// Descriptor para el archivo "estado_de_cuenta.service.proto".
  /// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class EstadoDeCuentaServiceReflection {

    /// <summary>Descriptor donde se almacena sus metadatos.</summary>
    static pbr::FileDescriptor descriptor;
    /// <summary>
    /// <see cref="pbr::FileDescriptor"/> donde está descrito el archivo .proto.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor has always run before this getter executes, so the value is already
      // set. If building the descriptor threw, every access to the class raises
      // TypeInitializationException instead of returning null.
      get { return descriptor; }
    }

    /// <summary>
    /// The runtime runs this constructor at most once, on first use of the class, and blocks other
    /// threads until it finishes, so no lock is needed around the field.
    /// </summary>
    static EstadoDeCuentaServiceReflection() {
      // string.Concat joins the pieces in their written order with no separator, so they form one
      // continuous base64 text. Reordering, trimming or editing any piece changes the decoded
      // bytes: an invalid character makes FromBase64String throw FormatException, and a
      // well-formed but altered text fails when FromGeneratedCode parses it.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ci1Fc3RhZG9EZUN1ZW50YS9lc3RhZG9fZGVfY3VlbnRhLnNlcnZpY2UucHJv",
            "dG8SFlNlcnZpY2lvRXN0YWRvRGVDdWVudGEaLUVzdGFkb0RlQ3VlbnRhL2Vz",
            "dGFkb19kZV9jdWVudGEucmVxdWVzdC5wcm90bxouRXN0YWRvRGVDdWVudGEv",
            "ZXN0YWRvX2RlX2N1ZW50YS5yZXNwb25zZS5wcm90bzKeFQoWU2VydmljaW9F",
            "c3RhZG9EZUN1ZW50YRLGAQorQWN0dWFsaXphclRyYW5zYWNjaW9uZXNWZW5k",
            "ZWRvclBvckNvbnNpZ25hchJKLlNlcnZpY2lvRXN0YWRvRGVDdWVudGEuQWN0",
            "dWFsaXphclRyYW5zYWNjaW9uZXNWZW5kZWRvclBvckNvbnNpZ25hclJlcXVl",
            "c3QaSy5TZXJ2aWNpb0VzdGFkb0RlQ3VlbnRhLkFjdHVhbGl6YXJUcmFuc2Fj",
            "Y2lvbmVzVmVuZGVkb3JQb3JDb25zaWduYXJSZXNwb25zZRLAAQopT2J0ZW5l",
            "ckNvbWVyY2lvc1BlbmRpZW50ZXNQb3JDb25zaWduYWNpb24SSC5TZXJ2aWNp",
            "b0VzdGFkb0RlQ3VlbnRhLk9idGVuZXJDb21lcmNpb3NQZW5kaWVudGVzUG9y",
            "Q29uc2lnbmFjaW9uUmVxdWVzdBpJLlNlcnZpY2lvRXN0YWRvRGVDdWVudGEu",
            "T2J0ZW5lckNvbWVyY2lvc1BlbmRpZW50ZXNQb3JDb25zaWduYWNpb25SZXNw",
            "b25zZRK0AQolT2J0ZW5lckhpc3RvcmlhbFRyYW5zYWNjaW9uZXNWZW5kZWRv",
            "chJELlNlcnZpY2lvRXN0YWRvRGVDdWVudGEuT2J0ZW5lckhpc3RvcmlhbFRy",
            "YW5zYWNjaW9uZXNWZW5kZWRvclJlcXVlc3QaRS5TZXJ2aWNpb0VzdGFkb0Rl",
            "Q3VlbnRhLk9idGVuZXJIaXN0b3JpYWxUcmFuc2FjY2lvbmVzVmVuZGVkb3JS",
            "ZXNwb25zZRLDAQoqT2J0ZW5lckluZm9ybWFjaW9uQ29tZXJjaW9Qb3JOdW1l",
            "cm9DZWx1bGFyEkkuU2VydmljaW9Fc3RhZG9EZUN1ZW50YS5PYnRlbmVySW5m",
            "b3JtYWNpb25Db21lcmNpb1Bvck51bWVyb0NlbHVsYXJSZXF1ZXN0GkouU2Vy",
            "dmljaW9Fc3RhZG9EZUN1ZW50YS5PYnRlbmVySW5mb3JtYWNpb25Db21lcmNp",
            "b1Bvck51bWVyb0NlbHVsYXJSZXNwb25zZRKiAQofT2J0ZW5lckluZm9ybWFj",
            "aW9uQ29tZXJjaW9Qb3JJZBI+LlNlcnZpY2lvRXN0YWRvRGVDdWVudGEuT2J0",
            "ZW5lckluZm9ybWFjaW9uQ29tZXJjaW9Qb3JJZFJlcXVlc3QaPy5TZXJ2aWNp",
            "b0VzdGFkb0RlQ3VlbnRhLk9idGVuZXJJbmZvcm1hY2lvbkNvbWVyY2lvUG9y",
            "SWRSZXNwb25zZRKWAQobT2J0ZW5lclBkZk1pSm9ybmFkYVZlbmRlZG9yEjou",
            "U2VydmljaW9Fc3RhZG9EZUN1ZW50YS5PYnRlbmVyUGRmTWlKb3JuYWRhVmVu",
            "ZGVkb3JSZXF1ZXN0GjsuU2VydmljaW9Fc3RhZG9EZUN1ZW50YS5PYnRlbmVy",
            "UGRmTWlKb3JuYWRhVmVuZGVkb3JSZXNwb25zZRK9AQooT2J0ZW5lclRvdGFs",
            "VHJhbnNhY2Npb25lc0RpYXJpYXNWZW5kZWRvchJHLlNlcnZpY2lvRXN0YWRv",
            "RGVDdWVudGEuT2J0ZW5lclRvdGFsVHJhbnNhY2Npb25lc0RpYXJpYXNWZW5k",
            "ZWRvclJlcXVlc3QaSC5TZXJ2aWNpb0VzdGFkb0RlQ3VlbnRhLk9idGVuZXJU",
            "b3RhbFRyYW5zYWNjaW9uZXNEaWFyaWFzVmVuZGVkb3JSZXNwb25zZRKEAQoV",
            "T2J0ZW5lckVzdGFkb0RlQ3VlbnRhEjQuU2VydmljaW9Fc3RhZG9EZUN1ZW50",
            "YS5PYnRlbmVyRXN0YWRvRGVDdWVudGFSZXF1ZXN0GjUuU2VydmljaW9Fc3Rh",
            "ZG9EZUN1ZW50YS5PYnRlbmVyRXN0YWRvRGVDdWVudGFSZXNwb25zZRKHAQoW",
            "T2J0ZW5lckVzdGFkb3NEZUN1ZW50YRI1LlNlcnZpY2lvRXN0YWRvRGVDdWVu",
            "dGEuT2J0ZW5lckVzdGFkb3NEZUN1ZW50YVJlcXVlc3QaNi5TZXJ2aWNpb0Vz",
            "dGFkb0RlQ3VlbnRhLk9idGVuZXJFc3RhZG9zRGVDdWVudGFSZXNwb25zZRKX",
            "AQoeT2J0ZW5lckVzdGFkb3NEZUN1ZW50YUNvbWVyY2lvEj0uU2VydmljaW9F",
            "c3RhZG9EZUN1ZW50YS5PYnRlbmVyRXN0YWRvc0RlQ3VlbnRhQ29tZXJjaW9S",
            "ZXF1ZXN0GjYuU2VydmljaW9Fc3RhZG9EZUN1ZW50YS5PYnRlbmVyRXN0YWRv",
            "c0RlQ3VlbnRhUmVzcG9uc2USjQEKFk9idGVuZXJDc3ZFc3RhZG9DdWVudGES",
            "OC5TZXJ2aWNpb0VzdGFkb0RlQ3VlbnRhLk9idGVuZXJFc3RhZG9EZUN1ZW50",
            "YUZpbGVSZXF1ZXN0GjkuU2VydmljaW9Fc3RhZG9EZUN1ZW50YS5PYnRlbmVy",
            "RXN0YWRvRGVDdWVudGFGaWxlUmVzcG9uc2USjQEKFk9idGVuZXJQZGZFc3Rh",
            "ZG9DdWVudGESOC5TZXJ2aWNpb0VzdGFkb0RlQ3VlbnRhLk9idGVuZXJFc3Rh",
            "ZG9EZUN1ZW50YUZpbGVSZXF1ZXN0GjkuU2VydmljaW9Fc3RhZG9EZUN1ZW50",
            "YS5PYnRlbmVyRXN0YWRvRGVDdWVudGFGaWxlUmVzcG9uc2USfgoTT2J0ZW5l",
            "ckNvbnNpZ25hY2lvbhIyLlNlcnZpY2lvRXN0YWRvRGVDdWVudGEuT2J0ZW5l",
            "ckNvbnNpZ25hY2lvblJlcXVlc3QaMy5TZXJ2aWNpb0VzdGFkb0RlQ3VlbnRh",
            "Lk9idGVuZXJDb25zaWduYWNpb25SZXNwb25zZRKWAQobQ3JlYXJFc3RhZG9E",
            "ZUN1ZW50YUNvbWVyY2lvEjouU2VydmljaW9Fc3RhZG9EZUN1ZW50YS5DcmVh",
            "ckVzdGFkb0RlQ3VlbnRhQ29tZXJjaW9SZXF1ZXN0GjsuU2VydmljaW9Fc3Rh",
            "ZG9EZUN1ZW50YS5DcmVhckVzdGFkb0RlQ3VlbnRhQ29tZXJjaW9SZXNwb25z",
            "ZRK0AQolT2J0ZW5lckNvbWVyY2lvc1BhcmFDcmVhckVzdGFkb0N1ZW50YRJE",
            "LlNlcnZpY2lvRXN0YWRvRGVDdWVudGEuT2J0ZW5lckNvbWVyY2lvc1BhcmFD",
            "cmVhckVzdGFkb0N1ZW50YVJlcXVlc3QaRS5TZXJ2aWNpb0VzdGFkb0RlQ3Vl",
            "bnRhLk9idGVuZXJDb21lcmNpb3NQYXJhQ3JlYXJFc3RhZG9DdWVudGFSZXNw",
            "b25zZRLhAQo0T2J0ZW5lclRyYW5zYWNjaW9uZXNQYXJhQ29uc2lnbmFyUG9y",
            "RXN0YWRvRmluYW5jaWVybxJTLlNlcnZpY2lvRXN0YWRvRGVDdWVudGEuT2J0",
            "ZW5lclRyYW5zYWNjaW9uZXNQYXJhQ29uc2lnbmFyUG9yRXN0YWRvRmluYW5j",
            "aWVyb1JlcXVlc3QaVC5TZXJ2aWNpb0VzdGFkb0RlQ3VlbnRhLk9idGVuZXJU",
            "cmFuc2FjY2lvbmVzUGFyYUNvbnNpZ25hclBvckVzdGFkb0ZpbmFuY2llcm9S",
            "ZXNwb25zZUIRqgIOVGFmaS5Db21lcmNpb3NiBnByb3RvMw=="));
      // FromGeneratedCode parses the bytes and links them against the dependency array, which must
      // match the imports recorded in the serialized data, or building the descriptor fails.
      // Reading each dependency's Descriptor property triggers that class's own static constructor
      // first. The three nulls in GeneratedClrTypeInfo mean there are no generated enum, message
      // or extension types to register for this file.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Valvidor.Comercios.EstadoDeCuentaRequestReflection.Descriptor, global::Valvidor.Comercios.EstadoDeCuentaResponseReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, null));
    }
    #endregion
  }
}
