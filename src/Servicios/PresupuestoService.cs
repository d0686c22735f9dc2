/*
 * ServicioTabla over Presupuesto. AnadirPresupuesto writes a posted PresupuestoDTO on one
 * connection: it numbers the header one past its local's highest Numero, stores each line, sums
 * each line's Importe into Total, and inserts the header last.
 */
using Dapper;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.Presupuesto;

namespace VeltaVik.GarlaTo.Servicios
{
    public class PresupuestoService : ServicioTabla<Presupuesto, PresupuestoBusquedaRapidaDTO>, IPresupuestoService
    {
        public PresupuestoService() : base("Cliente", "Numero")
        {
        }

        /// <summary>
        /// Saves the budget and its lines; with importesConIva the posted prices include the article's VAT,
        /// which is taken off before they are stored.
        /// </summary>
        public bool AnadirPresupuesto(PresupuestoDTO pedido, bool importesConIva, string conexionBd)
        {
            using (var conexion = BaseDatos.Abrir(conexionBd))
            {
                var presupuesto = new Presupuesto
                {
                    Id = conexion.SiguienteId("Presupuesto", pedido.IdLocal),
                    IdLocal = pedido.IdLocal,
                    Numero = conexion.ExecuteScalar<int>("SELECT IFNULL(MAX(Numero), 0) + 1 FROM Presupuesto WHERE IdLocal = @IdLocal", pedido),
                    Fecha = pedido.Fecha,
                    IdCliente = pedido.IdCliente
                };
                // SiguienteId is called once, and later lines take consecutive Ids counted here.
                var idLinea = conexion.SiguienteId("LPresupuesto", pedido.IdLocal);
                foreach (var linea in pedido.Lineas)
                {
                    if (importesConIva)
                    {
                        // Example: 12.10 posted for a 21% article becomes 12.10 / 1.21 = 10.00.
                        // When no Iva row matches, ExecuteScalar gives 0 and the price is kept.
                        linea.Precio /= 1 + conexion.ExecuteScalar<decimal>("SELECT i.Porcentaje FROM Articulo a JOIN Iva i ON i.Id = a.IdIva " +
                            "WHERE a.Id = @IdArticulo", linea) / 100;
                    }
                    linea.Id = idLinea++;
                    linea.IdLocal = pedido.IdLocal;
                    linea.IdPresupuesto = presupuesto.Id;
                    // Importe uses the net price. The DTO's own line objects are the ones changed
                    // and stored.
                    linea.Importe = linea.Cantidad * linea.Precio;
                    presupuesto.Total += linea.Importe;
                    conexion.Insertar(linea);
                }
                conexion.Insertar(presupuesto);
                return true;
            }
        }
    }
}
