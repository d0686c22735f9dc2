/*
 * Contract for Presupuesto: the full list, a quick search returning DTO rows, and
 * AnadirPresupuesto, which takes a PresupuestoDTO and a flag for whether amounts include Iva and
 * returns a bool.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Presupuesto;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IPresupuestoService
    {
        List<Presupuesto> ObtenerTodos();

        List<PresupuestoBusquedaRapidaDTO> BusquedaRapida(string filtro);

        bool AnadirPresupuesto(PresupuestoDTO pedido, bool importesConIva, string conexionBd);
    }
}
