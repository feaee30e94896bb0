/*
 * Builds one linked set of domain objects in memory, from a state down to a student's entry scan,
 * and prints the output view of each as indented JSON. Each object is made from its insert DTO and
 * then given an id and navigation properties by hand. The output methods read those navigation
 * properties. The order matters: each object takes the id of the one made before it, and links are
 * set on both sides before anything is serialized.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using Mes.Domain.Dto.Alumnos;
using Mes.Domain.Dto.Escuelas;
using Mes.Domain.Dto.Estados;
using Mes.Domain.Dto.Tutor;
using Mes.Domain.Entities;
using Mes.Domain.Entities.Enums;
using Mes.Domain.Objetos;

// The ids and navigation properties below are set by hand, where a database would set them.
var estado = new Estado(new InsertEstadoDto { Estado = "Jalisco", AgregadoPor = 1 }) { Id = 1 };
var ciudad = new Ciudad(new InsertCiudadDto { Ciudad = "Guadalajara", EstadoId = estado.Id, AgregadoPor = 1 }) { Id = 1, Estado = estado };
var escuela = new Escuela(new InsertEscuelasDto { ClaveEscuela = "14EPR0001", NombreEscuela = "Primaria Benito Juarez", DireccionEscuela = "Av. Juarez 100", TelefonoEscuela = "3330000000", EmailEscuela = "contacto@primaria.mx", CiudadId = ciudad.Id, AgregadoPor = 1 }) { Id = 1, Ciudad = ciudad };
var grupo = new GruposEscuela(new InsertGrupoEscuela { NombreGrupo = "1A", Turno = "Matutino", Nivel = "Primaria", EscuelaId = escuela.Id, AgregadoPor = 1 }) { Id = 1, Escuela = escuela };
// The group list is filled only after the group exists, since the group needs the school first;
// toEscuelasOutPut lists the groups from this list.
escuela.GruposEscuelas = new List<GruposEscuela> { grupo };

var alumno = new Alumno(new InsertAlumnoDto { Nombre = "Ana", Apellidos = "Lopez Garcia", FechaNacimiento = new DateTime(2019, 3, 14), Sexo = Sexo.Femenino, GrupoId = grupo.Id, EscuelaId = escuela.Id, AgregadoPor = 1 }) { Id = 1, Grupo = grupo, Escuela = escuela };
var tutor = new Tutor(new InsertTutoresDto { Nombre = "Rosa", Apellido = "Garcia", Telefono = "3331234567", Email = "rosa@correo.mx", TipoTutores = TipoTutores.Madre, AgregadoPor = 1 }) { Id = 1 };
var vinculo = new AlumnoTutor { Id = 1, AlumnoId = alumno.Id, Alumno = alumno, TutorId = tutor.Id, Tutor = tutor, TipoTutor = tutor.TipoTutor, Restricciones = false, Observaciones = "" };
// The same link object goes into both the student's and the guardian's lists, so each side's
// output can reach the other.
alumno.AlumnosTutor = new List<AlumnoTutor> { vinculo };
tutor.AlumnosTutor = new List<AlumnoTutor> { vinculo };

var profesor = new Profesor(new InsertProfesorDto { Nombre = "Luis", Apellidos = "Ramos", Email = "luis@primaria.mx", TipoProfesor = TipoProfesor.Profesor, GruposEscuelasId = grupo.Id, EscuelasId = escuela.Id, AgregadoPor = 1 }) { Id = 1, GruposEscuelas = grupo, Escuelas = escuela };
// Tipo must be RegistroAlumno and the student must have a Grupo, or ToAlumnoOut throws.
var entrada = new Registro { Id = 1, EscuelaId = escuela.Id, AlumnoId = alumno.Id, Alumno = alumno, Tipo = TipoRegistro.RegistroAlumno, Accion = AccionRegistro.Entrada, FechaRegistro = DateTime.UtcNow };

var json = new JsonSerializerOptions { WriteIndented = true, Converters = { new JsonStringEnumConverter() } };
Console.WriteLine(JsonSerializer.Serialize(escuela.toEscuelasOutPut(), json));
// Passing true includes the student's guardians; without it Tutores is null.
Console.WriteLine(JsonSerializer.Serialize(alumno.toAlumnosOutput(true), json));
Console.WriteLine(JsonSerializer.Serialize(tutor.toTutorOutput_TutoresAlumno(), json));
Console.WriteLine(JsonSerializer.Serialize(profesor.toProfesorOutput(), json));
Console.WriteLine(JsonSerializer.Serialize(entrada.ToAlumnoOut(), json));
