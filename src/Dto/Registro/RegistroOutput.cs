/*
 * Result of a registration event: its type and action, together with student, tutor and teacher
 * views, each held in its own property.
 */
using Mes.Domain.Dto.Alumnos;
using Mes.Domain.Dto.Escuelas;
using Mes.Domain.Dto.Tutor;
using Mes.Domain.Entities.Enums;

namespace Mes.Domain.Dto.Registro
{
    public class RegistroOutput
    {
        public TipoRegistro Tipo { get; set; }
        public AccionRegistro Accion { get; set; }
        public AlumnosOutput Alumno { get; set; }
        public TutorOutput_TutoresAlumno Tutor { get; set; }
        public ProfesoresOutput Profesor { get; set; }
    }
}
