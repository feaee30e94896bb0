/*
 * Represents a teacher tied to a school and optionally to one group, with contact data, a type, a
 * QR code, a push token and a stored password hash. The insert constructor sets an empty photo, an
 * active status and a 16-character QR code. Update keeps an existing QR and leaves Foto, password
 * and token untouched. The output mapping needs Escuelas loaded and turns a missing group into
 * null.
 */
using Mes.Domain.Dto.Escuelas;
using Mes.Domain.Entities.Base;
using Mes.Domain.Entities.Enums;
using Mes.Domain.Services;

namespace Mes.Domain.Entities
{
    public class Profesor : EntityBase
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public string? Apellidos { get; set; }
        public string? Telefono { get; set; }
        public string? Email { get; set; }
        public string Foto { get; set; }
        public TipoProfesor TipoProfesor { get; set; }
        public Estatus Estatus { get; set; }
        /// <summary>
        /// Nullable, so a teacher may have no group.
        /// </summary>
        public int? GruposEscuelasId { get; set; }
        public GruposEscuela? GruposEscuelas { get; set; }
        public int EscuelasId { get; set; }
        public Escuela Escuelas { get; set; }
        /// <summary>
        /// Starts true so a new teacher is flagged to change the password.
        /// </summary>
        public bool ChangePassword { get; set; } = true;
        public string? QR { get; set; }

        public string? TokenFireBase { get; set; }

        /// <summary>
        /// Every Profesor, whichever constructor builds it, starts with the same Base64 SHA-512
        /// hash of a fixed literal until this value is replaced.
        /// </summary>
        public string UserPassword { get; set; } = Hasher.HashString("Admin");

        public Profesor() { }

        public ProfesoresOutput toProfesorOutput() {
            ProfesoresOutput profesoresOutput = new ProfesoresOutput
            {
                Id = Id,
                Nombre=Nombre,
                Apellidos=Apellidos,
                Telefono=Telefono,
                Email=Email,
                Foto=Foto,
                TipoProfesor=TipoProfesor,
                Estatus=Estatus,
                QR=QR,
                ChangePassword=ChangePassword,
                GruposEscuelas=GruposEscuelas == null ? null : new ProfesorGrupoOutput
                {
                    Id=GruposEscuelas.Id,
                    NombreGrupo=GruposEscuelas.NombreGrupo,
                    Turno=GruposEscuelas.Turno,
                },
                Escuelas= new ProfesorEscuelaOutput
                {
                    Id=EscuelasId,
                    ClaveEscuela=Escuelas.ClaveEscuela,
                    NombreEscuela=Escuelas.NombreEscuela
                },
                TokenFireBase=TokenFireBase
            };
            return profesoresOutput;

        }
        public Profesor(InsertProfesorDto insert) {

            Nombre = insert.Nombre;
            Apellidos = insert.Apellidos;
            Telefono = insert.Telefono;
            Email = insert.Email;
            Foto = "";
            TipoProfesor = insert.TipoProfesor;
            Estatus = Estatus.Activo;
            GruposEscuelasId = insert.GruposEscuelasId;
            EscuelasId = insert.EscuelasId;
            // Unlike Alumno, no prefix is added, so the code is exactly 16 characters.
            QR = CodeAleatorio.GenerateRandomCode();
            AgregadoPor   = insert.AgregadoPor;
            FechaRegistro = DateTime.UtcNow;



        }
        public void Update(UpdateProfesorDto update) {
            Id = update.Id;
            Nombre = update.Nombre;
            Apellidos = update.Apellidos;
            Telefono = update.Telefono;
            Email = update.Email;
            TipoProfesor = update.TipoProfesor;
            Estatus = update.Estatus;
            GruposEscuelasId= update.GruposEscuelasId;
            EscuelasId = update.EscuelasId;
            // Keeps an existing QR and generates one only when it is null.
            QR = QR ?? CodeAleatorio.GenerateRandomCode();
            ModificadoPor = update.ModificadoPor;
            FechaModificacion = DateTime.UtcNow;
        }


    }
}
