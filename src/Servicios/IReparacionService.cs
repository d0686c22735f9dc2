/*
 * Contract for Reparacion: the full list, a quick search returning DTO rows, a per-technician day
 * list narrowed by an integer filter, and close, update and technician assignment. Of the writing
 * methods, only AsignarReparacionTecnico takes no connection string.
 */
using System;
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Reparacion;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IReparacionService
    {
        List<Reparacion> ObtenerTodos();

        List<ReparacionBusquedaRapidaDTO> BusquedaRapida(string filtro);

        List<ReparacionDTO> ObtenerReparaciones(int idTecnico, DateTime fecha, int filtro, string conexionBd);

        int CerrarReparacion(int id, int idLocal, string conexionBd);

        int ActualizarReparacion(ReparacionDTO rep, string conexionBd);

        bool AsignarReparacionTecnico(int idReparacion, int idLocal, int idTecnico);
    }
}
