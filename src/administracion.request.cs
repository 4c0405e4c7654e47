#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Valvidor.Comercios {

  /// <summary>Holder for reflection information generated from Administracion/administracion.request.proto</summary>
  public static partial class AdministracionRequestReflection {

    #region Descriptor
    /// <summary>File descriptor for Administracion/administracion.request.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field filled in by the static constructor. C# runs that constructor before any
      // static member of the class is first used, so a caller never sees the field unset. Every
      // read returns the same FileDescriptor instance, because nothing assigns the field again.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only once, at the end of the static constructor. If decoding or building throws
    /// there, the class fails to initialize. Later uses of the class then throw
    /// TypeInitializationException, so the field is never seen half-built.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per application domain, on first use of the class, and the runtime serializes it
    /// across threads. Its two steps depend on each other in order. First the bytes are decoded.
    /// Then they are turned into a FileDescriptor that refers to the dependency descriptor and to
    /// each message's CLR type. Reading ComunRequestReflection.Descriptor inside this constructor
    /// starts that class's own initialization first, so the dependency is complete before this
    /// file's descriptor is linked against it.
    /// </summary>
    static AdministracionRequestReflection() {
      // The serialized descriptor is stored as Base64 text split into fixed-width pieces, and
      // string.Concat joins them back into one string before decoding. The pieces have to stay in
      // this order and unchanged. Convert.FromBase64String throws FormatException on malformed
      // input, which would make the whole class unusable. Content that still decodes but is
      // altered would instead fail inside FromGeneratedCode or yield a descriptor that no longer
      // matches the message classes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CitBZG1pbmlzdHJhY2lvbi9hZG1pbmlzdHJhY2lvbi5yZXF1ZXN0LnByb3Rv",
            "EhZTZXJ2aWNpb0FkbWluaXN0cmFjaW9uGhlDb211bi9jb211bi5yZXF1ZXN0",
            "LnByb3RvIvkBChlBY3R1YWxpemFyQ29tZXJjaW9SZXF1ZXN0EhMKC2NvbWVy",
            "Y2lvX2lkGAEgASgJEhMKC2VtcGxlYWRvX2lkGAIgASgJEhYKCWxvZ29fZmls",
            "ZRgDIAEoDEgAiAEBEhsKDmZpbGVfZXh0ZW5zaW9uGAQgASgJSAGIAQESGAoL",
            "ZGVzY3JpcGNpb24YBSABKAlIAogBARIdChBub21icmVfY29tZXJjaWFsGAYg",
            "ASgJSAOIAQFCDAoKX2xvZ29fZmlsZUIRCg9fZmlsZV9leHRlbnNpb25CDgoM",
            "X2Rlc2NyaXBjaW9uQhMKEV9ub21icmVfY29tZXJjaWFsIi0KFk9idGVuZXJD",
            "b21lcmNpb1JlcXVlc3QSEwoLY29tZXJjaW9faWQYASABKAkiowEKH0FjdHVh",
            "bGl6YXJDdWVudGFCYW5jYXJpYVJlcXVlc3QSEwoLY29tZXJjaW9faWQYASAB",
            "KAkSEwoLZW1wbGVhZG9faWQYAiABKAkSHQoVYWxpYXNfY3VlbnRhX2JhbmNh",
            "cmlhGAMgASgJEhsKE2VzX2N1ZW50YV9wcmluY2lwYWwYBCABKAgSGgoSY3Vl",
            "bnRhX2JhbmNhcmlhX2lkGAUgASgJIvQBChpDcmVhckN1ZW50YUJhbmNhcmlh",
            "UmVxdWVzdBITCgtlbXBsZWFkb19pZBgBIAEoCRITCgtjb21lcmNpb19pZBgC",
            "IAEoCRIeChZub21icmVfY3VlbnRhX2JhbmNhcmlhGAMgASgJEh4KFm51bWVy",
            "b19jdWVudGFfYmFuY2FyaWEYBCABKAkSGwoTZW50aWRhZF9iYW5jYXJpYV9p",
            "ZBgFIAEoCRIcChR0aXBvX2N1ZW50YV9iYW5jYXJpYRgGIAEoCRISCgpmb3Jt",
            "YV9wYWdvGAcgASgJEh0KFWFsaWFzX2N1ZW50YV9iYW5jYXJpYRgIIAEoCSJl",
            "Ch1FbGltaW5hckN1ZW50YUJhbmNhcmlhUmVxdWVzdBITCgtjb21lcmNpb19p",
            "ZBgBIAEoCRITCgtlbXBsZWFkb19pZBgCIAEoCRIaChJjdWVudGFfYmFuY2Fy",
            "aWFfaWQYAyABKAkiaQohT2J0ZW5lckN1ZW50YUJhbmNhcmlhUG9ySWRSZXF1",
            "ZXN0EhoKEmN1ZW50YV9iYW5jYXJpYV9pZBgBIAEoCRITCgtjb21lcmNpb19p",
            "ZBgCIAEoCRITCgtlbXBsZWFkb19pZBgDIAEoCSJKCh5PYnRlbmVyQ3VlbnRh",
            "c0JhbmNhcmlhc1JlcXVlc3QSEwoLY29tZXJjaW9faWQYASABKAkSEwoLZW1w",
            "bGVhZG9faWQYAiABKAkihQEKHEFjdHVhbGl6YXJEaXNwb3NpdGl2b1JlcXVl",
            "c3QSEwoLZW1wbGVhZG9faWQYASABKAkSEwoLZGVzY3JpcGNpb24YAiABKAkS",
            "DgoGbm9tYnJlGAMgASgJEhYKDmRpc3Bvc2l0aXZvX2lkGAQgASgJEhMKC3N1",
            "Y3Vyc2FsX2lkGAUgASgJIqoBChdDcmVhckRpc3Bvc2l0aXZvUmVxdWVzdBIT",
            "CgtzdWN1cnNhbF9pZBgBIAEoCRIaChJub21icmVfZGlzcG9zaXRpdm8YAiAB",
            "KAkSFQoNaWRlbnRpZmljYWRvchgDIAEoCRIYChB0aXBvX2Rpc3Bvc2l0aXZv",
            "GAQgASgJEhMKC2Rlc2NyaXBjaW9uGAUgASgJEhgKEGFkbWluaXN0cmFkb3Jf",
            "aWQYBiABKAkicwopQ3JlYXJEaXNwb3NpdGl2b0Rlc2RlQWRtaW5pc3RyYWRv",
            "clJlcXVlc3QSEwoLZW1wbGVhZG9faWQYASABKAkSHAoUbm9tYnJlX2FkbWlu",
            "aXN0cmFkb3IYAiABKAkSEwoLc3VjdXJzYWxfaWQYAyABKAkiUAocRGVzYWN0",
            "aXZhckRpc3Bvc2l0aXZvUmVxdWVzdBIYChBhZG1pbmlzdHJhZG9yX2lkGAEg",
            "ASgJEhYKDmRpc3Bvc2l0aXZvX2lkGAIgASgJIk4KGkVsaW1pbmFyRGlzcG9z",
            "aXRpdm9SZXF1ZXN0EhgKEGFkbWluaXN0cmFkb3JfaWQYASABKAkSFgoOZGlz",
            "cG9zaXRpdm9faWQYAiABKAkiUgoeT2J0ZW5lckRpc3Bvc2l0aXZvUG9ySWRS",
            "ZXF1ZXN0EhgKEGFkbWluaXN0cmFkb3JfaWQYASABKAkSFgoOZGlzcG9zaXRp",
            "dm9faWQYAiABKAkiMwoZT2J0ZW5lckRpc3Bvc2l0aXZvUmVxdWVzdBIWCg5k",
            "aXNwb3NpdGl2b19pZBgCIAEoCSJqChpPYnRlbmVyRGlzcG9zaXRpdm9zUmVx",
            "dWVzdBITCgtjb21lcmNpb19pZBgBIAEoCRIYChBhZG1pbmlzdHJhZG9yX2lk",
            "GAIgASgJEg4KBm9mZnNldBgDIAEoBRINCgVsaW1pdBgEIAEoBSJYCiJPYnRl",
            "bmVyRGlzcG9zaXRpdm9zQ29tZXJjaW9SZXF1ZXN0EhMKC2NvbWVyY2lvX2lk",
            "GAEgASgJEg4KBm9mZnNldBgCIAEoBRINCgVsaW1pdBgDIAEoBSKKAQolT2J0",
            "ZW5lckRpc3Bvc2l0aXZvc1BvclN1Y3Vyc2FsUmVxdWVzdBITCgtjb21lcmNp",
            "b19pZBgBIAEoCRIYChBhZG1pbmlzdHJhZG9yX2lkGAIgASgJEhMKC3N1Y3Vy",
            "c2FsX2lkGAMgASgJEg4KBm9mZnNldBgEIAEoBRINCgVsaW1pdBgFIAEoBSJP",
            "ChtSZWFjdGl2YXJEaXNwb3NpdGl2b1JlcXVlc3QSGAoQYWRtaW5pc3RyYWRv",
            "cl9pZBgBIAEoCRIWCg5kaXNwb3NpdGl2b19pZBgCIAEoCSJfCitTb2xpY2l0",
            "YXJDb2RpZ29WYWxpZGFjaW9uRGlzcG9zaXRpdm9SZXF1ZXN0EhgKEGFkbWlu",
            "aXN0cmFkb3JfaWQYASABKAkSFgoOZGlzcG9zaXRpdm9faWQYAiABKAkiXQoZ",
            "VmFsaWRhckRpc3Bvc2l0aXZvUmVxdWVzdBITCgtjb21lcmNpb19pZBgBIAEo",
            "CRIWCg5kaXNwb3NpdGl2b19pZBgCIAEoCRITCgtlbXBsZWFkb19pZBgDIAEo",
            "CSJrCiJWaW5jdWxhckRpc3Bvc2l0aXZvU3VjdXJzYWxSZXF1ZXN0EhgKEGFk",
            "bWluaXN0cmFkb3JfaWQYASABKAkSFgoOZGlzcG9zaXRpdm9faWQYAiABKAkS",
            "EwoLc3VjdXJzYWxfaWQYAyABKAkidQocQWN0dWFsaXphclJvbEVtcGxlYWRv",
            "UmVxdWVzdBISCgpjb21lcmNpb0lkGAEgASgJEhgKEGFkbWluaXN0cmFkb3Jf",
            "aWQYAiABKAkSEwoLZW1wbGVhZG9faWQYAyABKAkSEgoKbm9tYnJlX3JvbBgE",
            "IAEoCSL4AQoZQ3JlYXJOdWV2b0VtcGxlYWRvUmVxdWVzdBIbChN0aXBvX2lk",
            "ZW50aWZpY2FjaW9uGAEgASgJEhYKDmlkZW50aWZpY2FjaW9uGAIgASgJEhgK",
            "EGFkbWluaXN0cmFkb3JfaWQYAyABKAkSEQoJYXBlbGxpZG9zGAQgASgJEhMK",
            "C2NvbWVyY2lvX2lkGAUgASgJEhoKEmNvcnJlb19lbGVjdHJvbmljbxgGIAEo",
            "CRISCgppZF9leHRlcm5vGAcgASgJEg8KB25vbWJyZXMYCCABKAkSFgoObnVt",
            "ZXJvX2NlbHVsYXIYCSABKAkSCwoDcm9sGAogASgJImAKGkRlc3ZpbmN1bGFy",
            "RW1wbGVhZG9SZXF1ZXN0EhMKC2NvbWVyY2lvX2lkGAEgASgJEhgKEGFkbWlu",
            "aXN0cmFkb3JfaWQYAiABKAkSEwoLZW1wbGVhZG9faWQYAyABKAkiXgoYUmVh",
            "Y3RpdmFyRW1wbGVhZG9SZXF1ZXN0EhMKC2NvbWVyY2lvX2lkGAEgASgJEhgK",
            "EGFkbWluaXN0cmFkb3JfaWQYAiABKAkSEwoLZW1wbGVhZG9faWQYAyABKAki",
            "XgoYU3VzcGVuZGVyRW1wbGVhZG9SZXF1ZXN0EhMKC2NvbWVyY2lvX2lkGAEg",
            "ASgJEhgKEGFkbWluaXN0cmFkb3JfaWQYAiABKAkSEwoLZW1wbGVhZG9faWQY",
            "AyABKAkiZwoXT2J0ZW5lckVtcGxlYWRvc1JlcXVlc3QSEwoLY29tZXJjaW9f",
            "aWQYASABKAkSGAoQYWRtaW5pc3RyYWRvcl9pZBgCIAEoCRIOCgZvZmZzZXQY",
            "AyABKAUSDQoFbGltaXQYBCABKAUiVQofT2J0ZW5lckVtcGxlYWRvc0NvbWVy",
            "Y2lvUmVxdWVzdBITCgtjb21lcmNpb19pZBgBIAEoCRIOCgZvZmZzZXQYAiAB",
            "KAUSDQoFbGltaXQYAyABKAUiSgoeT2J0ZW5lclBlcm1pc29zRW1wbGVhZG9S",
            "ZXF1ZXN0EhMKC2NvbWVyY2lvX2lkGAEgASgJEhMKC2VtcGxlYWRvX2lkGAIg",
            "ASgJItADChlBY3R1YWxpemFyU3VjdXJzYWxSZXF1ZXN0EhMKC3N1Y3Vyc2Fs",
            "X2lkGAEgASgJEhMKC2NvbWVyY2lvX2lkGAIgASgJEhgKEGFkbWluaXN0cmFk",
            "b3JfaWQYAyABKAkSFwoPbm9tYnJlX3N1Y3Vyc2FsGAQgASgJEhkKEXRlbGVm",
            "b25vX3N1Y3Vyc2FsGAUgASgJEhcKD2NvcnJlb19zdWN1cnNhbBgGIAEoCRIO",
            "CgZsaW5lYTEYByABKAkSDgoGbGluZWEyGAggASgJEhEKCXByb3ZpbmNpYRgJ",
            "IAEoCRIOCgZjaXVkYWQYCiABKAkSDAoEcGFpcxgLIAEoCRISCgpjb2RpZ29f",
            "emlwGAwgASgJEg8KB2xhdGl0dWQYDSABKAESEAoIbG9uZ2l0dWQYDiABKAES",
            "FQoNZGV0YWxsZV9sdWdhchgPIAEoCRIbChNzdWN1cnNhbF9pZF9leHRlcm5v",
            "GBAgASgJEhYKDmN1ZW50YV9wYWdvX2lkGBEgASgJEhUKDXN1cGVydmlzb3Jf",
            "aWQYEiABKAkSNwoHaG9yYXJpbxgTIAMoCzImLlNlcnZpY2lvQWRtaW5pc3Ry",
            "YWNpb24uSG9yYXJpb1JlcXVlc3QitgMKFENyZWFyU3VjdXJzYWxSZXF1ZXN0",
            "EhMKC2NvbWVyY2lvX2lkGAEgASgJEhgKEGFkbWluaXN0cmFkb3JfaWQYAiAB",
            "KAkSFwoPbm9tYnJlX3N1Y3Vyc2FsGAMgASgJEhkKEXRlbGVmb25vX3N1Y3Vy",
            "c2FsGAQgASgJEhcKD2NvcnJlb19zdWN1cnNhbBgFIAEoCRIOCgZsaW5lYTEY",
            "BiABKAkSDgoGbGluZWEyGAcgASgJEhEKCXByb3ZpbmNpYRgIIAEoCRIOCgZj",
            "aXVkYWQYCSABKAkSDAoEcGFpcxgKIAEoCRISCgpjb2RpZ29femlwGAsgASgJ",
            "Eg8KB2xhdGl0dWQYDCABKAESEAoIbG9uZ2l0dWQYDSABKAESFQoNZGV0YWxs",
            "ZV9sdWdhchgOIAEoCRIWCg5jdWVudGFfcGFnb19pZBgPIAEoCRIbChNzdWN1",
            "cnNhbF9pZF9leHRlcm5vGBAgASgJEhUKDXN1cGVydmlzb3JfaWQYESABKAkS",
            "NwoHaG9yYXJpbxgSIAMoCzImLlNlcnZpY2lvQWRtaW5pc3RyYWNpb24uSG9y",
            "YXJpb1JlcXVlc3QibAoOSG9yYXJpb1JlcXVlc3QSGAoQZGlhX2RlX2xhX3Nl",
            "bWFuYRgBIAEoCRIVCg1ob3JhX2FwZXJ0dXJhGAIgASgJEhMKC2hvcmFfY2ll",
            "cnJlGAMgASgJEhQKDHRpcG9faG9yYXJpbxgEIAEoCSJKChlEZXNhY3RpdmFy",
            "U3VjdXJzYWxSZXF1ZXN0EhMKC3N1Y3Vyc2FsX2lkGAEgASgJEhgKEGFkbWlu",
            "aXN0cmFkb3JfaWQYAiABKAkiSAoXRWxpbWluYXJTdWN1cnNhbFJlcXVlc3QS",
            "EwoLc3VjdXJzYWxfaWQYASABKAkSGAoQYWRtaW5pc3RyYWRvcl9pZBgCIAEo",
            "CSJJChhSZWFjdGl2YXJTdWN1cnNhbFJlcXVlc3QSEwoLc3VjdXJzYWxfaWQY",
            "ASABKAkSGAoQYWRtaW5pc3RyYWRvcl9pZBgCIAEoCSJoChhPYnRlbmVyU3Vj",
            "dXJzYWxlc1JlcXVlc3QSEwoLY29tZXJjaW9faWQYASABKAkSGAoQYWRtaW5p",
            "c3RyYWRvcl9pZBgCIAEoCRIOCgZvZmZzZXQYAyABKAUSDQoFbGltaXQYBCAB",
            "KAUiMgobT2J0ZW5lclN1Y3Vyc2FsUG9ySWRSZXF1ZXN0EhMKC3N1Y3Vyc2Fs",
            "X2lkGAEgASgJIlYKIE9idGVuZXJTdWN1cnNhbGVzQ29tZXJjaW9SZXF1ZXN0",
            "EhMKC2NvbWVyY2lvX2lkGAEgASgJEg4KBm9mZnNldBgCIAEoBRINCgVsaW1p",
            "dBgDIAEoBSJZCi1PYnRlbmVyRW1wbGVhZG9WYWxpZG9QYXJhQ3JlYXJSZWZl",
            "cmlkb1JlcXVlc3QSEwoLY29tZXJjaW9faWQYASABKAkSEwoLZW1wbGVhZG9f",
            "aWQYAiABKAkiswEKFkJ1c2NhckVtcGxlYWRvc1JlcXVlc3QSGAoQYWRtaW5p",
            "c3RyYWRvcl9pZBgBIAEoCRITCgtjb21lcmNpb19pZBgCIAEoCRImCgdmaWx0",
            "cm9zGAMgAygLMhUuU2VydmljaW9Db211bi5GaWx0cm8SDwoHc29ydF9ieRgE",
            "IAEoCRISCgpzb3J0X29yZGVyGAUgASgJEg4KBm9mZnNldBgGIAEoBRINCgVs",
            "aW1pdBgHIAEoBSJVCiZWYWxpZGFyRGlzcG9zaXRpdm9QdWVkZVJlY2F1ZGFy",
            "UmVxdWVzdBIWCg5kaXNwb3NpdGl2b19pZBgBIAEoCRITCgtlbXBsZWFkb19p",
            "ZBgCIAEoCSI7CiRPYnRlbmVyRGlzcG9zaXRpdm9Qb3JDb21lcmNpb1JlcXVl",
            "c3QSEwoLY29tZXJjaW9faWQYASABKAkiOAohT2J0ZW5lckVtcGxlYWRvUGFy",
            "YVJlY2F1ZG9SZXF1ZXN0EhMKC2NvbWVyY2lvX2lkGAEgASgJIjYKH09idGVu",
            "ZXJQYXJhbWV0cm9zUmllc2dvc1JlcXVlc3QSEwoLY29tZXJjaW9faWQYASAB",
            "KAkiggEKFkJ1c2NhckNvbWVyY2lvc1JlcXVlc3QSJgoHZmlsdHJvcxgBIAMo",
            "CzIVLlNlcnZpY2lvQ29tdW4uRmlsdHJvEg4KBnNvcnRCeRgCIAEoCRIRCglz",
            "b3J0T3JkZXIYAyABKAkSDgoGb2Zmc2V0GAQgASgFEg0KBWxpbWl0GAUgASgF",
            "IosCCiJBY3R1YWxpemFyUGFyYW1ldHJvc1JpZXNnb3NSZXF1ZXN0EhMKC2Nv",
            "bWVyY2lvX2lkGAEgASgJEjIKKm1heGltb19wZXJpb2Rvc19tb3JhX3JlY3Vw",
            "ZXJhY2lvbl9yZWNhdWRvcxgCIAEoBRIfChdtYXhpbW9fcG9yY2VudGFqZV9p",
            "Y3Y5MBgDIAEoARIhChltYXhpbW9fcG9yY2VudGFqZV9mcmF1ZGVzGAQgASgB",
            "EhMKC21heGltb19tb3JhGAUgASgBEhcKD21heGltb19jb2xvY2FkbxgGIAEo",
            "ARIUCgx2ZW50YV9tYXhpbWEYByABKAESFAoMdXN1YXJpb190YWZpGAggASgJ",
            "IjIKG09idGVuZXJSZXByZXNlbnRhbnRlUmVxdWVzdBITCgtjb21lcmNpb19p",
            "ZBgBIAEoCSIxChpPYnRlbmVyVGlwb3NDcmVkaXRvUmVxdWVzdBITCgtjb21l",
            "cmNpb19pZBgBIAEoCSLwAQocQWN0dWFsaXphclRpcG9DcmVkaXRvUmVxdWVz",
            "dBITCgtjb21lcmNpb19pZBgBIAEoCRIXCg90aXBvX2NyZWRpdG9faWQYAiAB",
            "KAkSFAoMdmFsb3JfbWluaW1vGAMgASgBEhQKDHZhbG9yX21heGltbxgEIAEo",
            "ARIMCgR0YXNhGAUgASgBEhAKCGNvbWlzaW9uGAYgASgBEhcKD2ZyZWN1ZW5j",
            "aWFfZGlhcxgHIAEoBRIUCgxwbGF6b19taW5pbW8YCCABKAUSFAoMcGxhem9f",
            "bWF4aW1vGAkgASgFEhEKCXRpcG9fdGFzYRgKIAEoCSKKAQohQWN0dWFsaXph",
            "clRpcG9Db25zaWduYWNpb25SZXF1ZXN0EhMKC2NvbWVyY2lvX2lkGAEgASgJ",
            "EhkKEXRpcG9fY29uc2lnbmFjaW9uGAIgASgJEh8KF2ZyZWN1ZW5jaWFfY29u",
            "c2lnbmFjaW9uGAMgASgJEhQKDHVzdWFyaW9fdGFmaRgEIAEoCSI1Ch5PYnRl",
            "bmVyVGlwb0NvbnNpZ25hY2lvblJlcXVlc3QSEwoLY29tZXJjaW9faWQYASAB",
            "KAkiqQEKIU9idGVuZXJDb21lcmNpb3NEaXJlY3RvcmlvUmVxdWVzdBIOCgZv",
            "ZmZzZXQYASABKAUSDQoFbGltaXQYAiABKAUSFQoNZmlsdHJvX25vbWJyZRgD",
            "IAEoCRIWCg5jYXRlZ29yaWFzX2lkcxgEIAMoBRIaChJkZXRhbGxlX3BhZ2lu",
            "YWNpb24YCCABKAgSGgoSc29sb19jb25fcHJvbW9jaW9uGAkgASgIIjUKJ09i",
            "dGVuZXJDb21lcmNpb0RpcmVjdG9yaW9EZXRhbGxlUmVxdWVzdBIKCgJpZBgB",
            "IAEoBUIRqgIOVGFmaS5Db21lcmNpb3NiBnByb3RvMw=="));
      // FromGeneratedCode parses the bytes, resolves imports against the dependency array and
      // binds CLR metadata to each message. In the outer GeneratedClrTypeInfo, the two leading
      // nulls mean no file-level enums and no extensions. The array that follows holds one entry
      // per message. The library pairs entries with the descriptor's messages by position, and
      // pairs each entry's property names with that message's fields by position. Inserting,
      // removing or reordering an entry or a name without rebuilding the bytes therefore misaligns
      // reflection. Only ActualizarComercioRequest passes a non-null fourth argument, the oneof
      // names. Its four names match its last four property names, LogoFile, FileExtension,
      // Descripcion and NombreComercial, so each of those fields sits in a oneof of its own. Every
      // other entry passes null for oneofs, nested enums, extensions and nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Valvidor.Comercios.ComunRequestReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ActualizarComercioRequest), global::Valvidor.Comercios.ActualizarComercioRequest.Parser, new[]{ "ComercioId", "EmpleadoId", "LogoFile", "FileExtension", "Descripcion", "NombreComercial" }, new[]{ "LogoFile", "FileExtension", "Descripcion", "NombreComercial" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerComercioRequest), global::Valvidor.Comercios.ObtenerComercioRequest.Parser, new[]{ "ComercioId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ActualizarCuentaBancariaRequest), global::Valvidor.Comercios.ActualizarCuentaBancariaRequest.Parser, new[]{ "ComercioId", "EmpleadoId", "AliasCuentaBancaria", "EsCuentaPrincipal", "CuentaBancariaId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.CrearCuentaBancariaRequest), global::Valvidor.Comercios.CrearCuentaBancariaRequest.Parser, new[]{ "EmpleadoId", "ComercioId", "NombreCuentaBancaria", "NumeroCuentaBancaria", "EntidadBancariaId", "TipoCuentaBancaria", "FormaPago", "AliasCuentaBancaria" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.EliminarCuentaBancariaRequest), global::Valvidor.Comercios.EliminarCuentaBancariaRequest.Parser, new[]{ "ComercioId", "EmpleadoId", "CuentaBancariaId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerCuentaBancariaPorIdRequest), global::Valvidor.Comercios.ObtenerCuentaBancariaPorIdRequest.Parser, new[]{ "CuentaBancariaId", "ComercioId", "EmpleadoId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerCuentasBancariasRequest), global::Valvidor.Comercios.ObtenerCuentasBancariasRequest.Parser, new[]{ "ComercioId", "EmpleadoId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ActualizarDispositivoRequest), global::Valvidor.Comercios.ActualizarDispositivoRequest.Parser, new[]{ "EmpleadoId", "Descripcion", "Nombre", "DispositivoId", "SucursalId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.CrearDispositivoRequest), global::Valvidor.Comercios.CrearDispositivoRequest.Parser, new[]{ "SucursalId", "NombreDispositivo", "Identificador", "TipoDispositivo", "Descripcion", "AdministradorId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.CrearDispositivoDesdeAdministradorRequest), global::Valvidor.Comercios.CrearDispositivoDesdeAdministradorRequest.Parser, new[]{ "EmpleadoId", "NombreAdministrador", "SucursalId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.DesactivarDispositivoRequest), global::Valvidor.Comercios.DesactivarDispositivoRequest.Parser, new[]{ "AdministradorId", "DispositivoId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.EliminarDispositivoRequest), global::Valvidor.Comercios.EliminarDispositivoRequest.Parser, new[]{ "AdministradorId", "DispositivoId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerDispositivoPorIdRequest), global::Valvidor.Comercios.ObtenerDispositivoPorIdRequest.Parser, new[]{ "AdministradorId", "DispositivoId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerDispositivoRequest), global::Valvidor.Comercios.ObtenerDispositivoRequest.Parser, new[]{ "DispositivoId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerDispositivosRequest), global::Valvidor.Comercios.ObtenerDispositivosRequest.Parser, new[]{ "ComercioId", "AdministradorId", "Offset", "Limit" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerDispositivosComercioRequest), global::Valvidor.Comercios.ObtenerDispositivosComercioRequest.Parser, new[]{ "ComercioId", "Offset", "Limit" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerDispositivosPorSucursalRequest), global::Valvidor.Comercios.ObtenerDispositivosPorSucursalRequest.Parser, new[]{ "ComercioId", "AdministradorId", "SucursalId", "Offset", "Limit" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ReactivarDispositivoRequest), global::Valvidor.Comercios.ReactivarDispositivoRequest.Parser, new[]{ "AdministradorId", "DispositivoId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.SolicitarCodigoValidacionDispositivoRequest), global::Valvidor.Comercios.SolicitarCodigoValidacionDispositivoRequest.Parser, new[]{ "AdministradorId", "DispositivoId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ValidarDispositivoRequest), global::Valvidor.Comercios.ValidarDispositivoRequest.Parser, new[]{ "ComercioId", "DispositivoId", "EmpleadoId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.VincularDispositivoSucursalRequest), global::Valvidor.Comercios.VincularDispositivoSucursalRequest.Parser, new[]{ "AdministradorId", "DispositivoId", "SucursalId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ActualizarRolEmpleadoRequest), global::Valvidor.Comercios.ActualizarRolEmpleadoRequest.Parser, new[]{ "ComercioId", "AdministradorId", "EmpleadoId", "NombreRol" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.CrearNuevoEmpleadoRequest), global::Valvidor.Comercios.CrearNuevoEmpleadoRequest.Parser, new[]{ "TipoIdentificacion", "Identificacion", "AdministradorId", "Apellidos", "ComercioId", "CorreoElectronico", "IdExterno", "Nombres", "NumeroCelular", "Rol" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.DesvincularEmpleadoRequest), global::Valvidor.Comercios.DesvincularEmpleadoRequest.Parser, new[]{ "ComercioId", "AdministradorId", "EmpleadoId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ReactivarEmpleadoRequest), global::Valvidor.Comercios.ReactivarEmpleadoRequest.Parser, new[]{ "ComercioId", "AdministradorId", "EmpleadoId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.SuspenderEmpleadoRequest), global::Valvidor.Comercios.SuspenderEmpleadoRequest.Parser, new[]{ "ComercioId", "AdministradorId", "EmpleadoId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerEmpleadosRequest), global::Valvidor.Comercios.ObtenerEmpleadosRequest.Parser, new[]{ "ComercioId", "AdministradorId", "Offset", "Limit" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerEmpleadosComercioRequest), global::Valvidor.Comercios.ObtenerEmpleadosComercioRequest.Parser, new[]{ "ComercioId", "Offset", "Limit" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerPermisosEmpleadoRequest), global::Valvidor.Comercios.ObtenerPermisosEmpleadoRequest.Parser, new[]{ "ComercioId", "EmpleadoId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ActualizarSucursalRequest), global::Valvidor.Comercios.ActualizarSucursalRequest.Parser, new[]{ "SucursalId", "ComercioId", "AdministradorId", "NombreSucursal", "TelefonoSucursal", "CorreoSucursal", "Linea1", "Linea2", "Provincia", "Ciudad", "Pais", "CodigoZip", "Latitud", "Longitud", "DetalleLugar", "SucursalIdExterno", "CuentaPagoId", "SupervisorId", "Horario" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.CrearSucursalRequest), global::Valvidor.Comercios.CrearSucursalRequest.Parser, new[]{ "ComercioId", "AdministradorId", "NombreSucursal", "TelefonoSucursal", "CorreoSucursal", "Linea1", "Linea2", "Provincia", "Ciudad", "Pais", "CodigoZip", "Latitud", "Longitud", "DetalleLugar", "CuentaPagoId", "SucursalIdExterno", "SupervisorId", "Horario" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.HorarioRequest), global::Valvidor.Comercios.HorarioRequest.Parser, new[]{ "DiaDeLaSemana", "HoraApertura", "HoraCierre", "TipoHorario" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.DesactivarSucursalRequest), global::Valvidor.Comercios.DesactivarSucursalRequest.Parser, new[]{ "SucursalId", "AdministradorId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.EliminarSucursalRequest), global::Valvidor.Comercios.EliminarSucursalRequest.Parser, new[]{ "SucursalId", "AdministradorId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ReactivarSucursalRequest), global::Valvidor.Comercios.ReactivarSucursalRequest.Parser, new[]{ "SucursalId", "AdministradorId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerSucursalesRequest), global::Valvidor.Comercios.ObtenerSucursalesRequest.Parser, new[]{ "ComercioId", "AdministradorId", "Offset", "Limit" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerSucursalPorIdRequest), global::Valvidor.Comercios.ObtenerSucursalPorIdRequest.Parser, new[]{ "SucursalId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerSucursalesComercioRequest), global::Valvidor.Comercios.ObtenerSucursalesComercioRequest.Parser, new[]{ "ComercioId", "Offset", "Limit" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerEmpleadoValidoParaCrearReferidoRequest), global::Valvidor.Comercios.ObtenerEmpleadoValidoParaCrearReferidoRequest.Parser, new[]{ "ComercioId", "EmpleadoId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.BuscarEmpleadosRequest), global::Valvidor.Comercios.BuscarEmpleadosRequest.Parser, new[]{ "AdministradorId", "ComercioId", "Filtros", "SortBy", "SortOrder", "Offset", "Limit" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ValidarDispositivoPuedeRecaudarRequest), global::Valvidor.Comercios.ValidarDispositivoPuedeRecaudarRequest.Parser, new[]{ "DispositivoId", "EmpleadoId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerDispositivoPorComercioRequest), global::Valvidor.Comercios.ObtenerDispositivoPorComercioRequest.Parser, new[]{ "ComercioId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerEmpleadoParaRecaudoRequest), global::Valvidor.Comercios.ObtenerEmpleadoParaRecaudoRequest.Parser, new[]{ "ComercioId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerParametrosRiesgosRequest), global::Valvidor.Comercios.ObtenerParametrosRiesgosRequest.Parser, new[]{ "ComercioId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.BuscarComerciosRequest), global::Valvidor.Comercios.BuscarComerciosRequest.Parser, new[]{ "Filtros", "SortBy", "SortOrder", "Offset", "Limit" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ActualizarParametrosRiesgosRequest), global::Valvidor.Comercios.ActualizarParametrosRiesgosRequest.Parser, new[]{ "ComercioId", "MaximoPeriodosMoraRecuperacionRecaudos", "MaximoPorcentajeIcv90", "MaximoPorcentajeFraudes", "MaximoMora", "MaximoColocado", "VentaMaxima", "UsuarioValvidor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerRepresentanteRequest), global::Valvidor.Comercios.ObtenerRepresentanteRequest.Parser, new[]{ "ComercioId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerTiposCreditoRequest), global::Valvidor.Comercios.ObtenerTiposCreditoRequest.Parser, new[]{ "ComercioId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ActualizarTipoCreditoRequest), global::Valvidor.Comercios.ActualizarTipoCreditoRequest.Parser, new[]{ "ComercioId", "TipoCreditoId", "ValorMinimo", "ValorMaximo", "Tasa", "Comision", "FrecuenciaDias", "PlazoMinimo", "PlazoMaximo", "TipoTasa" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ActualizarTipoConsignacionRequest), global::Valvidor.Comercios.ActualizarTipoConsignacionRequest.Parser, new[]{ "ComercioId", "TipoConsignacion", "FrecuenciaConsignacion", "UsuarioValvidor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerTipoConsignacionRequest), global::Valvidor.Comercios.ObtenerTipoConsignacionRequest.Parser, new[]{ "ComercioId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerComerciosDirectorioRequest), global::Valvidor.Comercios.ObtenerComerciosDirectorioRequest.Parser, new[]{ "Offset", "Limit", "FiltroNombre", "CategoriasIds", "DetallePaginacion", "SoloConPromocion" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerComercioDirectorioDetalleRequest), global::Valvidor.Comercios.ObtenerComercioDirectorioDetalleRequest.Parser, new[]{ "Id" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
