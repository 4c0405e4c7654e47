namespace Valvidor.Comercios.ClienteGrpc.DTO.Enrolamiento;

/// <summary>
/// One page of prospects, with the total of records the service holds for the query.
/// </summary>
public class ProspectosARevisarDTO
{
    public int TotalRegistros { get; set; }
    public List<ProspectoARevisarDTO> ProspectosARevisar { get; set; }
}
