/*
 * Tests how a scan record becomes a report row. DeAlumno and DeProfesor each build one valid
 * record of a kind, at a fixed UTC time, with a person whose group is set. Each failing case then
 * removes one piece. A row keeps the action as both the enum and its name, and keeps the time as
 * given; UtcToLocalTime is a separate step.
 */
using Mes.Domain.Dto.Escuelas;
using Mes.Domain.Dto.Reportes;
using Mes.Domain.Entities;
using Mes.Domain.Entities.Enums;
using Xunit;

namespace Mes.Domain.Tests
{
    public class RegistroTests
    {
        /// <summary>
        /// A fixed UTC time, so the expected Fecha can be compared exactly.
        /// </summary>
        static readonly DateTime Hora = new DateTime(2026, 12, 1, 14, 30, 0, DateTimeKind.Utc);

        /// <summary>
        /// A student record with an entry action; the student belongs to group 11 from Datos.
        /// </summary>
        static Registro DeAlumno()
        {
            var alumno = Datos.Alumno(Datos.Grupo(Datos.Escuela()));
            return new Registro { Id = 81, EscuelaId = 7, AlumnoId = alumno.Id, Alumno = alumno, Tipo = TipoRegistro.RegistroAlumno, Accion = AccionRegistro.Entrada, FechaRegistro = Hora };
        }

        /// <summary>
        /// A staff record with a departure action; the group is set so that ToRegistroProfesor can
        /// read it.
        /// </summary>
        static Registro DeProfesor()
        {
            var escuela = Datos.Escuela();
            var profesor = new Profesor(new InsertProfesorDto { Nombre = "Luis", Apellidos = "Ramos", TipoProfesor = TipoProfesor.Director, GruposEscuelasId = 11, EscuelasId = 7 })
            { Id = 51, GruposEscuelas = Datos.Grupo(escuela), Escuelas = escuela };
            return new Registro { Id = 82, EscuelaId = 7, ProfesorId = profesor.Id, Profesor = profesor, Tipo = TipoRegistro.RegistroProfesor, Accion = AccionRegistro.Salida, FechaRegistro = Hora };
        }

        [Fact]
        public void Registro_DeAlumnoSeVuelveFilaDeReporte()
        {
            var fila = DeAlumno().ToAlumnoOut();

            Assert.Equal((21, "Ana", "López"), (fila.AlumnoId, fila.Nombre, fila.Apellidos));
            Assert.Equal((11, "1A", "Matutino"), (fila.GrupoId, fila.Grupo, fila.Turno));
            // The action appears as both the enum and its name, and Fecha is unchanged, still UTC.
            Assert.Equal((AccionRegistro.Entrada, "Entrada", Hora), (fila.AccionEnum, fila.Accion, fila.Fecha));
        }

        [Fact]
        public void Registro_DeProfesorSeVuelveFilaDeReporte()
        {
            var fila = DeProfesor().ToRegistroProfesor();

            Assert.Equal((51, "Luis", TipoProfesor.Director, "Director"), (fila.ProfesorId, fila.Nombre, fila.TipoProfesor, fila.TipoProfesorStr));
            Assert.Equal((11, "1A", "Matutino"), (fila.GrupoId, fila.Grupo, fila.Turno));
            Assert.Equal((AccionRegistro.Salida, "Salida", Hora), (fila.AccionEnum, fila.Accion, fila.Fecha));
        }

        [Fact]
        public void Registro_RechazaOtroTipoOUnaPersonaOGrupoFaltante()
        {
            // Each method accepts only its own Tipo and throws when called on the other kind.
            Assert.Throws<Exception>(() => DeProfesor().ToAlumnoOut());
            Assert.Throws<Exception>(() => DeAlumno().ToRegistroProfesor());

            var sinId = DeAlumno(); sinId.AlumnoId = null;
            var sinAlumno = DeAlumno(); sinAlumno.Alumno = null;
            // The group removed here belongs to the student, not to the record; ToAlumnoOut needs
            // it for GrupoId, Grupo and Turno.
            var sinGrupo = DeAlumno(); sinGrupo.Alumno.Grupo = null;
            Assert.Throws<Exception>(() => sinId.ToAlumnoOut());
            Assert.Throws<Exception>(() => sinAlumno.ToAlumnoOut());
            Assert.Throws<Exception>(() => sinGrupo.ToAlumnoOut());

            var sinProfesor = DeProfesor(); sinProfesor.Profesor = null;
            var sinGrupoProfesor = DeProfesor(); sinGrupoProfesor.Profesor.GruposEscuelas = null;
            Assert.Throws<Exception>(() => sinProfesor.ToRegistroProfesor());
            Assert.Throws<Exception>(() => sinGrupoProfesor.ToRegistroProfesor());
        }

        [Fact]
        public void FilasDeReporte_PasanLaHoraUtcALaLocal()
        {
            var alumno = new RegistroAlumnoOut { Fecha = Hora };
            var profesor = new RegistroProfesorOut { Fecha = Hora };

            alumno.UtcToLocalTime();
            profesor.UtcToLocalTime();

            // The conversion changes Kind to Local but keeps the instant, so converting back gives
            // Hora; this holds even where the local zone is UTC.
            Assert.Equal((DateTimeKind.Local, Hora), (alumno.Fecha.Kind, alumno.Fecha.ToUniversalTime()));
            Assert.Equal((DateTimeKind.Local, Hora), (profesor.Fecha.Kind, profesor.Fecha.ToUniversalTime()));
        }
    }
}
