/*
 * Plain settable data for creating a QR code with a fixed amount for a merchant, branch and
 * seller.
 */
using System;

namespace Valvidor.Comercios.ClienteGrpc.Commands
{
    public class CrearQRConValorCommand
    {
        public Guid ComercioId { get; set; }
        public string SucursalIdExterno { get; set; }
        public string VendedorIdExterno { get; set; }
        public decimal Valor { get; set; }
        public string Descripcion { get; set; }
    }
}
