/*
 * Links one device to its comercio and to its collecting entity, by id and by display name.
 */
namespace Valvidor.Comercios.ClienteGrpc.DTO.Administracion;

public class EntidadesRecaudadoraDTO
{
    public Guid DispositivoId { get; set; }
    public Guid ComercioId { get; set; }
    public Guid RecaudadorId { get; set; }
    public string NombreComercio { get; set; }
    public string NombreRecaudador { get; set; }
}
