#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Valvidor.Comercios
{
	[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
	public sealed class HistorialTransaccionResponse : pb::IMessage<HistorialTransaccionResponse>
	    , pb::IBufferMessage  // @@protoc_insertion_point(class_implements:comercios.HistorialTransaccionResponse)
	{
		private static readonly pb::MessageParser<HistorialTransaccionResponse> _parser = new pb::MessageParser<HistorialTransaccionResponse>(() => new HistorialTransaccionResponse());
	    private pb::UnknownFieldSet _unknownFields;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public static pb::MessageParser<HistorialTransaccionResponse> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public static pbr::MessageDescriptor Descriptor {
			get { return global::Valvidor.Comercios.EstadoDeCuentaResponseReflection.Descriptor.MessageTypes[4]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public HistorialTransaccionResponse() {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public HistorialTransaccionResponse(HistorialTransaccionResponse other) : this() {
			id_ = other.id_;
			nombre_ = other.nombre_;
			cedula_ = other.cedula_;
			fecha_ = other.fecha_;
			tipo_ = other.tipo_;
			monto_ = other.monto_;
			descripcion_ = other.descripcion_;
			nombreDispositivo_ = other.nombreDispositivo_;
			comercio_ = other.comercio_;
			_unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public HistorialTransaccionResponse Clone() {
			return new HistorialTransaccionResponse(this);
		}

		public const int IdFieldNumber = 1;
		private string id_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public string Id {
			get { return id_; }
			set {
				id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		public const int NombreFieldNumber = 2;
		private string nombre_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public string Nombre {
			get { return nombre_; }
			set {
				nombre_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		public const int CedulaFieldNumber = 3;
		private string cedula_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public string Cedula {
			get { return cedula_; }
			set {
				cedula_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		public const int FechaFieldNumber = 4;
		private string fecha_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public string Fecha {
			get { return fecha_; }
			set {
				fecha_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		public const int TipoFieldNumber = 5;
		private string tipo_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public string Tipo {
			get { return tipo_; }
			set {
				tipo_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		public const int MontoFieldNumber = 6;
		private double monto_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public double Monto {
			get { return monto_; }
			set {
				monto_ = value;
			}
		}

		public const int DescripcionFieldNumber = 7;
		private string descripcion_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public string Descripcion {
			get { return descripcion_; }
			set {
				descripcion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		public const int NombreDispositivoFieldNumber = 8;
		private string nombreDispositivo_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public string NombreDispositivo {
			get { return nombreDispositivo_; }
			set {
				nombreDispositivo_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		public const int ComercioFieldNumber = 9;
		private string comercio_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public string Comercio {
			get { return comercio_; }
			set {
				comercio_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public override bool Equals(object other) {
			return Equals(other as HistorialTransaccionResponse);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public bool Equals(HistorialTransaccionResponse other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			if (Id != other.Id) return false;
			if (Nombre != other.Nombre) return false;
			if (Cedula != other.Cedula) return false;
			if (Fecha != other.Fecha) return false;
			if (Tipo != other.Tipo) return false;
			if(!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Monto, other.Monto)) return false;
			if (Descripcion != other.Descripcion) return false;
			if (NombreDispositivo != other.NombreDispositivo) return false;
			if (Comercio != other.Comercio) return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public override int GetHashCode() {
			int hash = 1;
			if (Id.Length != 0) hash ^= Id.GetHashCode();
			if (Nombre.Length != 0) hash ^= Nombre.GetHashCode();
			if (Cedula.Length != 0) hash ^= Cedula.GetHashCode();
			if (Fecha.Length != 0) hash ^= Fecha.GetHashCode();
			if (Tipo.Length != 0) hash ^= Tipo.GetHashCode();
			if (Monto != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Monto);
			if (Descripcion.Length != 0) hash ^= Descripcion.GetHashCode();
			if (NombreDispositivo.Length != 0) hash ^= NombreDispositivo.GetHashCode();
			if (Comercio.Length != 0) hash ^= Comercio.GetHashCode();
			if (_unknownFields != null) {
				hash ^= _unknownFields.GetHashCode();
			}
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public override string ToString() {
			return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void WriteTo(pb::CodedOutputStream output) {
			output.WriteRawMessage(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
			if (Id.Length != 0) {
				output.WriteRawTag(10);
				output.WriteString(Id);
			}
			if (Nombre.Length != 0) {
				output.WriteRawTag(18);
				output.WriteString(Nombre);
			}
			if (Cedula.Length != 0) {
				output.WriteRawTag(26);
				output.WriteString(Cedula);
			}
			if (Fecha.Length != 0) {
				output.WriteRawTag(34);
				output.WriteString(Fecha);
			}
			if (Tipo.Length != 0) {
				output.WriteRawTag(42);
				output.WriteString(Tipo);
			}
			if (Monto != 0D) {
				output.WriteRawTag(49);
				output.WriteDouble(Monto);
			}
			if (Descripcion.Length != 0) {
				output.WriteRawTag(58);
				output.WriteString(Descripcion);
			}
			if (NombreDispositivo.Length != 0) {
				output.WriteRawTag(66);
				output.WriteString(NombreDispositivo);
			}
			if (Comercio.Length != 0) {
				output.WriteRawTag(74);
				output.WriteString(Comercio);
			}
			if (_unknownFields != null) {
				_unknownFields.WriteTo(ref output);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public int CalculateSize() {
			int size = 0;
			if (Id.Length != 0) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
			}
			if (Nombre.Length != 0) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(Nombre);
			}
			if (Cedula.Length != 0) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(Cedula);
			}
			if (Fecha.Length != 0) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(Fecha);
			}
			if (Tipo.Length != 0) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(Tipo);
			}
			if (Monto != 0D) {
				size += 1 + 8;
			}
			if (Descripcion.Length != 0) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(Descripcion);
			}
			if (NombreDispositivo.Length != 0) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(NombreDispositivo);
			}
			if (Comercio.Length != 0) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(Comercio);
			}
			if (_unknownFields != null) {
				size += _unknownFields.CalculateSize();
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void MergeFrom(HistorialTransaccionResponse other) {
			if (other == null) {
				return;
			}
			if (other.Id.Length != 0) {
				Id = other.Id;
			}
			if (other.Nombre.Length != 0) {
				Nombre = other.Nombre;
			}
			if (other.Cedula.Length != 0) {
				Cedula = other.Cedula;
			}
			if (other.Fecha.Length != 0) {
				Fecha = other.Fecha;
			}
			if (other.Tipo.Length != 0) {
				Tipo = other.Tipo;
			}
			if (other.Monto != 0D) {
				Monto = other.Monto;
			}
			if (other.Descripcion.Length != 0) {
				Descripcion = other.Descripcion;
			}
			if (other.NombreDispositivo.Length != 0) {
				NombreDispositivo = other.NombreDispositivo;
			}
			if (other.Comercio.Length != 0) {
				Comercio = other.Comercio;
			}
			_unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void MergeFrom(pb::CodedInputStream input) {
			input.ReadRawMessage(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
			if((tag & 7) == 4) {
				// Abort on any end group tag.
				return;
			}
			switch(tag) {
					default:
						_unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
					case 10: {
						Id = input.ReadString();
						break;
					}
					case 18: {
						Nombre = input.ReadString();
						break;
					}
					case 26: {
						Cedula = input.ReadString();
						break;
					}
					case 34: {
						Fecha = input.ReadString();
						break;
					}
					case 42: {
						Tipo = input.ReadString();
						break;
					}
					case 49: {
						Monto = input.ReadDouble();
						break;
					}
					case 58: {
						Descripcion = input.ReadString();
						break;
					}
					case 66: {
						NombreDispositivo = input.ReadString();
						break;
					}
					case 74: {
						Comercio = input.ReadString();
						break;
					}
				}
			}
		}
	}
}

#endregion Designer generated code
