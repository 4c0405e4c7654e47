/*
 * Holds one request to review a prospect's information as six string fields and converts it to and
 * from the protobuf binary wire format. Reading enters through Parser or
 * MergeFrom(CodedInputStream), which hand off to InternalMergeFrom. Writing goes through WriteTo,
 * which hands off to InternalWriteTo, and CalculateSize predicts the byte count of that same
 * output. Each field follows the proto3 rule that an empty string is the default, so it is skipped
 * when writing, sizing, hashing and merging. Tags the reader does not recognize are kept in
 * _unknownFields, so they are written back out and take part in equality.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Valvidor.Comercios {
  #region Messages
  /// <summary>
  /// Request para revisar la información del prospecto
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class RevisarInformacionProspectoRequest : pb::IMessage<RevisarInformacionProspectoRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The shared parser's factory makes a fresh empty message for each parse, so parsed results
    /// never share state.
    /// </summary>
    private static readonly pb::MessageParser<RevisarInformacionProspectoRequest> _parser = new pb::MessageParser<RevisarInformacionProspectoRequest>(() => new RevisarInformacionProspectoRequest());
    /// <summary>
    /// Stays null until a tag outside the six known fields is read or merged, and every user checks
    /// for null before touching it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<RevisarInformacionProspectoRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The index picks this message by its position among the message types declared in the
      // reflection descriptor's file, so it must follow the order of declarations there.
      get { return global::Valvidor.Comercios.EnrolamientoRequestReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RevisarInformacionProspectoRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RevisarInformacionProspectoRequest(RevisarInformacionProspectoRequest other) : this() {
      // Strings are immutable, so copying the references gives an independent copy, and only the
      // unknown field set needs a deep clone.
      prospectoComercioId_ = other.prospectoComercioId_;
      seccionRevision_ = other.seccionRevision_;
      decision_ = other.decision_;
      comentariosDecision_ = other.comentariosDecision_;
      propiedad_ = other.propiedad_;
      usuarioValvidor_ = other.usuarioValvidor_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RevisarInformacionProspectoRequest Clone() {
      // Returns a deep copy through the copy constructor, so changing the clone leaves this
      // instance untouched.
      return new RevisarInformacionProspectoRequest(this);
    }

    /// <summary>Field number for the "prospecto_comercio_id" field.</summary>
    public const int ProspectoComercioIdFieldNumber = 1;
    /// <summary>
    /// Defaults to empty rather than null, which lets the Length checks below run without null
    /// tests.
    /// </summary>
    private string prospectoComercioId_ = "";
    /// <summary>
    /// ID del prospecto
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ProspectoComercioId {
      get { return prospectoComercioId_; }
      set {
        // Rejects null with an exception, as every setter here does, which keeps every field a
        // non-null string; to clear a field, assign "".
        prospectoComercioId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "seccion_revision" field.</summary>
    public const int SeccionRevisionFieldNumber = 2;
    private string seccionRevision_ = "";
    /// <summary>
    /// Sección a revisar (validar_datos_comercio, revisar_imagenes, revisar_sucursales, revisar_categorias)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string SeccionRevision {
      get { return seccionRevision_; }
      set {
        seccionRevision_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "decision" field.</summary>
    public const int DecisionFieldNumber = 3;
    private string decision_ = "";
    /// <summary>
    /// Decisión de Valvidor: aprobado o rechazado
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Decision {
      get { return decision_; }
      set {
        decision_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "comentarios_decision" field.</summary>
    public const int ComentariosDecisionFieldNumber = 4;
    private string comentariosDecision_ = "";
    /// <summary>
    /// Comentarios sobre la decisión
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ComentariosDecision {
      get { return comentariosDecision_; }
      set {
        comentariosDecision_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "propiedad" field.</summary>
    public const int PropiedadFieldNumber = 5;
    private string propiedad_ = "";
    /// <summary>
    /// Propiedad JSON del prospecto
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Propiedad {
      get { return propiedad_; }
      set {
        propiedad_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "usuario_valvidor" field.</summary>
    public const int UsuarioValvidorFieldNumber = 6;
    private string usuarioValvidor_ = "";
    /// <summary>
    /// Usuario de Valvidor que revisa
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string UsuarioValvidor {
      get { return usuarioValvidor_; }
      set {
        usuarioValvidor_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // An argument of another type becomes null through the as cast, and the typed overload then
      // returns false.
      return Equals(other as RevisarInformacionProspectoRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(RevisarInformacionProspectoRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String == compares ordinally, so values that differ only in case are not equal.
      if (ProspectoComercioId != other.ProspectoComercioId) return false;
      if (SeccionRevision != other.SeccionRevision) return false;
      if (Decision != other.Decision) return false;
      if (ComentariosDecision != other.ComentariosDecision) return false;
      if (Propiedad != other.Propiedad) return false;
      if (UsuarioValvidor != other.UsuarioValvidor) return false;
      // Two messages with identical known fields still differ if only one carries unknown fields,
      // and object.Equals covers the case where both sets are null.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-empty field, so empty fields add nothing,
      // which matches Equals treating "" as the default.
      int hash = 1;
      if (ProspectoComercioId.Length != 0) hash ^= ProspectoComercioId.GetHashCode();
      if (SeccionRevision.Length != 0) hash ^= SeccionRevision.GetHashCode();
      if (Decision.Length != 0) hash ^= Decision.GetHashCode();
      if (ComentariosDecision.Length != 0) hash ^= ComentariosDecision.GetHashCode();
      if (Propiedad.Length != 0) hash ^= Propiedad.GetHashCode();
      if (UsuarioValvidor.Length != 0) hash ^= UsuarioValvidor.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces JSON-style text for diagnostics, which is also what the debugger display shows
      // through the class attribute.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Delegates to the buffer-based writer below through the stream's WriteRawMessage.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (ProspectoComercioId.Length != 0) {
        // Each tag is the field number shifted left three bits, ORed with wire type 2 for
        // length-delimited data: field 1 gives (1<<3)|2 = 10, and field 6 gives (6<<3)|2 = 50.
        // Empty strings are left out, so a message with all defaults writes zero bytes.
        output.WriteRawTag(10);
        output.WriteString(ProspectoComercioId);
      }
      if (SeccionRevision.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(SeccionRevision);
      }
      if (Decision.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Decision);
      }
      if (ComentariosDecision.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ComentariosDecision);
      }
      if (Propiedad.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Propiedad);
      }
      if (UsuarioValvidor.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(UsuarioValvidor);
      }
      // Unknown fields are written after the known ones, so data this class cannot interpret still
      // survives a read-then-write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must mirror InternalWriteTo exactly, with the same fields skipped under the same empty
      // checks, or a length prefix computed from this size would disagree with the bytes actually
      // written.
      int size = 0;
      if (ProspectoComercioId.Length != 0) {
        // The 1 is the tag byte, because field numbers up to 15 with wire type 2 fit in a single
        // varint byte. ComputeStringSize adds the UTF-8 byte count plus its length prefix, so
        // "abc" costs 1 + (1 + 3) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProspectoComercioId);
      }
      if (SeccionRevision.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SeccionRevision);
      }
      if (Decision.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Decision);
      }
      if (ComentariosDecision.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ComentariosDecision);
      }
      if (Propiedad.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Propiedad);
      }
      if (UsuarioValvidor.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UsuarioValvidor);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(RevisarInformacionProspectoRequest other) {
      // A null source is ignored and raises no error.
      if (other == null) {
        return;
      }
      // Only non-empty source values overwrite, so merging can never reset a field to "". A value
      // already set here stays in place when the source holds the default.
      if (other.ProspectoComercioId.Length != 0) {
        ProspectoComercioId = other.ProspectoComercioId;
      }
      if (other.SeccionRevision.Length != 0) {
        SeccionRevision = other.SeccionRevision;
      }
      if (other.Decision.Length != 0) {
        Decision = other.Decision;
      }
      if (other.ComentariosDecision.Length != 0) {
        ComentariosDecision = other.ComentariosDecision;
      }
      if (other.Propiedad.Length != 0) {
        Propiedad = other.Propiedad;
      }
      if (other.UsuarioValvidor.Length != 0) {
        UsuarioValvidor = other.UsuarioValvidor;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges into the current values instead of starting over. If the input holds the same field
      // tag twice, the last value read wins, because each case below simply assigns.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        // Wire type 4 marks the end of a group, so seeing one means this message was nested inside
        // a group, and parsing stops here to hand control back to the caller.
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
          default:
            // Any tag not matched below, including a known field number sent with an unexpected
            // wire type, is kept in the unknown field set instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Assigning through the setter keeps the not-null rule, and ReadString decodes the
            // length-prefixed UTF-8 bytes.
            ProspectoComercioId = input.ReadString();
            break;
          }
          case 18: {
            SeccionRevision = input.ReadString();
            break;
          }
          case 26: {
            Decision = input.ReadString();
            break;
          }
          case 34: {
            ComentariosDecision = input.ReadString();
            break;
          }
          case 42: {
            Propiedad = input.ReadString();
            break;
          }
          case 50: {
            UsuarioValvidor = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
