namespace Valvidor.Comercios.ClienteGrpc.Wrapper
{
    /// <summary>
    /// Contract for commission invoicing. The batch order follows the member comments: first mark
    /// the commissions, then page through the merchant ids in process, then create an invoice or
    /// credit note for each id.
    /// </summary>
    public interface IFacturacionClienteWrapper
    {
        /// <summary>
        /// Marca las comisiones pendientes por facturar de comercios que consignan al cierre del día indicado.
        /// </summary>
        /// <param name="fechaUtc">Fecha en UTC de referencia para resolver los comercios de consignacion nocturna.</param>
        /// <returns>Indica si la operacion se completo correctamente.</returns>
        Task<Boolean> MarcarComisionesParaFacturar(DateTime fechaUtc);

        /// <summary>
        /// Obtiene lote de ID de comercios en proceso de factura comision
        /// </summary>
        /// <param name="offset">Desplazamiento desde el inicio de la lista de comercios.</param>
        /// <param name="limit">Número máximo de comercios a retornar.</param>
        /// <returns>Cantidad y IDs de comercios evaluados como "en proceso de factura comision" para alimentar el lote posterior a "marcar comisiones para facturar"</returns>
        Task<(Int32 Cantidad, ICollection<String> Ids)> ObtenerComercioIdsEnProcesoFacturaComision(Int32 offset = 0, Int32 limit = 100);

        /// <summary>
        /// Crea la factura de comisión del comercio indicado.
        /// </summary>
        /// <param name="comercioId">ID del comercio para el que se evalúa la factura de comisión.</param>
        /// <returns>Indica si la operación se completó correctamente.</returns>
        Task<Boolean> CrearFacturaComisionPorId(Guid comercioId);

        /// <summary>
        /// Crea la nota de crédito del comercio indicado.
        /// </summary>
        /// <param name="comercioId">ID del comercio para el que se evalúa la nota de crédito.</param>
        /// <returns>Indica si la operación se completó correctamente.</returns>
        Task<Boolean> CrearNotaCreditoComisionPorId(Guid comercioId);
    }
}
