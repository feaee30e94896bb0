/*
 * Tutor entity holding contact data, tutor type, QR code, TokenFireBase and first-login flags,
 * with the audit fields of EntityBase. The insert constructor builds a new record, generating a QR
 * code and a UTC registration time; Update copies edit input over the same fields and stamps the
 * modification. Two projections turn the entity into output views, and both read AlumnosTutor,
 * which must be loaded whenever they walk it.
 */
using Mes.Domain.Dto.AlumnoTutor;
using Mes.Domain.Dto.Alumnos;
using Mes.Domain.Dto.Tutor;
using Mes.Domain.Entities.Enums;
using Mes.Domain.Objetos;
using System;
using System.Collections.Generic;
using System.Linq;
using Mes.Domain.Services;
using Mes.Domain.Entities.Base;



namespace Mes.Domain.Entities
{
    public class Tutor : EntityBase
    {

        public int Id { get; set; }
        public string Nombre { get; set; }
        public string Apellido { get; set; }
        public string Telefono { get; set; }
        public string Email { get; set; }
        public string Foto { get; set; }
        /// <summary>
        /// Links to students; null unless assigned or loaded, which the projections below depend
        /// on.
        /// </summary>
        public List<AlumnoTutor> AlumnosTutor { get; set; }
        public TipoTutores TipoTutor { get; set; }


        public string QR { get; set; }
        public string TokenFireBase { get; set; }
        /// <summary>
        /// New tutors start with ChangePassword and PrimeraVez both set to true.
        /// </summary>
        public bool ChangePassword { get; set; } = true;
        public string UserPassword { get; set; } = Hasher.HashString("Admin");
        public bool PrimeraVez { get; set; } = true;


        public Tutor() { }

        /// <summary>
        /// FechaRegistro is taken in UTC, and ModificadoPor and FechaModificacion keep their
        /// defaults until Update runs.
        /// </summary>
        public Tutor(InsertTutoresDto insert)
        {
            Nombre = insert.Nombre;
            Apellido = insert.Apellido;
            Telefono = insert.Telefono;
            Email = insert.Email;
            TipoTutor = insert.TipoTutores;
            AgregadoPor = insert.AgregadoPor;
            QR = CodeAleatorio.GenerateRandomCode();
            FechaRegistro = DateTime.UtcNow;
        }

        /// <summary>
        /// Copies the scalar fields every time; only when includeAlumnos is true does it walk
        /// AlumnosTutor and read each link's Alumno, so the links and their students must then be
        /// loaded, or the Select call or toAlumnosOutput fails.
        /// </summary>
        public TutorOutPut toTutorOutPut(bool includeAlumnos = false)
        {
            var tut = new TutorOutPut
            {
                Id = Id,
                Nombre = Nombre,
                Apellido = Apellido,
                Telefono = Telefono,
                Email = Email,
                Foto = Foto,
                TipoTutor = TipoTutor,
                PrimeraVez = PrimeraVez,
                QR = QR,
                TokenFireBase = TokenFireBase,
            };

            if (includeAlumnos)
            {
                tut.Alumnos = AlumnosTutor.Select(x => x.Alumno).Select(x => x.toAlumnosOutput()).ToList();
            }

            return tut;
        }

        /// <summary>
        /// Unlike toTutorOutPut, always maps AlumnosTutor, through each link's own
        /// ToAlumnoTutorOutput, and leaves out TipoTutor, QR, TokenFireBase and PrimeraVez.
        /// </summary>
        public TutorOutput_TutoresAlumno toTutorOutput_TutoresAlumno()
        {
            var tutor = new TutorOutput_TutoresAlumno
            {
                Id = Id,
                Nombre = Nombre,
                Apellido = Apellido,
                Telefono = Telefono,
                Email = Email,
                Foto = Foto,
                Alumnos = AlumnosTutor.Select(x => x.ToAlumnoTutorOutput()).ToList()
            };

            return tutor;
        }
        /// <summary>
        /// Overwrites contact data and tutor type but not Foto, the password, TokenFireBase or the
        /// flags; AgregadoPor and FechaRegistro stay as created.
        /// </summary>
        public void Update(UpdateTutorDto update)
        {
            // Id comes from the input, so the caller must pass the id of the record being edited.
            Id = update.Id;
            Nombre = update.Nombre;
            Apellido = update.Apellido;
            Telefono = update.Telefono;
            Email = update.Email;
            TipoTutor = update.TipoTutor;
            // Keeps an existing QR and generates one only when it is null, so an edit never
            // changes a tutor's existing code.
            QR ??= CodeAleatorio.GenerateRandomCode();
            ModificadoPor = update.ModificadoPor;
            FechaModificacion = DateTime.UtcNow;
        }
    }
}
