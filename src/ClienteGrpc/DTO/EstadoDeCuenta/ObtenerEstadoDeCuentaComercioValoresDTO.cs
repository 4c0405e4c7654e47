/*
 * One described amount of a statement; both properties must be set at creation.
 */
namespace Valvidor.Comercios.ClienteGrpc.DTO.EstadoDeCuenta
{
    public class ObtenerEstadoDeCuentaComercioValoresDTO
    {
        public required string Descripcion { get; set; }
        public required decimal Valor { get; set; }
    }
}
