/*
 * Records a sent message with a subject and text, aimed optionally at a school, a group and/or a
 * student. It has one constructor for the email DTO, one for the notification DTO, and one output
 * mapping. The output always contains school, group and student objects, using 0 for missing Ids
 * and empty strings for missing names. Unset targets or unloaded navigations therefore never
 * produce nulls in it.
 */
using Mes.Domain.Dto.Email;
using Mes.Domain.Dto.Notificaciones;
using Mes.Domain.Entities.Base;


namespace Mes.Domain.Entities
{
    public class Notificacion : EntityBase
    {
        public int Id { get; set; }
        public string Subject { get; set; }
        public string Text { get; set; }

        public int? EscuelaId { get; set; }
        public Escuela Escuela { get; set; }

        public int? GrupoId { get; set; }
        public GruposEscuela Grupo { get; set; }

        public int? AlumnoId { get; set; }
        public Alumno Alumno { get; set; }

        public Notificacion() { }
        public Notificacion(EnviarEmailDto insert) {
            Subject = insert.Subject;
            Text = insert.Text;
            EscuelaId = insert.EscuelaId;
            GrupoId = insert.GrupoId;
            AlumnoId = insert.AlumnoId;
            AgregadoPor = insert.AgregadoPor;
            FechaRegistro = DateTime.UtcNow;
        }

        /// <summary>
        /// Example: a notice sent only to a school with Escuela loaded yields that school's key and
        /// name. It also yields a Grupo with Id 0 and empty names, and an Alumno with Id 0 and an
        /// empty nested group.
        /// </summary>
        public NotificacionesOutput toNotificacionesOutput() {
            NotificacionesOutput notificacion = new NotificacionesOutput()
            {
                Id = Id,
                Subject = Subject,
                Text = Text,
                Escuela = new NotificacionesEscuelaDto
                {
                    Id = EscuelaId ?? 0,
                    ClaveEscuela = Escuela?.ClaveEscuela ?? "",
                    NombreEscuela = Escuela?.NombreEscuela ?? ""
                },
                Grupo = new NotificacionesGrupo
                {
                    Id = GrupoId ?? 0,
                    NombreGrupo = Grupo?.NombreGrupo ?? "",
                    Turno = Grupo?.Turno ?? ""
                },
                Alumno = new NotificacionesAlumno
                {
                    Id = AlumnoId ?? 0,
                    Nombre = Alumno?.Nombre ?? "",
                    Apellidos = Alumno?.Apellidos ?? "",
                    Grupo = new NotificacionesGrupo
                    {
                        Id = Alumno?.GrupoId ?? 0,
                        NombreGrupo = Alumno?.Grupo?.NombreGrupo ?? "",
                        Turno = Alumno?.Grupo?.Turno ?? ""

                    }
                }
            };
            return notificacion;
        }
        /// <summary>
        /// Same mapping as the email constructor, fed from EnviarNotificaciones.
        /// </summary>
        public Notificacion(EnviarNotificaciones enviar) {
            Subject= enviar.Subject;
            Text = enviar.Text;
            EscuelaId = enviar.EscuelaId;
            GrupoId = enviar.GrupoId;
            AlumnoId = enviar.AlumnoId;
            FechaRegistro = DateTime.UtcNow;
            AgregadoPor = enviar.AgregadoPor;
        }

    }
}
