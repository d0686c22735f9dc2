/*
 * Extends ServicioTabla for Articulo with hand-written SQL, each query run through
 * BaseDatos.Consultar against conexionBd. The queries cover the web article list filtered by date,
 * one detailed article with its stock, the size and colour combinations, and the Lote rows of an
 * article.
 */
using System.Collections.Generic;
using System.Linq;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.Articulo;
using VeltaVik.GarlaTo.Servicios.DTOs.Lotes;

namespace VeltaVik.GarlaTo.Servicios
{
    public class ArticuloService : ServicioTabla<Articulo, ArticuloBusquedaRapidaDTO>, IArticuloService
    {
        public ArticuloService() : base(null, "Descripcion", "Referencia")
        {
        }

        /// <summary>
        /// Web articles modified since the date, without size or colour.
        /// </summary>
        List<ArticuloPrestaDTO> IArticuloService.Obtener(string fechaModificacion, string conexionBd)
        {
            // When @desde is null the date test is skipped and every web article is returned;
            // otherwise only articles with FechaModificacion on or after it. As an explicit
            // interface implementation, this method is reachable only through IArticuloService.
            return BaseDatos.Consultar<ArticuloPrestaDTO>(conexionBd, "SELECT Id AS IdArticulo, Referencia, Descripcion, Precio FROM Articulo " +
                "WHERE Web = 1 AND (@desde IS NULL OR FechaModificacion >= @desde) ORDER BY Id", new { desde = Desde(fechaModificacion) });
        }

        public ArticuloDTO ObtenerPorId(int idArticulo, string conexionBd)
        {
            // The LEFT JOINs keep an article whose Familia, Subfamilia, Seccion, Marcas or Iva row
            // is missing, with those columns left null. Stock sums the article's LExistencia
            // quantities, so rows of 5 and -2 give 3, and no rows give 0. No matching article
            // yields the default value.
            return BaseDatos.Consultar<ArticuloDTO>(conexionBd, "SELECT a.*, f.Descripcion AS Familia, s.Descripcion AS Subfamilia, " +
                "c.Descripcion AS Seccion, m.Descripcion AS Marca, i.Porcentaje AS Iva, " +
                "(SELECT IFNULL(SUM(Cantidad), 0) FROM LExistencia WHERE IdArticulo = a.Id) AS Stock FROM Articulo a " +
                "LEFT JOIN Familia f ON f.Id = a.IdFamilia LEFT JOIN Subfamilia s ON s.Id = a.IdSubfamilia " +
                "LEFT JOIN Seccion c ON c.Id = a.IdSeccion LEFT JOIN Marcas m ON m.Id = a.IdMarca " +
                "LEFT JOIN Iva i ON i.Id = a.IdIva WHERE a.Id = @idArticulo", new { idArticulo }).FirstOrDefault();
        }

        /// <summary>
        /// One row per size and colour of each web article.
        /// </summary>
        public List<ArticuloPrestaDTO> ObtenerCombinaciones(string conexionBd)
        {
            // The inner joins multiply sizes by colours: an article with 3 ArticuloTalla rows and
            // 2 ArticuloColor rows yields 6 rows, and one lacking either yields none. A missing
            // LTallaje or Colores row leaves Talla or Color null.
            return BaseDatos.Consultar<ArticuloPrestaDTO>(conexionBd, "SELECT a.Id AS IdArticulo, a.Referencia, a.Descripcion, a.Precio, " +
                "t.IdTalla, lt.Descripcion AS Talla, c.IdColor, co.Descripcion AS Color FROM Articulo a " +
                "JOIN ArticuloTalla t ON t.IdArticulo = a.Id JOIN ArticuloColor c ON c.IdArticulo = a.Id " +
                "LEFT JOIN LTallaje lt ON lt.Id = t.IdTalla LEFT JOIN Colores co ON co.Id = c.IdColor " +
                "WHERE a.Web = 1 ORDER BY a.Id, t.Id, c.Id");
        }

        public List<LotesDto> ObtenerLotes(int idArticulo, string conexionBd)
        {
            // Lote rows come back in Id order.
            return BaseDatos.Consultar<LotesDto>(conexionBd, "SELECT * FROM Lote WHERE IdArticulo = @idArticulo ORDER BY Id", new { idArticulo });
        }
    }
}
