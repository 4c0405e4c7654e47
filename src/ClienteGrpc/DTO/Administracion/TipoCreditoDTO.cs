/*
 * Read model of a credit type's settings: amount limits, rate, commission, frequency, term range,
 * penalty, and the active and default flags.
 */
namespace Valvidor.Comercios.ClienteGrpc.DTO.Administracion;

public class TipoCreditoDTO
{
    /// <summary>
    /// Id is a string here, while ActualizarTipoCreditoComercioCommand takes the credit type id as
    /// a Guid.
    /// </summary>
    public string Id { get; set; }
    public string Nombre { get; set; }
    public string TipoCreditoConfiguracion { get; set; }
    public string Descripcion { get; set; }
    /// <summary>
    /// Amounts and rates are double here but decimal in the update command, so values can change
    /// when converted between them.
    /// </summary>
    public double ValorMinimo { get; set; }
    public double ValorMaximo { get; set; }
    public double Tasa { get; set; }
    public string TipoTasa { get; set; }
    public double Comision { get; set; }
    public int FrecuenciaDias { get; set; }
    public int PlazoMinimo { get; set; }
    public int PlazoMaximo { get; set; }
    public double TasaPenalidad { get; set; }
    public string MetodoCalculoPenalidad { get; set; }
    public bool EsActivo { get; set; }
    public bool EsDefecto { get; set; }
    public string Url { get; set; }
    public DateTime FechaCreacion { get; set; }
}
