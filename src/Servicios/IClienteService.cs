/*
 * Contract for Cliente records: a full list, a quick search and web clients per connection string,
 * and a single ClienteConsultaDTO by integer id.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Cliente;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IClienteService
    {
        List<Cliente> ObtenerTodos();

        List<ClienteConsultaDTO> BusquedaRapida(string filtro, string conexionBd);

        List<Cliente> ObtenerClientesWeb(string conexionBd);

        ClienteConsultaDTO ObtenerPorId(int id);
    }
}
