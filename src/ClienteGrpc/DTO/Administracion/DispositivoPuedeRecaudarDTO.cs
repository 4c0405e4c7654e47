/*
 * Flat answer to whether a device can collect payments. It joins the comercio's identification,
 * the employee and their external seller id, and the device with its branch and the branch's
 * external id. The string properties have no initializer, so each stays null until it is assigned.
 */
namespace Valvidor.Comercios.ClienteGrpc.DTO.Administracion;

public class DispositivoPuedeRecaudarDTO
{
    public Guid ComercioId { get; set; }
    public string ComercioIdentificacion { get; set; }
    public string ComercioNombre { get; set; }
    public string ComercioTipoIdentificacion { get; set; }
    public Guid EmpleadoId { get; set; }
    public string EmpleadoNombre { get; set; }
    public string EmpleadoNumeroCelular { get; set; }
    public string VendedorIdExterno { get; set; }
    public Guid DispositivoId { get; set; }
    public string DispositivoNombre { get; set; }
    public Guid SucursalId { get; set; }
    public string SucursalNombre { get; set; }
    public string SucursalIdExterno { get; set; }
}
