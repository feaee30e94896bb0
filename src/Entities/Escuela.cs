/*
 * Represents a school with its contact data, city, status, groups and students, and maps it to and
 * from DTOs. A new school starts as Activo with registration audit fields. Update replaces every
 * editable field, including Estatus, and stamps modification fields. The output lists the groups
 * in a short form, so GruposEscuelas must be loaded before mapping.
 */
using Mes.Domain.Dto.Escuelas;
using Mes.Domain.Entities.Base;
using Mes.Domain.Entities.Enums;

namespace Mes.Domain.Entities
{
    public class Escuela : EntityBase
    {
        public int Id { get; set; }
        public string ClaveEscuela { get; set; }
        public string NombreEscuela { get; set; }
        public string DireccionEscuela { get; set; }
        public string TelefonoEscuela { get; set; }
        public string EmailEscuela { get; set; }
        public string UrlEscuela { get; set; }

        public int CiudadId { get; set; }
        public Ciudad Ciudad { get; set; }

        public Estatus Estatus { get; set; }

        public List<GruposEscuela> GruposEscuelas { get; set; }

        public List<Alumno> Alumnos { get; set; }

        public Escuela() { }

        /// <summary>
        /// Id is left at 0 here, and Estatus is set to Activo rather than read from the DTO.
        /// </summary>
        public Escuela(InsertEscuelasDto insert) { 
            ClaveEscuela = insert.ClaveEscuela;
            NombreEscuela = insert.NombreEscuela;
            DireccionEscuela = insert.DireccionEscuela;
            TelefonoEscuela = insert.TelefonoEscuela;
            EmailEscuela = insert.EmailEscuela;
            UrlEscuela = insert.UrlEscuela;
            CiudadId = insert.CiudadId;
            Estatus = Estatus.Activo;
            AgregadoPor = insert.AgregadoPor;
            FechaRegistro = DateTime.UtcNow;
        }

        public void Update(UpdateEscuelaDto update) {
            Id = update.Id;
            ClaveEscuela = update.ClaveEscuela;
            NombreEscuela = update.NombreEscuela;
            DireccionEscuela = update.DireccionEscuela;
            TelefonoEscuela = update.TelefonoEscuela;
            EmailEscuela = update.EmailEscuela;
            UrlEscuela = update.UrlEscuela;
            CiudadId = update.CiudadId;
            // Unlike the constructor, Update takes the status from the caller's DTO.
            Estatus = update.Estatus;
            ModificadoPor = update.ModificadoPor;
            FechaModificacion = DateTime.UtcNow;
        }

        /// <summary>
        /// Only CiudadId is included, not the Ciudad object. Each group goes through
        /// toEscuelasGrupoDto, which leaves out the school and so avoids a reference back to this
        /// one. A null GruposEscuelas makes Select throw ArgumentNullException.
        /// </summary>
        public EscuelasOutPut toEscuelasOutPut() {
            EscuelasOutPut escuelasOut = new EscuelasOutPut()
            {
                Id = Id,
                ClaveEscuela = ClaveEscuela,
                NombreEscuela = NombreEscuela,
                DireccionEscuela = DireccionEscuela,
                TelefonoEscuela = TelefonoEscuela,
                EmailEscuela = EmailEscuela,
                UrlEscuela = UrlEscuela,
                Estatus = Estatus,
                CiudadId = CiudadId,
                GruposEscuelas = GruposEscuelas.Select(g => g.toEscuelasGrupoDto()).ToList()
            };
            return escuelasOut;
        }
    }
}
