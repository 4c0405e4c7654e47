/*
 * Carries the data for a new sale request: device, seller, buyer, amount, description, credit
 * type, term, and interest and late-payment rates.
 */
namespace Valvidor.Comercios.ClienteGrpc.Commands;

public class NuevaSolicitudVentaCommand
{
    public Guid DispositivoId { get; set; }
    public Guid VendedorId { get; set; }
    public string NumeroCelularComprador { get; set; }
    public decimal Valor { get; set; }
    public string Descripcion { get; set; }
    public string NombreTipoCredito { get; set; }
    public string CompradorNombre { get; set; }
    public Guid CompradorId { get; set; }
    public int Plazo { get; set; }
    public decimal TasaInteres { get; set; }
    public decimal TasaMora { get; set; }
    /// <summary>
    /// This is a string, kept separate from the Guid VendedorId.
    /// </summary>
    public string VendedorIdExterno { get; set; }
}
