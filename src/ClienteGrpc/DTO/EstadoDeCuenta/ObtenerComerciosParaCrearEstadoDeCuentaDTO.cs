/*
 * Holds a count together with merchants, each given as id and name.
 */
namespace Valvidor.Comercios.ClienteGrpc.DTO.EstadoDeCuenta;

public class ObtenerComerciosParaCrearEstadoDeCuentaDTO
{
    public long Cantidad { get; set; }
    public IEnumerable<InformacionComercioDTO> Comercios { get; set; }
}
