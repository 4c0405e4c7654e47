/*
 * Employee search scoped by ComercioId and AdministradorId, with defaults of descending order and
 * ten rows from offset zero.
 */
namespace Valvidor.Comercios.ClienteGrpc.Commands;

public class BuscarEmpleadosCommand
{
    public Guid ComercioId { get; set; }
    public Guid AdministradorId { get; set; }
    public List<FiltroCommand> Filtros { get; set; } = [];
    public string SortBy { get; set; } = string.Empty;
    public string SortOrder { get; set; } = "desc";
    public int Limit { get; set; } = 10;
    public int Offset { get; set; }
}
