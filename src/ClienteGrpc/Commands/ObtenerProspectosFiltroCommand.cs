/*
 * Query parameters for listing prospects: a filter list plus sorting, paging and whether archived
 * ones are included.
 */
namespace Valvidor.Comercios.ClienteGrpc.Commands;

public class ObtenerProspectosFiltroCommand
{
     public List<FiltroCommand> Filtros { get; set; }
     public string SortBy { get; set; } = string.Empty;
     /// <summary>
     /// Unless set, results are sorted descending, ten per page, from offset zero.
     /// </summary>
     public string SortOrder { get; set; } = "desc";
     public int Limit { get; set; } = 10;
     public int Offset { get; set; }
     public bool IncluirArchivados { get; set; }
}
