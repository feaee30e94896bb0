/*
 * Holds a named credential URL for a school, built from an insert DTO. Unlike the other entities
 * here, it has no audit fields or status.
 */
using Mes.Domain.Dto.Credenciales;

namespace Mes.Domain.Entities
{
    public class Credencial
    {
        public int Id { get; set; }

        public int EscuelaId { get; set; }


        public string Nombre { get; set; }

        public string UrlCredencial { get; set; }

        public Credencial() { }
        public Credencial(CredencialInsert insert)
        {
            EscuelaId = insert.EscuelaId;
            Nombre = insert.Nombre;
            UrlCredencial = insert.UrlCredencial;
        }
    }
}
