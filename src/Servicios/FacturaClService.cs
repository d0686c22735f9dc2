/*
 * Table invoices are kept in FacturaCl and their lines in LFacturaCl, each keyed by Id plus
 * IdLocal. New lines pass through NuevaLinea, which numbers and inserts them and recomputes Total.
 * BorrarLineas deletes and recomputes the same way. Both then reread the invoice through Obtener,
 * so callers get stored state, not their own objects. PedirArticulo finds the table's open invoice
 * or creates one through CrearFactura. ImprimirComanda prints lines with Impresa unset and then
 * sets it, so each line reaches the printer once. CerrarComanda sets Cerrada, taking the invoice
 * out of PedirArticulo's lookup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using Dapper;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.FacturaCl;

namespace VeltaVik.GarlaTo.Servicios
{
    /// <summary>
    /// Bar and restaurant tickets: one invoice per table, its lines (articles and comments) and the kitchen order.
    /// </summary>
    public class FacturaClService : ServicioTabla<FacturaCl, FacturaClBusquedaRapidaDTO>, IFacturaClService
    {
        /// <summary>
        /// Shared filter for the lines of one invoice; it needs parameters named idFactura and
        /// idLocal, and any condition appended after it must begin with " AND".
        /// </summary>
        private const string DeLaFactura = " WHERE IdFactura = @idFactura AND IdLocalFactura = @idLocal";

        public FacturaClService() : base("Cliente", "Numero")
        {
        }

        public FacturaCl NuevaFacturaDirecta()
        {
            return NuevaFacturaDirecta(0, 0, 0, "");
        }

        /// <summary>
        /// A new, unsaved invoice for the table.
        /// </summary>
        public FacturaCl NuevaFacturaDirecta(int idEmpleado, int idMesa, int idLocalMesa, string conexionBd)
        {
            // IdLocal is taken from the table's local, so the invoice and later its lines live
            // there; nothing is stored until CrearFactura inserts it.
            return new FacturaCl
            {
                IdLocal = idLocalMesa,
                Fecha = DateTime.Now,
                IdEmpleado = idEmpleado,
                IdMesa = idMesa,
                IdLocalMesa = idLocalMesa,
                Lineas = new List<LFacturaCl>()
            };
        }

        public FacturaCl Obtener(int id, int idLocal, string conexionBd)
        {
            using (var conexion = BaseDatos.Abrir(conexionBd))
            {
                // Null when no invoice has this key, and then no lines are read.
                var factura = conexion.QueryFirstOrDefault<FacturaCl>("SELECT * FROM FacturaCl WHERE Id = @id AND IdLocal = @idLocal",
                    new { id, idLocal });
                if (factura != null)
                {
                    // Lines are read on the same open connection, in NumLinea order.
                    factura.Lineas = Lineas(conexion, id, idLocal);
                }
                return factura;
            }
        }

        /// <summary>
        /// Saves the posted invoice with the next number and adds its first article.
        /// </summary>
        public FacturaCl CrearFactura(FacturaCl facturaCl, int idArticulo, int idVendedor, int idTarifa, int idLocalTarifa, int idEmpresa,
            decimal cantidad, int idLote, int idLocalLote, string conexionBd)
        {
            using (var conexion = BaseDatos.Abrir(conexionBd))
            {
                // Id comes from SiguienteId for the invoice's local and must be set before the
                // insert and before any line refers to it.
                facturaCl.Id = conexion.SiguienteId("FacturaCl", facturaCl.IdLocal);
                // Next number within the local: with numbers 1 to 41 present this gives 42; with
                // none, IFNULL turns the empty MAX into 0 so the first is 1.
                facturaCl.Numero = conexion.ExecuteScalar<int>("SELECT IFNULL(MAX(Numero), 0) + 1 FROM FacturaCl WHERE IdLocal = @IdLocal",
                    facturaCl);
                facturaCl.IdEmpresa = idEmpresa;
                // Starts at 0 because NuevaLinea recomputes Total from the lines once the first
                // article is added.
                facturaCl.Total = 0;
                // The header must exist before AnadirArticulo runs, since ActualizarTotal updates
                // this row.
                conexion.Insertar(facturaCl);
            }
            // Runs on a fresh connection after the one above is disposed; the result is the reread
            // invoice with its first line and total, not the object passed in.
            return AnadirArticulo(facturaCl.Id, facturaCl.IdLocal, idArticulo, idVendedor, idTarifa, idLocalTarifa, idEmpresa, cantidad,
                idLote, idLocalLote, conexionBd);
        }

        public FacturaCl AnadirComentario(int idFactura, int idLocal, int idArticulo, string comentario, int idVendedor, string conexionBd)
        {
            // The comment line keeps the article id so that ImprimirComanda can place it under
            // that article; ActualizarTotal leaves it out of Total.
            return NuevaLinea(new LFacturaCl
            {
                IdFactura = idFactura,
                IdLocalFactura = idLocal,
                IdArticulo = idArticulo,
                Descripcion = comentario,
                IdVendedor = idVendedor,
                Comentario = true
            }, conexionBd);
        }

        /// <summary>
        /// Adds an article line priced from the tariff, else from the article.
        /// </summary>
        public FacturaCl AnadirArticulo(int idFactura, int idLocal, int idArticulo, int idVendedor, int idTarifa, int idLocalTarifa,
            int idEmpresa, decimal cantidad, int idLote, int idLocalLote, string conexionBd)
        {
            Articulo articulo;
            decimal? precioTarifa;
            using (var conexion = BaseDatos.Abrir(conexionBd))
            {
                // QuerySingle throws when no article has this Id, so an unknown article stops
                // before any line is written.
                articulo = conexion.QuerySingle<Articulo>("SELECT * FROM Articulo WHERE Id = @idArticulo", new { idArticulo });
                // Null when the tariff has no row for the article or its Precio is null; the next
                // step then falls back to the article's own price.
                precioTarifa = conexion.ExecuteScalar<decimal?>("SELECT Precio FROM LTarifa WHERE IdTarifa = @idTarifa AND " +
                    "IdLocalTarifa = @idLocalTarifa AND IdArticulo = @idArticulo", new { idTarifa, idLocalTarifa, idArticulo });
            }
            // Example: tariff price 2.50 and cantidad 3 give Importe 7.50; with no tariff row and
            // article Precio 2.00, Importe is 6.00.
            var precio = precioTarifa ?? articulo.Precio;
            return NuevaLinea(new LFacturaCl
            {
                IdFactura = idFactura,
                IdLocalFactura = idLocal,
                IdArticulo = idArticulo,
                Descripcion = articulo.Descripcion,
                Cantidad = cantidad,
                Precio = precio,
                Importe = cantidad * precio,
                IdVendedor = idVendedor,
                IdLote = idLote,
                IdLocalLote = idLocalLote
            }, conexionBd);
        }

        public FacturaCl BorrarComentario(int idFactura, int idLocal, int numLinea, string conexionBd)
        {
            // The Comentario flag limits the delete to a comment line, so a numLinea that names an
            // article line deletes nothing.
            return BorrarLineas(idFactura, idLocal, " AND NumLinea = @numLinea AND Comentario = 1", new { numLinea }, conexionBd);
        }

        public FacturaCl BorrarArticulo(int idFactura, int idLocal, int numLinea, string conexionBd)
        {
            // The Comentario flag limits the delete to an article line, so a numLinea that names a
            // comment deletes nothing.
            return BorrarLineas(idFactura, idLocal, " AND NumLinea = @numLinea AND Comentario = 0", new { numLinea }, conexionBd);
        }

        public FacturaComandasDto BorrarArticulo(int idFactura, int idLocalFactura, int idLinea, int idLocalLinea, string conexionBd)
        {
            // Matches the line by its own Id and IdLocal whatever its Comentario flag. The invoice
            // reread by BorrarLineas is discarded, and the kitchen view is returned instead.
            BorrarLineas(idFactura, idLocalFactura, " AND Id = @idLinea AND IdLocal = @idLocalLinea", new { idLinea, idLocalLinea }, conexionBd);
            return ObtenerComanda(idFactura, idLocalFactura, conexionBd);
        }

        /// <summary>
        /// Deletes the invoice and its lines; true when it existed.
        /// </summary>
        public bool BorrarFactura(int idFactura, int idLocal, string conexionBd)
        {
            using (var conexion = BaseDatos.Abrir(conexionBd))
            {
                // Lines go first so that no LFacturaCl rows outlive their header. They are removed
                // even when the header is absent, and the result reflects only the header delete.
                conexion.Execute("DELETE FROM LFacturaCl" + DeLaFactura, new { idFactura, idLocal });
                return conexion.Execute("DELETE FROM FacturaCl WHERE Id = @idFactura AND IdLocal = @idLocal", new { idFactura, idLocal }) > 0;
            }
        }

        /// <summary>
        /// Prints the lines not yet printed on the printer named impresora, marks them printed and returns how many
        /// were printed (0: nothing is sent to the printer).
        /// </summary>
        public int ImprimirComanda(int idFactura, int idLocal, string impresora, string conexionBd)
        {
            var comanda = ObtenerComanda(idFactura, idLocal, conexionBd);
            // Pending comment lines are counted too, so the returned number includes them.
            var pendientes = comanda.Lineas.Where(l => !l.Impresa).ToList();
            // Nothing to print: the printer is not touched and no row is updated.
            if (pendientes.Count == 0)
            {
                return 0;
            }
            // Heading is the table name from the joined Obra row, then a blank line.
            var texto = new StringBuilder(comanda.Mesa + Environment.NewLine + Environment.NewLine);
            // Each comment goes under its article: the one printed now, or the one printed before, named again; the
            // comments of no article line come after the articles.
            var comentarios = pendientes.Where(l => l.Comentario).ToList();
            // Pending articles come first, then articles printed earlier, which reappear only when
            // they have new comments. Example: A printed earlier, B pending with quantity 2, and
            // new comments cA, cB and cX, where cX matches no article line. This gives "2 x B", "
            // cB", "A", "    cA", then "cX".
            foreach (var linea in pendientes.Where(l => !l.Comentario).Concat(comanda.Lineas.Where(l => !l.Comentario && l.Impresa)))
            {
                // Comments match by IdArticulo, so when two article lines share an article the
                // first visited takes all its comments, each being removed once written.
                var suyos = comentarios.Where(c => c.IdArticulo == linea.IdArticulo).ToList();
                if (!linea.Impresa || suyos.Count > 0)
                {
                    // A pending article shows its quantity with up to two decimals, so 2.50 prints
                    // as "2.5" and 3 as "3"; an article printed earlier shows only its
                    // description.
                    texto.AppendLine((linea.Impresa ? "" : linea.Cantidad.ToString("0.##") + " x ") + linea.Descripcion);
                }
                foreach (var comentario in suyos)
                {
                    texto.AppendLine("    " + comentario.Descripcion);
                    comentarios.Remove(comentario);
                }
            }
            foreach (var comentario in comentarios)
            {
                texto.AppendLine(comentario.Descripcion);
            }
            var documento = new PrintDocument();
            documento.PrinterSettings.PrinterName = impresora;
            // The whole text is drawn on one page at the top-left corner of the margins in a
            // 10-point monospace font.
            documento.PrintPage += (s, e) => e.Graphics.DrawString(texto.ToString(), new Font(FontFamily.GenericMonospace, 10),
                Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top);
            // If Print throws, the update below is never reached and the lines stay pending for
            // the next call.
            documento.Print();
            BaseDatos.Ejecutar(conexionBd, "UPDATE LFacturaCl SET Impresa = 1" + DeLaFactura + " AND Impresa = 0", new { idFactura, idLocal });
            return pendientes.Count;
        }

        public void CerrarComanda(int idFactura, int idLocal, string conexionBd)
        {
            // Once Cerrada is 1, PedirArticulo with idFactura 0 no longer finds this invoice and
            // opens a new one for the table.
            BaseDatos.Ejecutar(conexionBd, "UPDATE FacturaCl SET Cerrada = 1 WHERE Id = @idFactura AND IdLocal = @idLocal", new { idFactura, idLocal });
        }

        public FacturaComandasDto ObtenerComanda(int idFactura, int idLocalFactura, string conexionBd)
        {
            using (var conexion = BaseDatos.Abrir(conexionBd))
            {
                // The LEFT JOIN keeps the invoice even without a matching Obra row; Mesa is then
                // null, which ImprimirComanda's concatenation prints as empty text.
                var comanda = conexion.QueryFirstOrDefault<FacturaComandasDto>("SELECT f.Id, f.IdLocal, f.IdMesa, f.IdLocalMesa, " +
                    "o.Descripcion AS Mesa, f.Total FROM FacturaCl f LEFT JOIN Obra o ON o.Id = f.IdMesa AND o.IdLocal = f.IdLocalMesa " +
                    "WHERE f.Id = @idFactura AND f.IdLocal = @idLocalFactura", new { idFactura, idLocalFactura });
                if (comanda != null)
                {
                    comanda.Lineas = Lineas(conexion, idFactura, idLocalFactura);
                }
                return comanda;
            }
        }

        /// <summary>
        /// Adds the article to the invoice; with idFactura 0, to the table's open invoice, opened when there is none.
        /// </summary>
        public FacturaComandasDto PedirArticulo(int idFactura, int idLocalFactura, int idMesa, int idLocalMesa, int idArticulo,
            int idVendedor, int idTarifa, int idLocalTarifa, int idEmpresa, decimal cantidad, int idLote, int idLocalLote,
            string conexionBd)
        {
            FacturaCl factura;
            // Only a zero idFactura triggers the table lookup; a nonzero one is used as given and
            // idMesa and idLocalMesa are not used.
            if (idFactura == 0)
            {
                // With several open invoices on the table, the lowest Id is taken.
                factura = BaseDatos.Consultar<FacturaCl>(conexionBd, "SELECT * FROM FacturaCl WHERE IdMesa = @idMesa AND IdLocalMesa = @idLocalMesa " +
                    "AND Cerrada = 0 ORDER BY Id", new { idMesa, idLocalMesa }).FirstOrDefault();
                if (factura == null)
                {
                    // The new invoice already holds the requested article, so the method returns
                    // here instead of adding it again below.
                    factura = CrearFactura(NuevaFacturaDirecta(idVendedor, idMesa, idLocalMesa, conexionBd), idArticulo, idVendedor, idTarifa,
                        idLocalTarifa, idEmpresa, cantidad, idLote, idLocalLote, conexionBd);
                    return ObtenerComanda(factura.Id, factura.IdLocal, conexionBd);
                }
                // From here on the found invoice's key replaces the zero arguments.
                idFactura = factura.Id;
                idLocalFactura = factura.IdLocal;
            }
            // The returned invoice is discarded; the kitchen view is read again below.
            AnadirArticulo(idFactura, idLocalFactura, idArticulo, idVendedor, idTarifa, idLocalTarifa, idEmpresa, cantidad, idLote,
                idLocalLote, conexionBd);
            return ObtenerComanda(idFactura, idLocalFactura, conexionBd);
        }

        /// <summary>
        /// Lines of one invoice in NumLinea order, read on the caller's open connection.
        /// </summary>
        private static List<LFacturaCl> Lineas(IDbConnection conexion, int idFactura, int idLocal)
        {
            return conexion.Query<LFacturaCl>("SELECT * FROM LFacturaCl" + DeLaFactura + " ORDER BY NumLinea",
                new { idFactura, idLocal }).ToList();
        }

        /// <summary>
        /// Saves the line as the invoice's next one and updates its total.
        /// </summary>
        private FacturaCl NuevaLinea(LFacturaCl linea, string conexionBd)
        {
            using (var conexion = BaseDatos.Abrir(conexionBd))
            {
                // The line lives in its invoice's local, and its Id is drawn by SiguienteId for
                // that local.
                linea.IdLocal = linea.IdLocalFactura;
                linea.Id = conexion.SiguienteId("LFacturaCl", linea.IdLocal);
                linea.NumLinea = conexion.ExecuteScalar<int>("SELECT IFNULL(MAX(NumLinea), 0) + 1 FROM LFacturaCl" + DeLaFactura,
                    new { idFactura = linea.IdFactura, idLocal = linea.IdLocalFactura });
                conexion.Insertar(linea);
                // Total is recomputed on the same connection right after the insert, so the reread
                // below sees the new line in it.
                ActualizarTotal(conexion, linea.IdFactura, linea.IdLocalFactura);
            }
            // Reread on a new connection after this one is disposed.
            return Obtener(linea.IdFactura, linea.IdLocalFactura, conexionBd);
        }

        private FacturaCl BorrarLineas(int idFactura, int idLocal, string condicion, object parametros, string conexionBd)
        {
            using (var conexion = BaseDatos.Abrir(conexionBd))
            {
                // Merges the caller's filter values with the invoice key, so condicion can name
                // its own parameters beside idFactura and idLocal.
                var valores = new DynamicParameters(parametros);
                valores.AddDynamicParams(new { idFactura, idLocal });
                conexion.Execute("DELETE FROM LFacturaCl" + DeLaFactura + condicion, valores);
                // Recomputed even when nothing matched, which leaves Total as it was.
                ActualizarTotal(conexion, idFactura, idLocal);
            }
            return Obtener(idFactura, idLocal, conexionBd);
        }

        /// <summary>
        /// Total = sum of the article lines.
        /// </summary>
        private static void ActualizarTotal(IDbConnection conexion, int idFactura, int idLocal)
        {
            // An invoice with no article lines gets 0 through IFNULL. For example, article lines
            // of 7.50 and 6.00 plus a comment line give 13.50.
            conexion.Execute("UPDATE FacturaCl SET Total = (SELECT IFNULL(SUM(Importe), 0) FROM LFacturaCl" + DeLaFactura +
                " AND Comentario = 0) WHERE Id = @idFactura AND IdLocal = @idLocal", new { idFactura, idLocal });
        }
    }
}
