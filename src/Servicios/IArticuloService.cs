/*
 * Contract for articles: a quick search and the full entity list, which take no connection
 * argument. The others take conexionBd: ArticuloPrestaDTO lists by a fechaModificacion string or
 * as combinations, one ArticuloDTO, and an article's LotesDto lots.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Articulo;
using VeltaVik.GarlaTo.Servicios.DTOs.Lotes;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IArticuloService
    {
        List<ArticuloBusquedaRapidaDTO> BusquedaRapida(string filtro);

        List<Articulo> ObtenerTodos();

        List<ArticuloPrestaDTO> Obtener(string fechaModificacion, string conexionBd);

        ArticuloDTO ObtenerPorId(int idArticulo, string conexionBd);

        List<ArticuloPrestaDTO> ObtenerCombinaciones(string conexionBd);

        List<LotesDto> ObtenerLotes(int idArticulo, string conexionBd);
    }
}
