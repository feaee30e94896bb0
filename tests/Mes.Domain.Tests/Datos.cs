/*
 * Each method fixes an id (school 7, group 11, student 21, guardian 31, link 41) and wires
 * navigation properties to the objects passed in. Callers build upward: Escuela, then Grupo, then
 * Alumno. Tutor stands alone, and Vincular joins a student and a guardian.
 */
using Mes.Domain.Dto.Alumnos;
using Mes.Domain.Dto.Escuelas;
using Mes.Domain.Dto.Tutor;
using Mes.Domain.Entities;
using Mes.Domain.Entities.Enums;
using Mes.Domain.Objetos;

namespace Mes.Domain.Tests
{
    /// <summary>
    /// Builds entities from their insert DTOs, then sets the ids and navigation properties by hand,
    /// as a database save and load would.
    /// </summary>
    static class Datos
    {
        public static Escuela Escuela() =>
            new Escuela(new InsertEscuelasDto { ClaveEscuela = "ESC01", NombreEscuela = "Primaria Juárez", CiudadId = 3, AgregadoPor = 1 })
            { Id = 7, GruposEscuelas = new List<GruposEscuela>() };

        public static GruposEscuela Grupo(Escuela escuela)
        {
            var grupo = new GruposEscuela(new InsertGrupoEscuela { NombreGrupo = "1A", Turno = "Matutino", Nivel = "Primaria", EscuelaId = escuela.Id, AgregadoPor = 1 })
            { Id = 11, Escuela = escuela };
            // Each call appends, so two calls on one school give it two groups, both with Id 11.
            escuela.GruposEscuelas.Add(grupo);
            return grupo;
        }

        public static Alumno Alumno(GruposEscuela grupo) =>
            new Alumno(new InsertAlumnoDto
            {
                Nombre = "Ana", Apellidos = "López", Sexo = Sexo.Femenino, GrupoId = grupo.Id,
                EscuelaId = grupo.EscuelaId, TipoSangre = TipoSangre.O_RH_POSITIVO, AgregadoPor = 1
            })
            { Id = 21, Grupo = grupo, Escuela = grupo.Escuela, AlumnosTutor = new List<AlumnoTutor>() };

        public static Tutor Tutor() =>
            new Tutor(new InsertTutoresDto { Nombre = "Rosa", Apellido = "López", Telefono = "5550001", TipoTutores = TipoTutores.Madre, AgregadoPor = 1 })
            { Id = 31, AlumnosTutor = new List<AlumnoTutor>() };

        public static AlumnoTutor Vincular(Alumno alumno, Tutor tutor)
        {
            // TipoTutor is copied from the guardian, and the same link object goes into both lists
            // so that each side sees it.
            var link = new AlumnoTutor { Id = 41, AlumnoId = alumno.Id, Alumno = alumno, TutorId = tutor.Id, Tutor = tutor, TipoTutor = tutor.TipoTutor };
            alumno.AlumnosTutor.Add(link);
            tutor.AlumnosTutor.Add(link);
            return link;
        }
    }
}
