/*
 * Carries one consignment of a merchant: ids, merchant name, bank and account number, a status
 * from EstadoConsignacionEnum, its date and its decimal amount.
 */
using Valvidor.Comercios.ClienteGrpc.Enums;

namespace Valvidor.Comercios.ClienteGrpc.DTO.EstadoDeCuenta;

public class ConsignacionComercioDTO
{
    public Guid Id { get; set; }
    public Guid ComercioId { get; set; }
    public string NombreComercio { get; set; }
    public string Banco { get; set; }
    public string NumeroDeCuenta { get; set; }
    public Enums.EstadoConsignacionEnum EstadoConsignacion { get; set; }
    public DateTime FechaConsignacion { get; set; }
    public decimal Valor { get; set; }
}
