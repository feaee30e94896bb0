/*
 * Links a student to a tutor with a tutor type, a restriction flag and notes. It maps the link to
 * an output that embeds both sides when they are loaded. Update changes only the restriction flag,
 * the notes and the modification audit fields.
 */
using Mes.Domain.Dto.AlumnoTutor;
using Mes.Domain.Entities;
using Mes.Domain.Entities.Base;
using Mes.Domain.Entities.Enums;


namespace Mes.Domain.Objetos
{
    public class AlumnoTutor : EntityBase
    {
        public int Id { get; set; }

        public int AlumnoId { get; set; }
        public Alumno Alumno { get; set; }
        /// <summary>
        /// Defaults to true for new links.
        /// </summary>
        public bool Restricciones { get; set; } = true;       
        public int TutorId { get; set; }
        public Tutor Tutor { get; set; }
        public TipoTutores TipoTutor { get; set; }

        public string Observaciones { get; set; }

        public AlumnoTutorOutput ToAlumnoTutorOutput() {
            AlumnoTutorOutput alumnoTutorOutput = new AlumnoTutorOutput()
            {
                Id = Id,
                TutorId = TutorId,
                AlumnoId = AlumnoId,
                Alumno = Alumno == null ? null : Alumno.toAlumnosOutput(),
                Tutor = Tutor == null ? null : Tutor.toTutorOutPut(),
                TipoTutor = TipoTutor,
                Restricciones = Restricciones,
                Observaciones = Observaciones
            };
            return alumnoTutorOutput;
        }

        public void Update(RestriccionesAlumnoTutor update)
        {
            Restricciones = update.Restricciones;
            Observaciones = update.Observaciones;
            ModificadoPor = update.ModificadoPor;
            FechaModificacion = DateTime.UtcNow;
        }



    }
}
