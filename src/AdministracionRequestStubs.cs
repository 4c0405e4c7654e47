using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace Valvidor.Comercios;

/// <summary>
/// Request GRPC: DesvincularEmpleadoRequest
/// </summary>
[DebuggerDisplay("{ToString(),nq}")]
public sealed class DesvincularEmpleadoRequest : IMessage<DesvincularEmpleadoRequest>, IEquatable<DesvincularEmpleadoRequest>, IDeepCloneable<DesvincularEmpleadoRequest>, IBufferMessage
{
    public const int ComercioIdFieldNumber = 1;
    public const int AdministradorIdFieldNumber = 2;
    public const int EmpleadoIdFieldNumber = 3;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static MessageParser<DesvincularEmpleadoRequest> Parser { get; } = new MessageParser<DesvincularEmpleadoRequest>(() => new DesvincularEmpleadoRequest());

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static MessageDescriptor Descriptor => AdministracionRequestReflection.Descriptor.MessageTypes[23];

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    MessageDescriptor IMessage.Descriptor => Descriptor;

    private string comercioId_ = "";
    private string administradorId_ = "";
    private string empleadoId_ = "";

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public DesvincularEmpleadoRequest()
    {
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public DesvincularEmpleadoRequest(DesvincularEmpleadoRequest other) : this()
    {
        comercioId_ = other.comercioId_;
        administradorId_ = other.administradorId_;
        empleadoId_ = other.empleadoId_;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public DesvincularEmpleadoRequest Clone() => new DesvincularEmpleadoRequest(this);

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public string ComercioId
    {
        get => comercioId_;
        set => comercioId_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public string AdministradorId
    {
        get => administradorId_;
        set => administradorId_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public string EmpleadoId
    {
        get => empleadoId_;
        set => empleadoId_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    private UnknownFieldSet? _unknownFields;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object? other) => Equals(other as DesvincularEmpleadoRequest);

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(DesvincularEmpleadoRequest? other)
    {
        if (other is null)
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        if (ComercioId != other.ComercioId) return false;
        if (AdministradorId != other.AdministradorId) return false;
        if (EmpleadoId != other.EmpleadoId) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        int hash = 1;
        if (ComercioId.Length != 0) hash ^= ComercioId.GetHashCode();
        if (AdministradorId.Length != 0) hash ^= AdministradorId.GetHashCode();
        if (EmpleadoId.Length != 0) hash ^= EmpleadoId.GetHashCode();
        if (_unknownFields is not null) hash ^= _unknownFields.GetHashCode();
        return hash;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override string ToString() => JsonFormatter.ToDiagnosticString(this);

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void WriteTo(CodedOutputStream output) => output.WriteRawMessage(this);

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    void IBufferMessage.InternalWriteTo(ref WriteContext output)
    {
        if (ComercioId.Length != 0)
        {
            output.WriteRawTag(10);
            output.WriteString(ComercioId);
        }
        if (AdministradorId.Length != 0)
        {
            output.WriteRawTag(18);
            output.WriteString(AdministradorId);
        }
        if (EmpleadoId.Length != 0)
        {
            output.WriteRawTag(26);
            output.WriteString(EmpleadoId);
        }
        _unknownFields?.WriteTo(ref output);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public int CalculateSize()
    {
        int size = 0;
        if (ComercioId.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(ComercioId);
        if (AdministradorId.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(AdministradorId);
        if (EmpleadoId.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(EmpleadoId);
        if (_unknownFields is not null) size += _unknownFields.CalculateSize();
        return size;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(DesvincularEmpleadoRequest other)
    {
        if (other is null)
        {
            return;
        }
        if (other.ComercioId.Length != 0) ComercioId = other.ComercioId;
        if (other.AdministradorId.Length != 0) AdministradorId = other.AdministradorId;
        if (other.EmpleadoId.Length != 0) EmpleadoId = other.EmpleadoId;
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(CodedInputStream input) => input.ReadRawMessage(this);

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    void IBufferMessage.InternalMergeFrom(ref ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            if ((tag & 7) == 4)
            {
                return;
            }
            switch (tag)
            {
                case 10:
                    ComercioId = input.ReadString();
                    break;
                case 18:
                    AdministradorId = input.ReadString();
                    break;
                case 26:
                    EmpleadoId = input.ReadString();
                    break;
                default:
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
            }
        }
    }
}

/// <summary>
/// Request GRPC: ReactivarEmpleadoRequest
/// </summary>
[DebuggerDisplay("{ToString(),nq}")]
public sealed class ReactivarEmpleadoRequest : IMessage<ReactivarEmpleadoRequest>, IEquatable<ReactivarEmpleadoRequest>, IDeepCloneable<ReactivarEmpleadoRequest>, IBufferMessage
{
    public const int ComercioIdFieldNumber = 1;
    public const int AdministradorIdFieldNumber = 2;
    public const int EmpleadoIdFieldNumber = 3;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static MessageParser<ReactivarEmpleadoRequest> Parser { get; } = new MessageParser<ReactivarEmpleadoRequest>(() => new ReactivarEmpleadoRequest());

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static MessageDescriptor Descriptor => AdministracionRequestReflection.Descriptor.MessageTypes[24];

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    MessageDescriptor IMessage.Descriptor => Descriptor;

    private string comercioId_ = "";
    private string administradorId_ = "";
    private string empleadoId_ = "";

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public ReactivarEmpleadoRequest()
    {
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public ReactivarEmpleadoRequest(ReactivarEmpleadoRequest other) : this()
    {
        comercioId_ = other.comercioId_;
        administradorId_ = other.administradorId_;
        empleadoId_ = other.empleadoId_;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public ReactivarEmpleadoRequest Clone() => new ReactivarEmpleadoRequest(this);

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public string ComercioId
    {
        get => comercioId_;
        set => comercioId_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public string AdministradorId
    {
        get => administradorId_;
        set => administradorId_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public string EmpleadoId
    {
        get => empleadoId_;
        set => empleadoId_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    private UnknownFieldSet? _unknownFields;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object? other) => Equals(other as ReactivarEmpleadoRequest);

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(ReactivarEmpleadoRequest? other)
    {
        if (other is null)
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        if (ComercioId != other.ComercioId) return false;
        if (AdministradorId != other.AdministradorId) return false;
        if (EmpleadoId != other.EmpleadoId) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        int hash = 1;
        if (ComercioId.Length != 0) hash ^= ComercioId.GetHashCode();
        if (AdministradorId.Length != 0) hash ^= AdministradorId.GetHashCode();
        if (EmpleadoId.Length != 0) hash ^= EmpleadoId.GetHashCode();
        if (_unknownFields is not null) hash ^= _unknownFields.GetHashCode();
        return hash;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override string ToString() => JsonFormatter.ToDiagnosticString(this);

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void WriteTo(CodedOutputStream output) => output.WriteRawMessage(this);

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    void IBufferMessage.InternalWriteTo(ref WriteContext output)
    {
        if (ComercioId.Length != 0)
        {
            output.WriteRawTag(10);
            output.WriteString(ComercioId);
        }
        if (AdministradorId.Length != 0)
        {
            output.WriteRawTag(18);
            output.WriteString(AdministradorId);
        }
        if (EmpleadoId.Length != 0)
        {
            output.WriteRawTag(26);
            output.WriteString(EmpleadoId);
        }
        _unknownFields?.WriteTo(ref output);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public int CalculateSize()
    {
        int size = 0;
        if (ComercioId.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(ComercioId);
        if (AdministradorId.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(AdministradorId);
        if (EmpleadoId.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(EmpleadoId);
        if (_unknownFields is not null) size += _unknownFields.CalculateSize();
        return size;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(ReactivarEmpleadoRequest other)
    {
        if (other is null)
        {
            return;
        }
        if (other.ComercioId.Length != 0) ComercioId = other.ComercioId;
        if (other.AdministradorId.Length != 0) AdministradorId = other.AdministradorId;
        if (other.EmpleadoId.Length != 0) EmpleadoId = other.EmpleadoId;
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(CodedInputStream input) => input.ReadRawMessage(this);

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    void IBufferMessage.InternalMergeFrom(ref ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            if ((tag & 7) == 4)
            {
                return;
            }
            switch (tag)
            {
                case 10:
                    ComercioId = input.ReadString();
                    break;
                case 18:
                    AdministradorId = input.ReadString();
                    break;
                case 26:
                    EmpleadoId = input.ReadString();
                    break;
                default:
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
            }
        }
    }
}

/// <summary>
/// Request GRPC: SuspenderEmpleadoRequest
/// </summary>
[DebuggerDisplay("{ToString(),nq}")]
public sealed class SuspenderEmpleadoRequest : IMessage<SuspenderEmpleadoRequest>, IEquatable<SuspenderEmpleadoRequest>, IDeepCloneable<SuspenderEmpleadoRequest>, IBufferMessage
{
    public const int ComercioIdFieldNumber = 1;
    public const int AdministradorIdFieldNumber = 2;
    public const int EmpleadoIdFieldNumber = 3;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static MessageParser<SuspenderEmpleadoRequest> Parser { get; } = new MessageParser<SuspenderEmpleadoRequest>(() => new SuspenderEmpleadoRequest());

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static MessageDescriptor Descriptor => AdministracionRequestReflection.Descriptor.MessageTypes[25];

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    MessageDescriptor IMessage.Descriptor => Descriptor;

    private string comercioId_ = "";
    private string administradorId_ = "";
    private string empleadoId_ = "";

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public SuspenderEmpleadoRequest()
    {
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public SuspenderEmpleadoRequest(SuspenderEmpleadoRequest other) : this()
    {
        comercioId_ = other.comercioId_;
        administradorId_ = other.administradorId_;
        empleadoId_ = other.empleadoId_;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public SuspenderEmpleadoRequest Clone() => new SuspenderEmpleadoRequest(this);

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public string ComercioId
    {
        get => comercioId_;
        set => comercioId_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public string AdministradorId
    {
        get => administradorId_;
        set => administradorId_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public string EmpleadoId
    {
        get => empleadoId_;
        set => empleadoId_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    private UnknownFieldSet? _unknownFields;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object? other) => Equals(other as SuspenderEmpleadoRequest);

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(SuspenderEmpleadoRequest? other)
    {
        if (other is null)
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        if (ComercioId != other.ComercioId) return false;
        if (AdministradorId != other.AdministradorId) return false;
        if (EmpleadoId != other.EmpleadoId) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        int hash = 1;
        if (ComercioId.Length != 0) hash ^= ComercioId.GetHashCode();
        if (AdministradorId.Length != 0) hash ^= AdministradorId.GetHashCode();
        if (EmpleadoId.Length != 0) hash ^= EmpleadoId.GetHashCode();
        if (_unknownFields is not null) hash ^= _unknownFields.GetHashCode();
        return hash;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override string ToString() => JsonFormatter.ToDiagnosticString(this);

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void WriteTo(CodedOutputStream output) => output.WriteRawMessage(this);

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    void IBufferMessage.InternalWriteTo(ref WriteContext output)
    {
        if (ComercioId.Length != 0)
        {
            output.WriteRawTag(10);
            output.WriteString(ComercioId);
        }
        if (AdministradorId.Length != 0)
        {
            output.WriteRawTag(18);
            output.WriteString(AdministradorId);
        }
        if (EmpleadoId.Length != 0)
        {
            output.WriteRawTag(26);
            output.WriteString(EmpleadoId);
        }
        _unknownFields?.WriteTo(ref output);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public int CalculateSize()
    {
        int size = 0;
        if (ComercioId.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(ComercioId);
        if (AdministradorId.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(AdministradorId);
        if (EmpleadoId.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(EmpleadoId);
        if (_unknownFields is not null) size += _unknownFields.CalculateSize();
        return size;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(SuspenderEmpleadoRequest other)
    {
        if (other is null)
        {
            return;
        }
        if (other.ComercioId.Length != 0) ComercioId = other.ComercioId;
        if (other.AdministradorId.Length != 0) AdministradorId = other.AdministradorId;
        if (other.EmpleadoId.Length != 0) EmpleadoId = other.EmpleadoId;
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(CodedInputStream input) => input.ReadRawMessage(this);

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    void IBufferMessage.InternalMergeFrom(ref ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            if ((tag & 7) == 4)
            {
                return;
            }
            switch (tag)
            {
                case 10:
                    ComercioId = input.ReadString();
                    break;
                case 18:
                    AdministradorId = input.ReadString();
                    break;
                case 26:
                    EmpleadoId = input.ReadString();
                    break;
                default:
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
            }
        }
    }
}
