/*
 * Output shape for a link between a student and a tutor: both ids, the nested student and tutor
 * views, the tutor type, and the restriction flag with its notes.
 */
using Mes.Domain.Dto.Alumnos;
using Mes.Domain.Entities.Enums;

namespace Mes.Domain.Dto.AlumnoTutor
{
    public class AlumnoTutorOutput
    {
        public int Id { get; set; }
        public int AlumnoId { get; set; }
        public int TutorId { get; set; }

        public AlumnosOutput Alumno { get; set; }
        public TutorOutPut Tutor { get; set; }

        public TipoTutores TipoTutor { get; set; }
        public bool Restricciones { get; set; }
        public string Observaciones { get; set; }
    }
}
