/*
 * NoDefinido is zero, so an unset enum field defaults to it.
 */
namespace Valvidor.Comercios.ClienteGrpc.Enums;

public enum TipoProspectoEnum
{
    NoDefinido, // 0
    PersonaNatural, // 1
    PersonaJuridica // 2
}
