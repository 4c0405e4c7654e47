/*
 * Carries new risk limits for the comercio named by ComercioId, with every limit optional.
 */
namespace Valvidor.Comercios.ClienteGrpc.Commands;

/// <summary>
/// A parameter left null is sent as zero.
/// </summary>
public class ActualizarParametrosRiesgosCommand
{
    public Guid ComercioId { get; set; }
    public int? MaximoPeriodosMoraRecuperacionRecaudos { get; set; }
    public decimal? MaximoPorcentajeICV90 { get; set; }
    public decimal? MaximoPorcentajeFraudes { get; set; }
    public decimal? MaximoMora { get; set; }
    public decimal? MaximoColocado { get; set; }
    public decimal? VentaMaxima { get; set; }
    /// <summary>
    /// Starts as an empty string, so it is not null unless it is set to null explicitly.
    /// </summary>
    public string UsuarioValvidor { get; set; } = string.Empty;
}
