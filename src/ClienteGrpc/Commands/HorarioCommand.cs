/*
 * Plain data for one opening-hours entry: weekday, opening and closing times, and schedule type.
 */
namespace Valvidor.Comercios.ClienteGrpc.Commands;

public class HorarioCommand
{
    public string DiaDeLaSemana { get; set; } 
    public TimeOnly HoraApertura { get; set; } 
    public TimeOnly HoraCierre { get; set; } 
    public string TipoHorario { get; set; } 
}
