/*
 * Represents a class group within a school. It offers two output shapes: one that embeds the
 * school's key and name, and a shorter one used when the group is listed under its school. New
 * groups start as Activo. Update changes name, shift, level and school but leaves Estatus as it
 * was.
 */
using Mes.Domain.Dto.Escuelas;
using Mes.Domain.Entities.Base;
using Mes.Domain.Entities.Enums;


namespace Mes.Domain.Entities
{
    public class GruposEscuela : EntityBase
    {
        public int Id { get; set; }
        public string NombreGrupo { get; set; }
        public string Turno { get; set; }
        public string Nivel { get; set; }
        public int EscuelaId { get; set; }
        public Escuela Escuela { get; set; }
        public Estatus Estatus { get; set; }

        public GruposEscuela() { }

        public GruposEscuela(InsertGrupoEscuela insert) {
            NombreGrupo = insert.NombreGrupo;
            Turno = insert.Turno;
            Nivel = insert.Nivel;
            EscuelaId = insert.EscuelaId;
            AgregadoPor = insert.AgregadoPor;
            Estatus = Estatus.Activo;
            FechaRegistro = DateTime.UtcNow;
        }

        /// <summary>
        /// Estatus is not read from the DTO, so a group's status stays whatever it was before the
        /// call.
        /// </summary>
        public void Update(UpdateGruposDto update) {
            Id = update.Id;
            NombreGrupo = update.NombreGrupo;
            Turno = update.Turno;
            Nivel = update.Nivel;
            EscuelaId = update.EscuelaId;
            ModificadoPor = update.ModificadoPor;
            FechaModificacion = DateTime.UtcNow;
        }

        /// <summary>
        /// The nested school Id comes from EscuelaId, while its key and name require Escuela to be
        /// loaded.
        /// </summary>
        public GruposOutputDto toGrupoEscuelaOutput() {
            GruposOutputDto grupos = new GruposOutputDto()
            {
                Id = Id,
                NombreGrupo = NombreGrupo,
                Turno = Turno,
                Nivel = Nivel,
                Escuela= new GrupoEscuelaDto
                { Id= EscuelaId,
                ClaveEscuela=Escuela.ClaveEscuela,
                NombreEscuela=Escuela.NombreEscuela}
            };
            return grupos;
        }

        /// <summary>
        /// Carries no school data, which lets Escuela.toEscuelasOutPut list its groups without each
        /// group's Escuela being loaded.
        /// </summary>
        public EscuelasGrupoDto toEscuelasGrupoDto() {
            EscuelasGrupoDto gruposEscuela = new EscuelasGrupoDto()
            {
                Id = Id,
                NombreGrupo = NombreGrupo,
                Turno = Turno,
                Nivel = Nivel

            };
            return gruposEscuela;
        }
        
    }
}
