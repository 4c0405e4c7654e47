/*
 * Pairs a merchant's Guid id with its name, nothing else.
 */
namespace Valvidor.Comercios.ClienteGrpc.DTO.EstadoDeCuenta;

public class InformacionComercioDTO
{
    public Guid ComercioId { get; set; }
    public string NombreComercio { get; set; }
}
