/*
 * Defines two protobuf message classes: ObtenerComercioResponse carries eleven string fields plus
 * an optional nested ContratoComercioResponse, which in turn carries three strings. Each class
 * reads itself from the wire in InternalMergeFrom, writes itself in InternalWriteTo and reports
 * its encoded length in CalculateSize. These three methods must agree on the same tag numbers and
 * the same rule for when a field is skipped. Most strings are left out when empty. NombreComercial
 * and Pais use string wrappers instead, where null means absent and an empty string is still sent.
 * Tags that neither class recognises are kept in _unknownFields, so they survive a read-then-write
 * round trip.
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
/// Message with field numbers 1 to 12; the debugger shows it through ToString, which gives its JSON
/// diagnostic form.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class ObtenerComercioResponse : pb::IMessage<ObtenerComercioResponse>
    , pb::IBufferMessage
{
    /// <summary>
    /// Shared parser whose factory creates an empty instance for the library to fill through
    /// MergeFrom, so a parsed message starts from the same defaults as new
    /// ObtenerComercioResponse().
    /// </summary>
    private static readonly pb::MessageParser<ObtenerComercioResponse> _parser = new pb::MessageParser<ObtenerComercioResponse>(() => new ObtenerComercioResponse());
    /// <summary>
    /// Holds fields read from input whose tags match no case in InternalMergeFrom; it stays null
    /// until the first such field, and every use either checks for null or goes through the static
    /// UnknownFieldSet helpers that accept null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ObtenerComercioResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns entry 4 of the message types listed by
      // AdministracionResponseReflection.Descriptor; the index must match this message's position
      // in that list, and ContratoComercioResponse uses 5.
      get { return global::Valvidor.Comercios.AdministracionResponseReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ObtenerComercioResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ObtenerComercioResponse(ObtenerComercioResponse other) : this() {
      comercioId_ = other.comercioId_;
      nombreComercial_ = other.nombreComercial_;
      logoUrl_ = other.logoUrl_;
      descripcion_ = other.descripcion_;
      razonSocial_ = other.razonSocial_;
      pais_ = other.pais_;
      tipoIdentificacion_ = other.tipoIdentificacion_;
      identificacion_ = other.identificacion_;
      estadoComercio_ = other.estadoComercio_;
      estado_ = other.estado_;
      tipoVenta_ = other.tipoVenta_;
      contratoComercio_ = other.contratoComercio_ != null ? other.contratoComercio_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ObtenerComercioResponse Clone() {
      return new ObtenerComercioResponse(this);
    }

    /// <summary>Field number for the "ComercioId" field.</summary>
    public const int ComercioIdFieldNumber = 1;
    /// <summary>
    /// Plain proto3 string: empty means unset, so it starts as "" and is never null; the setter's
    /// CheckNotNull throws ArgumentNullException on null, which keeps safe the Length checks in
    /// GetHashCode, InternalWriteTo, CalculateSize and MergeFrom.
    /// </summary>
    private string comercioId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ComercioId {
      get { return comercioId_; }
      set {
        comercioId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "NombreComercial" field.</summary>
    public const int NombreComercialFieldNumber = 2;
    /// <summary>
    /// Codec for a wrapped string on field 2 with tag 18, that is (2 &lt;&lt; 3) | 2 for a
    /// length-delimited field; it writes the value inside a nested wrapper message, so an empty
    /// string can still be sent and told apart from absent.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_nombreComercial_codec = pb::FieldCodec.ForClassWrapper<string>(18);
    /// <summary>
    /// Null means the field is absent; unlike the plain string fields, this setter accepts null,
    /// and "" is a real value that is still written.
    /// </summary>
    private string nombreComercial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NombreComercial {
      get { return nombreComercial_; }
      set {
        nombreComercial_ = value;
      }
    }

    /// <summary>Field number for the "LogoUrl" field.</summary>
    public const int LogoUrlFieldNumber = 3;
    private string logoUrl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LogoUrl {
      get { return logoUrl_; }
      set {
        logoUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Descripcion" field.</summary>
    public const int DescripcionFieldNumber = 4;
    private string descripcion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Descripcion {
      get { return descripcion_; }
      set {
        descripcion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RazonSocial" field.</summary>
    public const int RazonSocialFieldNumber = 5;
    private string razonSocial_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RazonSocial {
      get { return razonSocial_; }
      set {
        razonSocial_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Pais" field.</summary>
    public const int PaisFieldNumber = 6;
    /// <summary>
    /// Same wrapper scheme as NombreComercial, here for field 6: tag 50 is (6 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_pais_codec = pb::FieldCodec.ForClassWrapper<string>(50);
    /// <summary>
    /// Null means absent, as with nombreComercial_.
    /// </summary>
    private string pais_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Pais {
      get { return pais_; }
      set {
        pais_ = value;
      }
    }

    /// <summary>Field number for the "TipoIdentificacion" field.</summary>
    public const int TipoIdentificacionFieldNumber = 7;
    private string tipoIdentificacion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TipoIdentificacion {
      get { return tipoIdentificacion_; }
      set {
        tipoIdentificacion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Identificacion" field.</summary>
    public const int IdentificacionFieldNumber = 8;
    private string identificacion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Identificacion {
      get { return identificacion_; }
      set {
        identificacion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EstadoComercio" field.</summary>
    public const int EstadoComercioFieldNumber = 9;
    private string estadoComercio_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EstadoComercio {
      get { return estadoComercio_; }
      set {
        estadoComercio_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Estado" field.</summary>
    public const int EstadoFieldNumber = 10;
    private string estado_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Estado {
      get { return estado_; }
      set {
        estado_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TipoVenta" field.</summary>
    public const int TipoVentaFieldNumber = 11;
    private string tipoVenta_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TipoVenta {
      get { return tipoVenta_; }
      set {
        tipoVenta_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ContratoComercio" field.</summary>
    public const int ContratoComercioFieldNumber = 12;
    /// <summary>
    /// Nested message, null when absent; the setter stores the given reference as it is, so the
    /// caller and this message share that object unless Clone is used.
    /// </summary>
    private global::Valvidor.Comercios.ContratoComercioResponse contratoComercio_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Valvidor.Comercios.ContratoComercioResponse ContratoComercio {
      get { return contratoComercio_; }
      set {
        contratoComercio_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns null or an object of another type into null, which the typed overload
      // answers with false.
      return Equals(other as ObtenerComercioResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ObtenerComercioResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ComercioId != other.ComercioId) return false;
      if (NombreComercial != other.NombreComercial) return false;
      if (LogoUrl != other.LogoUrl) return false;
      if (Descripcion != other.Descripcion) return false;
      if (RazonSocial != other.RazonSocial) return false;
      if (Pais != other.Pais) return false;
      if (TipoIdentificacion != other.TipoIdentificacion) return false;
      if (Identificacion != other.Identificacion) return false;
      if (EstadoComercio != other.EstadoComercio) return false;
      if (Estado != other.Estado) return false;
      if (TipoVenta != other.TipoVenta) return false;
      if (!object.Equals(ContratoComercio, other.ContratoComercio)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that is set, skipping empty plain strings,
      // null wrappers and a null contract, so messages equal under Equals give equal hashes.
      int hash = 1;
      if (ComercioId.Length != 0) hash ^= ComercioId.GetHashCode();
      // Wrappers use a null check rather than a length check, so a present "" still contributes
      // and hashes differently from absent, just as Equals separates the two.
      if (nombreComercial_ != null) hash ^= NombreComercial.GetHashCode();
      if (LogoUrl.Length != 0) hash ^= LogoUrl.GetHashCode();
      if (Descripcion.Length != 0) hash ^= Descripcion.GetHashCode();
      if (RazonSocial.Length != 0) hash ^= RazonSocial.GetHashCode();
      if (pais_ != null) hash ^= Pais.GetHashCode();
      if (TipoIdentificacion.Length != 0) hash ^= TipoIdentificacion.GetHashCode();
      if (Identificacion.Length != 0) hash ^= Identificacion.GetHashCode();
      if (EstadoComercio.Length != 0) hash ^= EstadoComercio.GetHashCode();
      if (Estado.Length != 0) hash ^= Estado.GetHashCode();
      if (TipoVenta.Length != 0) hash ^= TipoVenta.GetHashCode();
      if (contratoComercio_ != null) hash ^= ContratoComercio.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through the library's diagnostic formatter; this is what the
      // debugger display on the class shows.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the stream to the library's buffer-based writer, which calls InternalWriteTo below.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes set fields in field-number order; each plain string gets a one-byte tag and then a
      // length-prefixed UTF-8 value, so ComercioId "ab" becomes the bytes 10, 2, 'a', 'b'. Empty
      // strings are skipped, which a reader treats the same as "".
      if (ComercioId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ComercioId);
      }
      if (nombreComercial_ != null) {
        // The codec writes tag 18 followed by a wrapper message, even when the value is "".
        _single_nombreComercial_codec.WriteTagAndValue(ref output, NombreComercial);
      }
      if (LogoUrl.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(LogoUrl);
      }
      if (Descripcion.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Descripcion);
      }
      if (RazonSocial.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(RazonSocial);
      }
      if (pais_ != null) {
        _single_pais_codec.WriteTagAndValue(ref output, Pais);
      }
      if (TipoIdentificacion.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(TipoIdentificacion);
      }
      if (Identificacion.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Identificacion);
      }
      if (EstadoComercio.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(EstadoComercio);
      }
      if (Estado.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(Estado);
      }
      if (TipoVenta.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(TipoVenta);
      }
      if (contratoComercio_ != null) {
        // Tag 98 is (12 << 3) | 2; WriteMessage puts the nested message's length in front of it,
        // so that length must agree with ContratoComercioResponse.CalculateSize.
        output.WriteRawTag(98);
        output.WriteMessage(ContratoComercio);
      }
      if (_unknownFields != null) {
        // Unknown fields are appended after the known ones, so a round trip keeps them but may
        // move them to the end.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors InternalWriteTo field for field. The added 1 is the tag byte, since every tag here
      // is below 128 and fits in a single varint byte. ComputeStringSize adds the length prefix
      // and the UTF-8 bytes, so "ab" counts 1 + 1 + 2 = 4. A change to either method must be made
      // in the other as well, or the length written for this message when nested will be wrong.
      int size = 0;
      if (ComercioId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ComercioId);
      }
      if (nombreComercial_ != null) {
        // The wrapper codec's size already includes its own tag, so no 1 is added here.
        size += _single_nombreComercial_codec.CalculateSizeWithTag(NombreComercial);
      }
      if (LogoUrl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LogoUrl);
      }
      if (Descripcion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Descripcion);
      }
      if (RazonSocial.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RazonSocial);
      }
      if (pais_ != null) {
        size += _single_pais_codec.CalculateSizeWithTag(Pais);
      }
      if (TipoIdentificacion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TipoIdentificacion);
      }
      if (Identificacion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Identificacion);
      }
      if (EstadoComercio.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EstadoComercio);
      }
      if (Estado.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Estado);
      }
      if (TipoVenta.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TipoVenta);
      }
      if (contratoComercio_ != null) {
        // Counts the tag, the length prefix and the nested contract's own CalculateSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ContratoComercio);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ObtenerComercioResponse other) {
      // Null input is a no-op; plain strings from other overwrite only when they are non-empty, so
      // a merge never clears a field.
      if (other == null) {
        return;
      }
      if (other.ComercioId.Length != 0) {
        ComercioId = other.ComercioId;
      }
      if (other.nombreComercial_ != null) {
        // A wrapped value from other is taken when this side is absent or when that value is
        // non-empty, so an empty value never replaces one already present: this "X" with other ""
        // keeps "X", while this null with other "" gives "".
        if (nombreComercial_ == null || other.NombreComercial != "") {
          NombreComercial = other.NombreComercial;
        }
      }
      if (other.LogoUrl.Length != 0) {
        LogoUrl = other.LogoUrl;
      }
      if (other.Descripcion.Length != 0) {
        Descripcion = other.Descripcion;
      }
      if (other.RazonSocial.Length != 0) {
        RazonSocial = other.RazonSocial;
      }
      if (other.pais_ != null) {
        if (pais_ == null || other.Pais != "") {
          Pais = other.Pais;
        }
      }
      if (other.TipoIdentificacion.Length != 0) {
        TipoIdentificacion = other.TipoIdentificacion;
      }
      if (other.Identificacion.Length != 0) {
        Identificacion = other.Identificacion;
      }
      if (other.EstadoComercio.Length != 0) {
        EstadoComercio = other.EstadoComercio;
      }
      if (other.Estado.Length != 0) {
        Estado = other.Estado;
      }
      if (other.TipoVenta.Length != 0) {
        TipoVenta = other.TipoVenta;
      }
      if (other.contratoComercio_ != null) {
        // The nested contract is merged field by field rather than replaced; a fresh instance is
        // created first when this side has none, so the merge never writes into other's object.
        if (contratoComercio_ == null) {
          ContratoComercio = new global::Valvidor.Comercios.ContratoComercioResponse();
        }
        ContratoComercio.MergeFrom(other.ContratoComercio);
      }
      // Folds other's unknown fields into this message's set through the static helper, which
      // accepts a null set on either side.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Delegates to the library's buffer reader, which calls InternalMergeFrom; reading merges
      // into the current values rather than clearing them first.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads tags until ReadTag returns 0, which marks the end of the input or of the current
      // length-limited nested message.
      while ((tag = input.ReadTag()) != 0) {
        // The low three bits of a tag are its wire type, and 4 is end-group, which closes a group
        // this message was read inside, so control goes back to the caller.
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
          default:
            // Any tag not listed, including a known field number arriving with an unexpected wire
            // type, is kept in _unknownFields instead of causing a failure.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated tag overwrites the earlier value, so the last occurrence on the wire
            // wins.
            ComercioId = input.ReadString();
            break;
          }
          case 18: {
            string value = _single_nombreComercial_codec.Read(ref input);
            // An empty wrapped value is skipped when a value is already set, matching the rule in
            // MergeFrom; continue moves straight on to the next tag.
            if (nombreComercial_ != null && value == "") continue; // Default value already present
            NombreComercial = value;
            break;
          }
          case 26: {
            LogoUrl = input.ReadString();
            break;
          }
          case 34: {
            Descripcion = input.ReadString();
            break;
          }
          case 42: {
            RazonSocial = input.ReadString();
            break;
          }
          case 50: {
            string value = _single_pais_codec.Read(ref input);
            if (pais_ != null && value == "") continue; // Default value already present
            Pais = value;
            break;
          }
          case 58: {
            TipoIdentificacion = input.ReadString();
            break;
          }
          case 66: {
            Identificacion = input.ReadString();
            break;
          }
          case 74: {
            EstadoComercio = input.ReadString();
            break;
          }
          case 82: {
            Estado = input.ReadString();
            break;
          }
          case 90: {
            TipoVenta = input.ReadString();
            break;
          }
          case 98: {
            // Repeated occurrences of tag 98 are merged into the same nested instance rather than
            // replacing it.
            if (contratoComercio_ == null) {
              ContratoComercio = new global::Valvidor.Comercios.ContratoComercioResponse();
            }
            input.ReadMessage(ContratoComercio);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Three-string message used as field 12 of ObtenerComercioResponse; all its fields are plain
  /// strings, so none of them has an absent state distinct from "".
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class ContratoComercioResponse : pb::IMessage<ContratoComercioResponse>
      , pb::IBufferMessage {
    private static readonly pb::MessageParser<ContratoComercioResponse> _parser = new pb::MessageParser<ContratoComercioResponse>(() => new ContratoComercioResponse());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ContratoComercioResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 5 of the same descriptor list; it must match this message's position there.
      get { return global::Valvidor.Comercios.AdministracionResponseReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContratoComercioResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContratoComercioResponse(ContratoComercioResponse other) : this() {
      // Shares the immutable strings and clones only the unknown-field set.
      fechaVencimiento_ = other.fechaVencimiento_;
      fechaFirma_ = other.fechaFirma_;
      estadoContrato_ = other.estadoContrato_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContratoComercioResponse Clone() {
      return new ContratoComercioResponse(this);
    }

    /// <summary>Field number for the "FechaVencimiento" field.</summary>
    public const int FechaVencimientoFieldNumber = 1;
    /// <summary>
    /// Starts as "" and the setter rejects null, so an empty string is the only unset state; any
    /// text is accepted as it is.
    /// </summary>
    private string fechaVencimiento_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FechaVencimiento {
      get { return fechaVencimiento_; }
      set {
        fechaVencimiento_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "FechaFirma" field.</summary>
    public const int FechaFirmaFieldNumber = 2;
    private string fechaFirma_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FechaFirma {
      get { return fechaFirma_; }
      set {
        fechaFirma_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EstadoContrato" field.</summary>
    public const int EstadoContratoFieldNumber = 3;
    private string estadoContrato_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EstadoContrato {
      get { return estadoContrato_; }
      set {
        estadoContrato_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ContratoComercioResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ContratoComercioResponse other) {
      // Compares the three strings and the unknown fields, after the null and same-reference
      // shortcuts.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FechaVencimiento != other.FechaVencimiento) return false;
      if (FechaFirma != other.FechaFirma) return false;
      if (EstadoContrato != other.EstadoContrato) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Same XOR scheme as the outer class, skipping empty strings.
      int hash = 1;
      if (FechaVencimiento.Length != 0) hash ^= FechaVencimiento.GetHashCode();
      if (FechaFirma.Length != 0) hash ^= FechaFirma.GetHashCode();
      if (EstadoContrato.Length != 0) hash ^= EstadoContrato.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tags 10, 18 and 26 are fields 1, 2 and 3 with the length-delimited wire type. Empty
      // strings are not written, so an all-empty contract encodes to zero bytes, though the outer
      // message still writes tag 98 and a zero length for it.
      if (FechaVencimiento.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(FechaVencimiento);
      }
      if (FechaFirma.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(FechaFirma);
      }
      if (EstadoContrato.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(EstadoContrato);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each set field counts one tag byte plus its length prefix and UTF-8 bytes; this must stay
      // in step with InternalWriteTo.
      int size = 0;
      if (FechaVencimiento.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FechaVencimiento);
      }
      if (FechaFirma.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FechaFirma);
      }
      if (EstadoContrato.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EstadoContrato);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ContratoComercioResponse other) {
      // Non-empty strings from other overwrite; empty ones leave this side as it was.
      if (other == null) {
        return;
      }
      if (other.FechaVencimiento.Length != 0) {
        FechaVencimiento = other.FechaVencimiento;
      }
      if (other.FechaFirma.Length != 0) {
        FechaFirma = other.FechaFirma;
      }
      if (other.EstadoContrato.Length != 0) {
        EstadoContrato = other.EstadoContrato;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Same loop as the outer class: it stops at the end of input or at an end-group tag, and
      // keeps unrecognised tags in _unknownFields.
      while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // As in the outer class, the last occurrence on the wire wins.
            FechaVencimiento = input.ReadString();
            break;
          }
          case 18: {
            FechaFirma = input.ReadString();
            break;
          }
          case 26: {
            EstadoContrato = input.ReadString();
            break;
          }
        }
      }
    }

  }
#endregion
}
#endregion Designer generated code
