/*
 * Reads and searches Cliente rows, matching search text in Nombre or Nif and answering
 * ClienteConsultaDTO rows. Adds a search on a named connection, the rows flagged Web and a lookup
 * by Id.
 */
using System.Collections.Generic;
using System.Linq;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.Cliente;

namespace VeltaVik.GarlaTo.Servicios
{
    public class ClienteService : ServicioTabla<Cliente, ClienteConsultaDTO>, IClienteService
    {
        public ClienteService() : base(null, "Nombre", "Nif")
        {
        }

        public List<ClienteConsultaDTO> BusquedaRapida(string filtro, string conexionBd)
        {
            return Buscar(filtro, conexionBd: conexionBd);
        }

        public List<Cliente> ObtenerClientesWeb(string conexionBd)
        {
            return ActivasWeb<Cliente>(conexionBd);
        }

        public ClienteConsultaDTO ObtenerPorId(int id)
        {
            // An empty filter makes the text test true, so only d.Id decides; an Id with no row
            // gives null.
            return Buscar("", "d.Id = @id", new { id }).FirstOrDefault();
        }
    }
}
