/*
 * Tests the student, guardian and link entities through their flow: create from an insert DTO,
 * update, then map to output views with and without the other side of the link. Data comes from
 * Datos, so the ids are fixed (school 7, group 11, student 21, guardian 31, link 41). Links are
 * made with Datos.Vincular, which fills both sides, before any output that should include them.
 */
using Mes.Domain.Dto.Alumnos;
using Mes.Domain.Dto.AlumnoTutor;
using Mes.Domain.Dto.Tutor;
using Mes.Domain.Entities.Enums;
using Mes.Domain.Objetos;
using Xunit;

namespace Mes.Domain.Tests
{
    public class AlumnosTutoresTests
    {
        [Fact]
        public void Alumno_SeCreaActualizaYMuestraConYSinTutores()
        {
            var alumno = Datos.Alumno(Datos.Grupo(Datos.Escuela()));
            // A student's QR is the letter A followed by 16 uppercase letters or digits, 17
            // characters in all.
            Assert.Matches("^A[A-Z0-9]{16}$", alumno.QR);
            Assert.Equal(Estatus.Activo, alumno.Estatus);
            var qr = alumno.QR;

            alumno.Update(new UpdateAlumnoDto { Id = 21, Nombre = "Ana María", Apellidos = "López", Sexo = Sexo.Femenino, GrupoId = 11, EscuelaId = 7, TipoSangre = TipoSangre.A_RH_NEGATIVO, Pagado = false, ModificadoPor = 2 });
            // Update must not replace the QR code.
            Assert.Equal(qr, alumno.QR);

            // Without an argument the output leaves Tutores null, not empty.
            var sinTutores = alumno.toAlumnosOutput();
            Assert.Null(sinTutores.Tutores);
            Assert.Equal(("Ana María", TipoSangre.A_RH_NEGATIVO, false), (sinTutores.Nombre, sinTutores.TipoSangre, sinTutores.Pagado));
            Assert.Equal(("1A", "ESC01"), (sinTutores.Grupo.NombreGrupo, sinTutores.Escuela.ClaveEscuela));

            Datos.Vincular(alumno, Datos.Tutor());
            Assert.Equal("Rosa", Assert.Single(alumno.toAlumnosOutput(true).Tutores).Nombre);

            // This view carries the student's id, name and the same QR code.
            var paraTutor = alumno.toTutorAlumnos();
            Assert.Equal((21, "Ana María", qr), (paraTutor.Id, paraTutor.Nombre, paraTutor.QR));
        }

        [Fact]
        public void Alumno_RegistraSuFechaEnUtc()
        {
            var alumno = Datos.Alumno(Datos.Grupo(Datos.Escuela()));

            Assert.Equal(DateTimeKind.Utc, alumno.FechaRegistro.Kind);
        }

        [Fact]
        public void Tutor_SeCreaActualizaYMuestraConYSinAlumnos()
        {
            var tutor = Datos.Tutor();
            Assert.Equal(TipoTutores.Madre, tutor.TipoTutor);
            // A guardian's QR has no prefix: exactly 16 characters.
            Assert.Matches("^[A-Z0-9]{16}$", tutor.QR);
            var qr = tutor.QR;

            tutor.Update(new UpdateTutorDto { Id = 31, Nombre = "Rosa", Apellido = "Pérez", Telefono = "5550002", TipoTutor = TipoTutores.Familiar, ModificadoPor = 2 });
            Assert.Equal(qr, tutor.QR);

            var sinAlumnos = tutor.toTutorOutPut();
            Assert.Null(sinAlumnos.Alumnos);
            // PrimeraVez is still true after an update.
            Assert.Equal(("Pérez", TipoTutores.Familiar, true), (sinAlumnos.Apellido, sinAlumnos.TipoTutor, sinAlumnos.PrimeraVez));

            Datos.Vincular(Datos.Alumno(Datos.Grupo(Datos.Escuela())), tutor);
            Assert.Equal("Ana", Assert.Single(tutor.toTutorOutPut(true).Alumnos).Nombre);

            // This view lists the link records themselves, so each entry has AlumnoId and the
            // student nested inside.
            var conVinculos = tutor.toTutorOutput_TutoresAlumno();
            var vinculo = Assert.Single(conVinculos.Alumnos);
            Assert.Equal(("5550002", 21, "Ana"), (conVinculos.Telefono, vinculo.AlumnoId, vinculo.Alumno.Nombre));
        }

        [Fact]
        public void AlumnoTutor_MuestraSoloLoCargadoYActualizaRestricciones()
        {
            var alumno = Datos.Alumno(Datos.Grupo(Datos.Escuela()));
            var vinculo = new AlumnoTutor { Id = 41, AlumnoId = 21, Alumno = alumno, TutorId = 31, TipoTutor = TipoTutores.Padre };

            var output = vinculo.ToAlumnoTutorOutput();
            // The link's Tutor was never set, so the output leaves it null instead of failing.
            Assert.Null(output.Tutor);
            // Restricciones was not set on the link either, yet the output shows true.
            Assert.Equal(("Ana", 31, true), (output.Alumno.Nombre, output.TutorId, output.Restricciones));

            vinculo.Update(new RestriccionesAlumnoTutor { Id = 41, Restricciones = false, Observaciones = "Recoge los viernes", ModificadoPor = 2 });
            Assert.Equal((false, "Recoge los viernes", 2), (vinculo.Restricciones, vinculo.Observaciones, vinculo.ModificadoPor));
        }
    }
}
