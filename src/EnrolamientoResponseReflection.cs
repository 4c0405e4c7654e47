#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Valvidor.Comercios {

  /// <summary>Holder for reflection information generated from Enrolamiento/enrolamiento.response.proto</summary>
  public static partial class EnrolamientoResponseReflection {

    #region Descriptor
    /// <summary>File descriptor for Enrolamiento/enrolamiento.response.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property runs the static constructor first, so callers get the fully built
      // descriptor rather than null. If that constructor threw, every later read raises
      // TypeInitializationException instead, and does so for the rest of the process.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, inside the static constructor. The CLR runs a static constructor at most once
    /// and makes other threads wait until it finishes, so reads need no lock. All callers share
    /// this one FileDescriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The steps must run in this order: the bytes must exist before the descriptor can be built.
    /// Touching WrappersReflection.Descriptor inside the call forces that dependency's own
    /// initialization first. Any exception here, such as a bad payload or a mismatched dependency
    /// list, leaves this type permanently unusable for the process.
    /// </summary>
    static EnrolamientoResponseReflection() {
      // string.Concat joins the pieces before decoding, so they must stay in their current order.
      // No single piece can be edited on its own. Convert.FromBase64String throws FormatException
      // if the joined text is not valid Base64. For example, dropping one character from any piece
      // leaves a length that is no longer a multiple of four.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CihFbnJvbGFtaWVudG8vZW5yb2xhbWllbnRvLnJlc3BvbnNlLnByb3RvEhRT",
            "ZXJ2aWNpb0Vucm9sYW1pZW50bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJz",
            "LnByb3RvIocHChFQcm9zcGVjdG9SZXNwb25zZRIKCgJpZBgBIAEoCRIWCg50",
            "aXBvX3Byb3NwZWN0bxgCIAEoCRIYChBlc3RhZG9fcHJvc3BlY3RvGAMgASgJ",
            "EjIKDHJhem9uX3NvY2lhbBgEIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJp",
            "bmdWYWx1ZRIpCgNSVUMYBSABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5n",
            "VmFsdWUSLwoJZGlyZWNjaW9uGAYgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0",
            "cmluZ1ZhbHVlEjkKE2NvZGlnb192ZXJpZmljYWNpb24YByABKAsyHC5nb29n",
            "bGUucHJvdG9idWYuU3RyaW5nVmFsdWUSPAoWcmVwcmVzZW50YW50ZV9sZWdh",
            "bF9pZBgIIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIxCily",
            "ZXByZXNlbnRhbnRlX2NvbWVyY2lvX2NvcnJlb19lbGVjdHJvbmljbxgJIAEo",
            "CRJMCiZyZXByZXNlbnRhbnRlX2xlZ2FsX2NvcnJlb19lbGVjdHJvbmljbxgK",
            "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRItCiVyZXByZXNl",
            "bnRhbnRlX2NvbWVyY2lvX251bWVyb19jZWx1bGFyGAsgASgJEkgKInJlcHJl",
            "c2VudGFudGVfbGVnYWxfbnVtZXJvX2NlbHVsYXIYDCABKAsyHC5nb29nbGUu",
            "cHJvdG9idWYuU3RyaW5nVmFsdWUSRAoKZG9jdW1lbnRvcxgNIAMoCzIwLlNl",
            "cnZpY2lvRW5yb2xhbWllbnRvLlByb3NwZWN0b0RvY3VtZW50b1Jlc3BvbnNl",
            "EjYKEG5vbWJyZV9jb21lcmNpYWwYDiABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "U3RyaW5nVmFsdWUSNgoQcGxhbl9kZV9wYWdvc19pZBgPIAEoCzIcLmdvb2ds",
            "ZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI6ChRwbGFuX2RlX3BhZ29zX25vbWJy",
            "ZRgQIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI/ChlwbGFu",
            "X2RlX3BhZ29zX2Rlc2NyaXBjaW9uGBEgASgLMhwuZ29vZ2xlLnByb3RvYnVm",
            "LlN0cmluZ1ZhbHVlIpEBChpQcm9zcGVjdG9Eb2N1bWVudG9SZXNwb25zZRIR",
            "Cglkb2N1bWVudG8YASABKAkSDgoGbm9tYnJlGAIgASgJEg4KBmVzdGFkbxgD",
            "IAEoCRILCgN1cmwYBCABKAkSFgoOZXNfb2JsaWdhdG9yaW8YBSABKAgSGwoT",
            "ZXh0ZW5zaW9uZXNfdmFsaWRhcxgGIAMoCSJvChZOdWV2b1Byb3NwZWN0b1Jl",
            "c3BvbnNlEgoKAmlkGAEgASgJEg4KBmVzdGFkbxgCIAEoCRI5ChNjb2RpZ29f",
            "dmVyaWZpY2FjaW9uGAMgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
            "bHVlIkQKGURvY3VtZW50b0FncmVnYWRvUmVzcG9uc2USGgoSZG9jdW1lbnRv",
            "X2FncmVnYWRvGAEgASgIEgsKA3VybBgCIAEoCSKGAQojQWN0dWFsaXphclBy",
            "b3NwZWN0b0NvbWVyY2lvUmVzcG9uc2USCgoCaWQYASABKAkSDgoGZXN0YWRv",
            "GAIgASgJEkMKCmRvY3VtZW50b3MYAyADKAsyLy5TZXJ2aWNpb0Vucm9sYW1p",
            "ZW50by5Eb2N1bWVudG9Db21lcmNpb1Jlc3BvbnNlImgKGURvY3VtZW50b0Nv",
            "bWVyY2lvUmVzcG9uc2USFgoOdGlwb19kb2N1bWVudG8YASABKAkSFgoOZXNf",
            "b2JsaWdhdG9yaW8YAiABKAgSGwoTZXh0ZW5zaW9uZXNfdmFsaWRhcxgDIAMo",
            "CSIzCiFBZ3JlZ2FyUmVwcmVzZW50YW50ZUxlZ2FsUmVzcG9uc2USDgoGZXN0",
            "YWRvGAEgASgJIjYKJENvbnN1bHRhckVzdGFkb0Zpcm1hQ29udHJhdG9SZXNw",
            "b25zZRIOCgZlc3RhZG8YASABKAkiNQojVmFsaWRhckluZm9ybWFjaW9uUHJv",
            "c3BlY3RvUmVzcG9uc2USDgoGZXN0YWRvGAEgASgJIo0BCi1PYnRlbmVyRXN0",
            "YWRvUmV2aXNpb25Qcm9zcGVjdG9FcnJvcmVzUmVzcG9uc2USDwoHc2VjY2lv",
            "bhgBIAEoCRIRCglwcm9waWVkYWQYAiABKAkSDwoHbWVuc2FqZRgDIAEoCRIR",
            "Cglkb2N1bWVudG8YBCABKAkSFAoMdXN1YXJpb190YWZpGAUgASgJIo8BCh5P",
            "YnRlbmVyRXN0YWRvUHJvc3BlY3RvUmVzcG9uc2USDgoGZXN0YWRvGAEgASgJ",
            "El0KEGVycm9yZXNfcmV2aXNpb24YAiADKAsyQy5TZXJ2aWNpb0Vucm9sYW1p",
            "ZW50by5PYnRlbmVyRXN0YWRvUmV2aXNpb25Qcm9zcGVjdG9FcnJvcmVzUmVz",
            "cG9uc2UiUQoiUmVlbnZpYXJDb2RpZ29WZXJpZmljYWNpb25SZXNwb25zZRIO",
            "CgZlc3RhZG8YASABKAkSGwoTY29kaWdvX3ZlcmlmaWNhY2lvbhgCIAEoCSI1",
            "CiBSZWVudmlhckNvbnRyYXRvQ29tZXJjaW9SZXNwb25zZRIRCglyZXN1bHRh",
            "ZG8YASABKAgiNAoiUmVlbnZpYXJDb3JyZW9Db25maXJtYWNpb25SZXNwb25z",
            "ZRIOCgZlc3RhZG8YASABKAkiPwotVmFsaWRhckRvY3VtZW50b3NPYmxpZ2F0",
            "b3Jpb3NFbnZpYWRvc1Jlc3BvbnNlEg4KBmVzdGFkbxgBIAEoCSI0CiJWZXJp",
            "ZmljYXJDb3JyZW9FbGVjdHJvbmljb1Jlc3BvbnNlEg4KBmVzdGFkbxgBIAEo",
            "CSJACiJGaW5hbGl6YXJSZXZpc2lvblByb3NwZWN0b1Jlc3BvbnNlEgoKAmlk",
            "GAEgASgJEg4KBmVzdGFkbxgCIAEoCSLBBQojT2J0ZW5lclByb3NwZWN0b1Bh",
            "cmFSZXZpc2FyUmVzcG9uc2USVwoKZG9jdW1lbnRvcxgBIAMoCzJDLlNlcnZp",
            "Y2lvRW5yb2xhbWllbnRvLk9idGVuZXJQcm9zcGVjdG9QYXJhUmV2aXNhckRv",
            "Y3VtZW50b3NSZXNwb25zZRJwChJyZXByZXNlbnRhdGVfbGVnYWwYAiABKAsy",
            "VC5TZXJ2aWNpb0Vucm9sYW1pZW50by5PYnRlbmVyUHJvc3BlY3RvUGFyUmV2",
            "aXNhckluZm9ybWFjaW9uUmVwcmVzZW50YXRlTGVnYWxSZXNwb25zZRJqChRp",
            "bmZvcm1hY2lvbl9jb21lcmNpbxgDIAEoCzJMLlNlcnZpY2lvRW5yb2xhbWll",
            "bnRvLk9idGVuZXJQcm9zcGVjdG9QYXJhUmV2aXNhckluZm9ybWFjaW9uQ29t",
            "ZXJjaW9SZXNwb25zZRJdCg1vYnNlcnZhY2lvbmVzGAQgAygLMkYuU2Vydmlj",
            "aW9FbnJvbGFtaWVudG8uT2J0ZW5lclByb3NwZWN0b1BhcmFSZXZpc2FyT2Jz",
            "ZXJ2YWNpb25lc1Jlc3BvbnNlEhYKDmZlY2hhX2NyZWFjaW9uGAUgASgJEl4K",
            "IXZhbGlkYWNpb25lc19pbmZvcm1hY2lvbl9jb21lcmNpbxgGIAMoCzIzLlNl",
            "cnZpY2lvRW5yb2xhbWllbnRvLlZhbGlkYWNpb25JbmZvcm1hY2lvblJlc3Bv",
            "bnNlEg4KBmVzdGFkbxgHIAEoCRIpCiF1c3VhcmlvX3RhZmlfdWx0aW1hX2Fj",
            "dHVhbGl6YWNpb24YCCABKAkSUQoNcGxhbl9kZV9wYWdvcxgJIAEoCzI6LlNl",
            "cnZpY2lvRW5yb2xhbWllbnRvLkluZm9ybWFjaW9uQmFzaWNhUGxhbkRlUGFn",
            "b3NSZXNwb25zZSLhAQotT2J0ZW5lclByb3NwZWN0b1BhcmFSZXZpc2FyRG9j",
            "dW1lbnRvc1Jlc3BvbnNlEhYKDmVzX29ibGlnYXRvcmlvGAEgASgIEg8KB3Nl",
            "Y2Npb24YAiABKAkSFgoOdGlwb19kb2N1bWVudG8YAyABKAkSFgoObm9tYnJl",
            "X2FyY2hpdm8YBCABKAkSCwoDdXJsGAUgASgJEg4KBmVzdGFkbxgGIAEoCRI6",
            "CgpkZWNpc2lvbmVzGAcgAygLMiYuU2VydmljaW9FbnJvbGFtaWVudG8uRGVj",
            "aXNpb25SZXNwb25zZSI3ChBEZWNpc2lvblJlc3BvbnNlEg0KBXZhbHVlGAEg",
            "ASgJEhQKDHBsYWNlX2hvbGRlchgCIAEoCSK2AQo+T2J0ZW5lclByb3NwZWN0",
            "b1BhclJldmlzYXJJbmZvcm1hY2lvblJlcHJlc2VudGF0ZUxlZ2FsUmVzcG9u",
            "c2USDwoHc2VjY2lvbhgBIAEoCRInCh9pbmZvcm1hY2lvbl9yZXByZXNlbnRh",
            "bnRlX2xlZ2FsGAIgASgJEjoKCmRlY2lzaW9uZXMYAyADKAsyJi5TZXJ2aWNp",
            "b0Vucm9sYW1pZW50by5EZWNpc2lvblJlc3BvbnNlItQBCjZPYnRlbmVyUHJv",
            "c3BlY3RvUGFyYVJldmlzYXJJbmZvcm1hY2lvbkNvbWVyY2lvUmVzcG9uc2US",
            "DwoHc2VjY2lvbhgBIAEoCRIRCglkaXJlY2Npb24YAiABKAkSCwoDcnVjGAMg",
            "ASgJEhQKDHJhem9uX3NvY2lhbBgEIAEoCRIXCg90aXBvX3BlcnNvbmVyaWEY",
            "BSABKAkSOgoKZGVjaXNpb25lcxgGIAMoCzImLlNlcnZpY2lvRW5yb2xhbWll",
            "bnRvLkRlY2lzaW9uUmVzcG9uc2UiegowT2J0ZW5lclByb3NwZWN0b1BhcmFS",
            "ZXZpc2FyT2JzZXJ2YWNpb25lc1Jlc3BvbnNlEhUKDW9ic2VydmFjaW9uZXMY",
            "ASABKAkSFAoMdXN1YXJpb190YWZpGAIgASgJEhkKEWZlY2hhX29ic2VydmFj",
            "aW9uGAMgASgJIr8BCh1WYWxpZGFjaW9uSW5mb3JtYWNpb25SZXNwb25zZRIc",
            "ChRjb21lbnRhcmlvc19kZWNpc2lvbhgBIAEoCRIRCgljb3JyZWdpZGEYAiAB",
            "KAgSGQoRZGVjaXNpb25fcmV2aXNpb24YAyABKAkSGAoQZmVjaGFfY29ycmVj",
            "Y2lvbhgEIAEoCRIRCglwcm9waWVkYWQYBSABKAkSDwoHc2VjY2lvbhgGIAEo",
            "CRIUCgx1c3VhcmlvX3RhZmkYByABKAkieAofUHJvc3BlY3Rvc0NvblBhZ2lu",
            "YWNpb25SZXNwb25zZRI8Cgpwcm9zcGVjdG9zGAEgAygLMiguU2VydmljaW9F",
            "bnJvbGFtaWVudG8uUHJvc3BlY3Rvc1Jlc3BvbnNlEhcKD3RvdGFsX3JlZ2lz",
            "dHJvcxgCIAEoBSK6AwoSUHJvc3BlY3Rvc1Jlc3BvbnNlEgoKAmlkGAEgASgJ",
            "EhgKEGVzdGFkb19wcm9zcGVjdG8YAiABKAkSFgoOZmVjaGFfY3JlYWNpb24Y",
            "AyABKAkSGwoTZmVjaGFfYWN0dWFsaXphY2lvbhgEIAEoCRJNChNyZXByZXNl",
            "bnRhbnRlX2xlZ2FsGAUgASgLMjAuU2VydmljaW9FbnJvbGFtaWVudG8uUmVw",
            "cmVzZW50YW50ZUxlZ2FsUmVzcG9uc2USVQoUaW5mb3JtYWNpb25fY29tZXJj",
            "aW8YBiABKAsyNy5TZXJ2aWNpb0Vucm9sYW1pZW50by5JbmZvcm1hY2lvbkJh",
            "c2ljYUNvbWVyY2lvUmVzcG9uc2USUAoWcmVwcmVzZW50YW50ZV9jb21lcmNp",
            "bxgHIAEoCzIwLlNlcnZpY2lvRW5yb2xhbWllbnRvLlJlcHJlc2VudGFudGVM",
            "ZWdhbFJlc3BvbnNlElEKDXBsYW5fZGVfcGFnb3MYCCABKAsyOi5TZXJ2aWNp",
            "b0Vucm9sYW1pZW50by5JbmZvcm1hY2lvbkJhc2ljYVBsYW5EZVBhZ29zUmVz",
            "cG9uc2UiNwoiUmV2aXNhckRvY3VtZW50b3NQcm9zcGVjdG9SZXNwb25zZRIR",
            "CglyZXN1bHRhZG8YASABKAgiWgooQWN0dWFsaXphclJlc3VsdGFkb0Zpcm1h",
            "Q29udHJhdG9SZXNwb25zZRIUCgxwcm9zcGVjdG9faWQYASABKAkSGAoQZXN0",
            "YWRvX3Byb3NwZWN0bxgCIAEoCSJTCiFSZWNoYXphckNvbnRyYXRvUHJvc3Bl",
            "Y3RvUmVzcG9uc2USFAoMcHJvc3BlY3RvX2lkGAEgASgJEhgKEGVzdGFkb19w",
            "cm9zcGVjdG8YAiABKAkilgEKJk9idGVuZXJQcm9zcGVjdG9zTm9GaW5hbGl6",
            "YWRvc1Jlc3BvbnNlElMKFHByb3NwZWN0b3NfYV9yZXZpc2FyGAEgAygLMjUu",
            "U2VydmljaW9FbnJvbGFtaWVudG8uUHJvc3BlY3Rvc0NvblBhZ2luYWNpb25S",
            "ZXNwb25zZRIXCg90b3RhbF9yZWdpc3Ryb3MYAiABKAUikAEKIE9idGVuZXJQ",
            "cm9zcGVjdG9zRmlsdHJvc1Jlc3BvbnNlElMKFHByb3NwZWN0b3NfYV9yZXZp",
            "c2FyGAEgAygLMjUuU2VydmljaW9FbnJvbGFtaWVudG8uUHJvc3BlY3Rvc0Nv",
            "blBhZ2luYWNpb25SZXNwb25zZRIXCg90b3RhbF9yZWdpc3Ryb3MYAiABKAUi",
            "lwIKGlJlcHJlc2VudGFudGVMZWdhbFJlc3BvbnNlEi0KB25vbWJyZXMYASAB",
            "KAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSLwoJYXBlbGxpZG9z",
            "GAIgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjQKDm51bWVy",
            "b19jZWx1bGFyGAMgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVl",
            "EjgKEmNvcnJlb19lbGVjdHJvbmljbxgEIAEoCzIcLmdvb2dsZS5wcm90b2J1",
            "Zi5TdHJpbmdWYWx1ZRIpCgNydWMYBSABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "U3RyaW5nVmFsdWUi6wEKIUluZm9ybWFjaW9uQmFzaWNhQ29tZXJjaW9SZXNw",
            "b25zZRIyCgxyYXpvbl9zb2NpYWwYASABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "U3RyaW5nVmFsdWUSLwoJZGlyZWNjaW9uGAIgASgLMhwuZ29vZ2xlLnByb3Rv",
            "YnVmLlN0cmluZ1ZhbHVlEikKA3J1YxgDIAEoCzIcLmdvb2dsZS5wcm90b2J1",
            "Zi5TdHJpbmdWYWx1ZRI2ChBub21icmVfY29tZXJjaWFsGAQgASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlIrEBCiRJbmZvcm1hY2lvbkJhc2lj",
            "YVBsYW5EZVBhZ29zUmVzcG9uc2USKAoCaWQYASABKAsyHC5nb29nbGUucHJv",
            "dG9idWYuU3RyaW5nVmFsdWUSLAoGbm9tYnJlGAIgASgLMhwuZ29vZ2xlLnBy",
            "b3RvYnVmLlN0cmluZ1ZhbHVlEjEKC2Rlc2NyaXBjaW9uGAMgASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlIjgKI1JldmlzYXJJbmZvcm1hY2lv",
            "blByb3NwZWN0b1Jlc3BvbnNlEhEKCXJlc3VsdGFkbxgBIAEoCCJvCiNPYnRl",
            "bmVyUGxhbmVzRGVQYWdvQ29tZXJjaW9SZXNwb25zZRJICg5wbGFuZXNfZGVf",
            "cGFnbxgBIAMoCzIwLlNlcnZpY2lvRW5yb2xhbWllbnRvLlBsYW5EZVBhZ29D",
            "b21lcmNpb1Jlc3BvbnNlIk0KGlBsYW5EZVBhZ29Db21lcmNpb1Jlc3BvbnNl",
            "EgoKAmlkGAEgASgJEg4KBm5vbWJyZRgCIAEoCRITCgtkZXNjcmlwY2lvbhgD",
            "IAEoCSIuChlBcmNoaXZhclByb3NwZWN0b1Jlc3BvbnNlEhEKCXJlc3VsdGFk",
            "bxgBIAEoCEIRqgIOVGFmaS5Db21lcmNpb3NiBnByb3RvMw=="));
      // The dependency array lists the one imported file, the wrapper types, and it must follow
      // the import order recorded in the payload. In the outer GeneratedClrTypeInfo, the two nulls
      // mean no file-level enums and no extensions. The message entries are matched to the
      // payload's message types by position, so reordering them rebinds classes to the wrong
      // schemas. Within each entry, property names bind to fields by position, and the four nulls
      // mean no oneofs, nested enums, extensions or nested types. For example, ProspectoResponse
      // lists 17 names, so "Id" binds to its first field and "PlanDePagosDescripcion" to its
      // seventeenth. Each name must match the class's real property, including case, such as "RUC"
      // there versus "Ruc" on RepresentanteLegalResponse.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ProspectoResponse), global::Valvidor.Comercios.ProspectoResponse.Parser, new[]{ "Id", "TipoProspecto", "EstadoProspecto", "RazonSocial", "RUC", "Direccion", "CodigoVerificacion", "RepresentanteLegalId", "RepresentanteComercioCorreoElectronico", "RepresentanteLegalCorreoElectronico", "RepresentanteComercioNumeroCelular", "RepresentanteLegalNumeroCelular", "Documentos", "NombreComercial", "PlanDePagosId", "PlanDePagosNombre", "PlanDePagosDescripcion" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ProspectoDocumentoResponse), global::Valvidor.Comercios.ProspectoDocumentoResponse.Parser, new[]{ "Documento", "Nombre", "Estado", "Url", "EsObligatorio", "ExtensionesValidas" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.NuevoProspectoResponse), global::Valvidor.Comercios.NuevoProspectoResponse.Parser, new[]{ "Id", "Estado", "CodigoVerificacion" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.DocumentoAgregadoResponse), global::Valvidor.Comercios.DocumentoAgregadoResponse.Parser, new[]{ "DocumentoAgregado", "Url" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ActualizarProspectoComercioResponse), global::Valvidor.Comercios.ActualizarProspectoComercioResponse.Parser, new[]{ "Id", "Estado", "Documentos" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.DocumentoComercioResponse), global::Valvidor.Comercios.DocumentoComercioResponse.Parser, new[]{ "TipoDocumento", "EsObligatorio", "ExtensionesValidas" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.AgregarRepresentanteLegalResponse), global::Valvidor.Comercios.AgregarRepresentanteLegalResponse.Parser, new[]{ "Estado" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ConsultarEstadoFirmaContratoResponse), global::Valvidor.Comercios.ConsultarEstadoFirmaContratoResponse.Parser, new[]{ "Estado" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ValidarInformacionProspectoResponse), global::Valvidor.Comercios.ValidarInformacionProspectoResponse.Parser, new[]{ "Estado" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerEstadoRevisionProspectoErroresResponse), global::Valvidor.Comercios.ObtenerEstadoRevisionProspectoErroresResponse.Parser, new[]{ "Seccion", "Propiedad", "Mensaje", "Documento", "UsuarioValvidor" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerEstadoProspectoResponse), global::Valvidor.Comercios.ObtenerEstadoProspectoResponse.Parser, new[]{ "Estado", "ErroresRevision" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ReenviarCodigoVerificacionResponse), global::Valvidor.Comercios.ReenviarCodigoVerificacionResponse.Parser, new[]{ "Estado", "CodigoVerificacion" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ReenviarContratoComercioResponse), global::Valvidor.Comercios.ReenviarContratoComercioResponse.Parser, new[]{ "Resultado" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ReenviarCorreoConfirmacionResponse), global::Valvidor.Comercios.ReenviarCorreoConfirmacionResponse.Parser, new[]{ "Estado" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ValidarDocumentosObligatoriosEnviadosResponse), global::Valvidor.Comercios.ValidarDocumentosObligatoriosEnviadosResponse.Parser, new[]{ "Estado" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.VerificarCorreoElectronicoResponse), global::Valvidor.Comercios.VerificarCorreoElectronicoResponse.Parser, new[]{ "Estado" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.FinalizarRevisionProspectoResponse), global::Valvidor.Comercios.FinalizarRevisionProspectoResponse.Parser, new[]{ "Id", "Estado" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerProspectoParaRevisarResponse), global::Valvidor.Comercios.ObtenerProspectoParaRevisarResponse.Parser, new[]{ "Documentos", "RepresentateLegal", "InformacionComercio", "Observaciones", "FechaCreacion", "ValidacionesInformacionComercio", "Estado", "UsuarioValvidorUltimaActualizacion", "PlanDePagos" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerProspectoParaRevisarDocumentosResponse), global::Valvidor.Comercios.ObtenerProspectoParaRevisarDocumentosResponse.Parser, new[]{ "EsObligatorio", "Seccion", "TipoDocumento", "NombreArchivo", "Url", "Estado", "Decisiones" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.DecisionResponse), global::Valvidor.Comercios.DecisionResponse.Parser, new[]{ "Value", "PlaceHolder" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerProspectoParRevisarInformacionRepresentateLegalResponse), global::Valvidor.Comercios.ObtenerProspectoParRevisarInformacionRepresentateLegalResponse.Parser, new[]{ "Seccion", "InformacionRepresentanteLegal", "Decisiones" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerProspectoParaRevisarInformacionComercioResponse), global::Valvidor.Comercios.ObtenerProspectoParaRevisarInformacionComercioResponse.Parser, new[]{ "Seccion", "Direccion", "Ruc", "RazonSocial", "TipoPersoneria", "Decisiones" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerProspectoParaRevisarObservacionesResponse), global::Valvidor.Comercios.ObtenerProspectoParaRevisarObservacionesResponse.Parser, new[]{ "Observaciones", "UsuarioValvidor", "FechaObservacion" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ValidacionInformacionResponse), global::Valvidor.Comercios.ValidacionInformacionResponse.Parser, new[]{ "ComentariosDecision", "Corregida", "DecisionRevision", "FechaCorreccion", "Propiedad", "Seccion", "UsuarioValvidor" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ProspectosConPaginacionResponse), global::Valvidor.Comercios.ProspectosConPaginacionResponse.Parser, new[]{ "Prospectos", "TotalRegistros" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ProspectosResponse), global::Valvidor.Comercios.ProspectosResponse.Parser, new[]{ "Id", "EstadoProspecto", "FechaCreacion", "FechaActualizacion", "RepresentanteLegal", "InformacionComercio", "RepresentanteComercio", "PlanDePagos" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.RevisarDocumentosProspectoResponse), global::Valvidor.Comercios.RevisarDocumentosProspectoResponse.Parser, new[]{ "Resultado" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ActualizarResultadoFirmaContratoResponse), global::Valvidor.Comercios.ActualizarResultadoFirmaContratoResponse.Parser, new[]{ "ProspectoId", "EstadoProspecto" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.RechazarContratoProspectoResponse), global::Valvidor.Comercios.RechazarContratoProspectoResponse.Parser, new[]{ "ProspectoId", "EstadoProspecto" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerProspectosNoFinalizadosResponse), global::Valvidor.Comercios.ObtenerProspectosNoFinalizadosResponse.Parser, new[]{ "ProspectosARevisar", "TotalRegistros" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerProspectosFiltrosResponse), global::Valvidor.Comercios.ObtenerProspectosFiltrosResponse.Parser, new[]{ "ProspectosARevisar", "TotalRegistros" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.RepresentanteLegalResponse), global::Valvidor.Comercios.RepresentanteLegalResponse.Parser, new[]{ "Nombres", "Apellidos", "NumeroCelular", "CorreoElectronico", "Ruc" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.InformacionBasicaComercioResponse), global::Valvidor.Comercios.InformacionBasicaComercioResponse.Parser, new[]{ "RazonSocial", "Direccion", "Ruc", "NombreComercial" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.InformacionBasicaPlanDePagosResponse), global::Valvidor.Comercios.InformacionBasicaPlanDePagosResponse.Parser, new[]{ "Id", "Nombre", "Descripcion" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.RevisarInformacionProspectoResponse), global::Valvidor.Comercios.RevisarInformacionProspectoResponse.Parser, new[]{ "Resultado" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ObtenerPlanesDePagoComercioResponse), global::Valvidor.Comercios.ObtenerPlanesDePagoComercioResponse.Parser, new[]{ "PlanesDePago" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.PlanDePagoComercioResponse), global::Valvidor.Comercios.PlanDePagoComercioResponse.Parser, new[]{ "Id", "Nombre", "Descripcion" }, null, null, null, null)
              , new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Comercios.ArchivarProspectoResponse), global::Valvidor.Comercios.ArchivarProspectoResponse.Parser, new[]{ "Resultado" }, null, null, null, null)
            }));
    }
    #endregion

  }
}

#endregion Designer generated code
