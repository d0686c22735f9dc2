/*
 * Contract for Intervencion: list by technician and day, build a new one, load by document or by
 * id pair, save for a company, update, and quick search over all rows or only appointments.
 * ObtenerIntervenciones takes no connection string, while the load, save and update methods do.
 */
using System;
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IIntervencionesService
    {
        List<Intervencion> ObtenerIntervenciones(int idTecnico, DateTime fecha);

        Intervencion NuevaIntervencion(int idTecnico, int idCliente, int idLocalCliente, int idDireccion, int idLocalDireccion,
            string horaInicio, int idTipo, string conexionBd);

        Intervencion ObtenerIntervencion(int idDoc, int idLocalDoc, string conexionBd);

        Intervencion ObtenerByIdLocal(int idInter, int idLocalInter, string conexionBd);

        Intervencion ObtenerByIdyIdLocal(int id, int idLocal, string conexionBd);

        int GrabarIntervencion(Intervencion inter, int idEmpresa, string conexionBd);

        int ActualizarIntervencion(Intervencion inter, string conexionBd);

        List<Intervencion> BusquedaRapida(string filtro);

        List<Intervencion> BusquedaRapidaCitas(string filtro);

        List<Intervencion> ObtenerTodos();
    }
}
