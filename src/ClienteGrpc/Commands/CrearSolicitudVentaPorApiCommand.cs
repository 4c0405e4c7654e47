/*
 * Mutable property bag for a sale request sent through the API, combining buyer, risk-check
 * result, credit terms and external branch, seller and transaction identifiers. Nothing here
 * checks values: unset Guids stay Guid.Empty, unset strings stay null and numbers stay zero.
 */
using System;

namespace Valvidor.Comercios.ClienteGrpc.Commands
{
    public class CrearSolicitudVentaPorApiCommand
    {
        public Guid ComercioId { get; set; }
        public string NumeroCelularComprador { get; set; }
        public decimal Valor { get; set; }
        public string Descripcion { get; set; }
        public string NombreTipoCredito { get; set; }
        /// <summary>
        /// The risk-check result is carried as three separate fields, the Guid and two strings
        /// below, with no link kept between them.
        /// </summary>
        public Guid ResultadoConsultaRiesgoId { get; set; }
        public string ResultadoConsultaRiesgoMotivo { get; set; }
        public string ResultadoConsultaRiesgoNivelRiesgo { get; set; }
        public string CompradorNombre { get; set; }
        public Guid CompradorId { get; set; }
        public int Plazo { get; set; }
        public decimal TasaInteres { get; set; }
        public decimal TasaMora { get; set; }
        public string VendedorIdExterno { get; set; }
        public string SucursalIdExterno { get; set; }
        public string TransaccionIdExterno { get; set; }
    }
}
