/*
 * Represents a student and converts between its insert and update DTOs and the output shapes sent
 * out of the domain. The insert constructor sets audit fields, an active status and a fresh QR
 * code. Update overwrites the editable fields and keeps an existing QR code. toAlumnosOutput reads
 * Grupo and Escuela directly, and with includeTutores also AlumnosTutor and each Tutor, so those
 * must be loaded before it is called. toTutorAlumnos copies only the student's own fields.
 */
using Mes.Domain.Dto.Alumnos;
using Mes.Domain.Dto.Escuelas;
using Mes.Domain.Entities.Base;
using Mes.Domain.Entities.Enums;
using Mes.Domain.Objetos;
using Mes.Domain.Services;

namespace Mes.Domain.Entities
{
    public class Alumno : EntityBase
    {
        public int Id { get; set; }
        public string? Nombre { get; set; }
        public string? Apellidos { get; set; }
        public DateTime? FechaNacimiento { get; set; }
        public Sexo Sexo { get; set; }
        public int GrupoId { get; set; }
        public GruposEscuela Grupo { get; set; }
        public int EscuelaId { get; set; }
        public Escuela Escuela { get; set; }

        public Estatus Estatus { get; set; }
        public List<AlumnoTutor> AlumnosTutor { get; set; }
        public string? Foto { get; set; }
        /// <summary>
        /// Defaults to NO_SABE, so a student built without a blood type still holds a defined
        /// value.
        /// </summary>
        public TipoSangre TipoSangre { get; set; } = TipoSangre.NO_SABE;
        /// <summary>
        /// Starts true. The insert constructor does not set it, so a new student counts as paid
        /// until Update sets it from the DTO.
        /// </summary>
        public bool Pagado { get; set; } = true;
        public string? Alergias { get; set; }
        public string? QR { get; set; }
        public string? Observaciones { get; set; }

        public Alumno()
        {
        }

        /// <summary>
        /// Id stays 0 here, and Foto and Pagado keep their defaults.
        /// </summary>
        public Alumno(InsertAlumnoDto insert)
        {   Nombre = insert.Nombre;
            Apellidos = insert.Apellidos;
            FechaNacimiento = insert.FechaNacimiento;
            Sexo = insert.Sexo;
            GrupoId = insert.GrupoId;
            EscuelaId = insert.EscuelaId;
            TipoSangre = insert.TipoSangre;
            Alergias = insert.Alergias;
            // The code is the letter A followed by the 16 characters from CodeAleatorio, 17
            // characters in all.
            QR = $"A{CodeAleatorio.GenerateRandomCode()}";
            Observaciones = insert.Observaciones;
            AgregadoPor = insert.AgregadoPor;
            Estatus = Estatus.Activo;
            FechaRegistro = DateTime.UtcNow;
    }

        public void Update( UpdateAlumnoDto update) {
            Id = update.Id;
            Nombre = update.Nombre;
            Apellidos = update.Apellidos;
            FechaNacimiento = update.FechaNacimiento;
            Sexo = update.Sexo;
            GrupoId = update.GrupoId;
            EscuelaId = update.EscuelaId;
            TipoSangre = update.TipoSangre;
            Alergias = update.Alergias;
            // An existing QR is kept, and a new one is made only when the stored value is null. On
            // an entity that already has a code, Update leaves it unchanged.
            QR = QR ?? $"A{CodeAleatorio.GenerateRandomCode()}";
            Observaciones = update.Observaciones;
            Estatus = Estatus;
            Pagado = update.Pagado;
            ModificadoPor = update.ModificadoPor;
            FechaModificacion = DateTime.UtcNow;

                      


        }

        /// <summary>
        /// Grupo and Escuela are dereferenced without checks, so a null navigation throws
        /// NullReferenceException.
        /// </summary>
        public AlumnosOutput toAlumnosOutput(bool includeTutores = false) {
            AlumnosOutput alumnosOutput = new AlumnosOutput()
            {
                Id = Id,
                Nombre = Nombre,
                Apellidos = Apellidos,
                Sexo = Sexo,
                FechaNacimiento = FechaNacimiento,
                Foto = Foto,
                TipoSangre = TipoSangre,
                Alergias = Alergias,
                QR = QR,
                Observaciones = Observaciones,
                Grupo = new AlumnoGrupoDto
                {
                    Id = Grupo.Id,
                    NombreGrupo = Grupo.NombreGrupo,
                    Turno = Grupo.Turno,
                    Nivel = Grupo.Nivel
                },
                Escuela = new AlumnoEscuelaDto
                {
                    Id = Escuela.Id,
                    ClaveEscuela = Escuela.ClaveEscuela,
                    NombreEscuela = Escuela.NombreEscuela
                },
                Estatus = Estatus,
                Pagado = Pagado

            };
            if (includeTutores)
            {
                // Flattens each link to its Tutor. AlumnosTutor and every Tutor in it must be
                // loaded, and the Tutores list keeps the order of the links.
                alumnosOutput.Tutores = AlumnosTutor.Select(x => x.Tutor).Select(x => x.toTutorOutPut()).ToList();
            }
            return alumnosOutput;
        }
        /// <summary>
        /// Leaves out group, school, status and payment, giving only the student's own data.
        /// </summary>
        public TutorAlumnosDto toTutorAlumnos() { 
            TutorAlumnosDto alumnos = new TutorAlumnosDto() { 
                Id=Id,  
                Nombre=Nombre, 
                Apellidos=Apellidos, 
                FechaNacimiento=FechaNacimiento, 
                Sexo=Sexo, 
                Foto=Foto, 
                TipoSangre=TipoSangre, 
                Alergias=Alergias, 
                QR=QR, 
                Observaciones=Observaciones
            };
            return alumnos;

        }


    }
}
