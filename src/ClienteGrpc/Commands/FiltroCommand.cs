/*
 * One filter condition, naming a field, value, comparison operator and logical connector.
 */
namespace Valvidor.Comercios.ClienteGrpc.Commands;

public class FiltroCommand
{
    public string Campo { get; set; }
    public Valor Valor { get; set; }
    public string Operador { get; set; } 
    public string OperadorLogico { get; set; }
    
}
