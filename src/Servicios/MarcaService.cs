/*
 * ObtenerTodos, Obtener and BusquedaRapida come from ServicioTabla<Marcas>. Only ObtenerActivasWeb
 * is written here, and it delegates to the inherited ActivasWeb with MarcaDTO as the row type.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.Marcas;

namespace VeltaVik.GarlaTo.Servicios
{
    public class MarcaService : ServicioTabla<Marcas>, IMarcaService
    {
        public List<MarcaDTO> ObtenerActivasWeb(string conexionBd)
        {
            return ActivasWeb<MarcaDTO>(conexionBd);
        }
    }
}
