/*
 * Records an event at a school tied to a student, tutor or teacher, with its kind in Tipo and its
 * action in Accion. Two mappings turn a record into a report row for a student or for a teacher.
 * Each first checks that Tipo matches and that the needed Ids and navigations are present, and
 * throws a plain Exception with a Spanish message otherwise. Both take the row's date from
 * FechaRegistro.
 */
using Mes.Domain.Dto.Reportes;
using Mes.Domain.Entities.Base;
using Mes.Domain.Entities.Enums;


namespace Mes.Domain.Entities
{
    public class Registro : EntityBase
    {
        public int Id { get; set; }
        public int EscuelaId { get; set; }
        public Escuela Escuela { get; set; }
        public int? AlumnoId { get; set; }
        public Alumno? Alumno { get; set; }
        public int? TutorId { get; set; }
        public Tutor? Tutor { get; set; }
        public int? ProfesorId { get; set; }
        public Profesor? Profesor { get; set; }
        /// <summary>
        /// Decides which conversion is allowed: RegistroAlumno for ToAlumnoOut, RegistroProfesor
        /// for ToRegistroProfesor.
        /// </summary>
        public TipoRegistro Tipo { get; set; }
        public AccionRegistro Accion { get; set; }

        public RegistroAlumnoOut ToAlumnoOut() {
            // The checks run in this order, so the first missing piece decides which message is
            // thrown.
            if (Tipo!=TipoRegistro.RegistroAlumno) {
                throw new Exception("No se puede crear RegistroAlumnoOut desde un registro que no pertenece a un alumno");
            }
            if (!AlumnoId.HasValue) {
                throw new Exception("Identificador del alumno nulo");
            }
            if (Alumno == null) {
                throw new Exception("Objeto alumno nulo");
            }
            if (Alumno.Grupo == null) {
                throw new Exception("Objeto grupo del alumno es nulo");
            }
            // Accion is exported both as the enum value and as its member name from ToString.
            RegistroAlumnoOut r = new RegistroAlumnoOut()
            {
                 AlumnoId = AlumnoId.Value,
                 Nombre = Alumno.Nombre,
                 Apellidos = Alumno.Apellidos,
                 GrupoId = Alumno.GrupoId,
                 Grupo = Alumno.Grupo.NombreGrupo,    
                 Turno = Alumno.Grupo.Turno,    
                 AccionEnum = Accion,
                 Accion = Accion.ToString(),
                 Fecha = FechaRegistro,
            };
            return r;
        }
        public RegistroProfesorOut ToRegistroProfesor() {
            if (Tipo != TipoRegistro.RegistroProfesor)
            {
                throw new Exception("No se puede crear RegistroProfesorOut desde un registro que no pertenece a un profesor");
            }
            if (!ProfesorId.HasValue)
            {
                throw new Exception("Identificador del alumno nulo");
            }
            if (Profesor == null)
            {
                throw new Exception("Objeto alumno nulo");
            }
            // A teacher without a loaded group cannot be reported, since the row needs the group's
            // name and shift.
            if (Profesor.GruposEscuelas == null)
            {
                throw new Exception("Objeto grupo del alumno es nulo");
            }
            RegistroProfesorOut r = new RegistroProfesorOut()
            {
                ProfesorId = ProfesorId.Value,
                Nombre = Profesor.Nombre,
                Apellidos = Profesor.Apellidos,
                TipoProfesor = Profesor.TipoProfesor,
                TipoProfesorStr =Profesor.TipoProfesor.ToString(),
                GrupoId= Profesor.GruposEscuelasId.Value,
                Grupo = Profesor.GruposEscuelas.NombreGrupo,
                Turno = Profesor.GruposEscuelas.Turno,
                AccionEnum = Accion,
                Accion = Accion.ToString(),
                Fecha = FechaRegistro,
            };
            return r;
        }
    }
}
