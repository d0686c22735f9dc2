/*
 * ServicioTabla for Seccion whose ObtenerActivasWeb returns the base class's ActivasWeb results as
 * SeccionDTO for the given connection.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.Secciones;

namespace VeltaVik.GarlaTo.Servicios
{
    public class SeccionService : ServicioTabla<Seccion>, ISeccionService
    {
        public List<SeccionDTO> ObtenerActivasWeb(string conexionBd)
        {
            return ActivasWeb<SeccionDTO>(conexionBd);
        }
    }
}
