/*
 * Tests the notification entity, which can be built from either an e-mail DTO or a notification
 * DTO, and its output view with the school, group and student nested inside.
 */
using Mes.Domain.Dto.Email;
using Mes.Domain.Dto.Notificaciones;
using Mes.Domain.Entities;
using Xunit;

namespace Mes.Domain.Tests
{
    public class NotificacionesTests
    {
        [Fact]
        public void Notificacion_SeCreaDesdeSusDosDtosYSeMuestra()
        {
            var grupo = Datos.Grupo(Datos.Escuela());
            var alumno = Datos.Alumno(grupo);
            var correo = new Notificacion(new EnviarEmailDto { Subject = "Junta", Text = "El lunes", EscuelaId = 7, AgregadoPor = 1 });
            // The e-mail DTO has no group, so GrupoId stays null.
            Assert.Equal(("Junta", 7, (int?)null, 1), (correo.Subject, correo.EscuelaId, correo.GrupoId, correo.AgregadoPor));

            var aviso = new Notificacion(new EnviarNotificaciones { Subject = "Salida", Text = "Temprano", EscuelaId = 7, GrupoId = 11, AlumnoId = 21, AgregadoPor = 1 })
            { Id = 71, Escuela = grupo.Escuela, Grupo = grupo, Alumno = alumno };
            Assert.Equal(DateTimeKind.Utc, aviso.FechaRegistro.Kind);
            var output = aviso.toNotificacionesOutput();

            Assert.Equal((71, "Salida", "Temprano"), (output.Id, output.Subject, output.Text));
            Assert.Equal((7, "ESC01"), (output.Escuela.Id, output.Escuela.ClaveEscuela));
            Assert.Equal((11, "1A"), (output.Grupo.Id, output.Grupo.NombreGrupo));
            Assert.Equal((21, "Ana"), (output.Alumno.Id, output.Alumno.Nombre));
        }

        [Fact]
        public void Notificacion_ElGrupoDelAlumnoEsElDelAlumno()
        {
            var grupo = Datos.Grupo(Datos.Escuela());
            // Only the student is set: the output takes the group from the student's own Grupo and
            // must build with no Escuela or Grupo on the notification.
            var aviso = new Notificacion(new EnviarNotificaciones { Subject = "Salida", AlumnoId = 21 })
            { Id = 71, Alumno = Datos.Alumno(grupo) };

            var grupoDelAlumno = aviso.toNotificacionesOutput().Alumno.Grupo;

            Assert.Equal((11, "1A", "Matutino"), (grupoDelAlumno.Id, grupoDelAlumno.NombreGrupo, grupoDelAlumno.Turno));
        }
    }
}
