/*
 * Input for linking a tutor to a student, with the tutor type, the id of the user adding the link,
 * and restriction details.
 */
using Mes.Domain.Entities.Enums;

namespace Mes.Domain.Dto.AlumnoTutor
{
    public class RegistrarAlumnoTutorDto
    {
        public int TutorId { get; set; }
        public int AlumnoId { get; set; }
        public TipoTutores TipoTutor { get; set; }

        public int AgregadoPor { get; set; }


        public bool Restricciones { get; set; }
        public string Observaciones { get; set; }
    }
}
