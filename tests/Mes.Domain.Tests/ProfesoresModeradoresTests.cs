/*
 * Tests staff members with and without a group, and moderators with their roles. The staff test
 * updates type and status and checks that the output nests the group and school from the
 * navigation properties. The moderator test checks that each role row points back to its moderator
 * and that roles given in an update show in the output.
 */
using Mes.Domain.Dto.Escuelas;
using Mes.Domain.Dto.Moderadores;
using Mes.Domain.Entities;
using Mes.Domain.Entities.Enums;
using Xunit;

namespace Mes.Domain.Tests
{
    public class ProfesoresModeradoresTests
    {
        [Fact]
        public void Profesor_SeCreaActualizaYMuestraConSuGrupo()
        {
            var escuela = Datos.Escuela();
            var grupo = Datos.Grupo(escuela);
            var profesor = new Profesor(new InsertProfesorDto { Nombre = "Luis", Apellidos = "Ramos", TipoProfesor = TipoProfesor.Profesor, GruposEscuelasId = 11, EscuelasId = 7, AgregadoPor = 1 })
            { Id = 51, GruposEscuelas = grupo, Escuelas = escuela };
            // A staff QR is 16 uppercase letters or digits with no prefix.
            Assert.Matches("^[A-Z0-9]{16}$", profesor.QR);

            profesor.Update(new UpdateProfesorDto { Id = 51, Nombre = "Luis", Apellidos = "Ramos", TipoProfesor = TipoProfesor.Director, Estatus = Estatus.Inactivo, GruposEscuelasId = 11, EscuelasId = 7, ModificadoPor = 2 });
            var output = profesor.toProfesorOutput();

            // ChangePassword is still true after an update.
            Assert.Equal((TipoProfesor.Director, Estatus.Inactivo, true), (output.TipoProfesor, output.Estatus, output.ChangePassword));
            Assert.Equal((11, "1A"), (output.GruposEscuelas.Id, output.GruposEscuelas.NombreGrupo));
            Assert.Equal((7, "ESC01"), (output.Escuelas.Id, output.Escuelas.ClaveEscuela));
        }

        [Fact]
        public void Profesor_SinGrupoSeMuestraSinGrupo()
        {
            // With no group id and no group object, the output must still build.
            var profesor = new Profesor(new InsertProfesorDto { Nombre = "Marta", TipoProfesor = TipoProfesor.Administrativo, EscuelasId = 7 })
            { Id = 52, Escuelas = Datos.Escuela() };

            var output = profesor.toProfesorOutput();

            Assert.Null(output.GruposEscuelas);
            Assert.Equal("ESC01", output.Escuelas.ClaveEscuela);
        }

        [Fact]
        public void Moderador_SeCreaConSusRolesSeActualizaYMuestraSusPermisos()
        {
            var moderador = new Moderador(new InsertModeradorDto
            {
                UserName = "jperez", Nombre = "Juan", Email = "juan@escuela.mx", EscuelaId = 7,
                Roles = new List<Rol> { Rol.Alumnos, Rol.Reportes }
            }) { Id = 61 };
            // The constructor makes one role row per Rol, each referring to this same moderator
            // object.
            Assert.All(moderador.Roles, r => Assert.Same(moderador, r.Moderadores));
            // Permisos keeps the order of the roles given.
            Assert.Equal(new List<Rol> { Rol.Alumnos, Rol.Reportes }, moderador.toModeradorOuput().Permisos);

            moderador.Update(new UpdateModeradorDto { Id = 61, Nombre = "Juan Pérez", Email = "jp@escuela.mx", Estatus = Estatus.Inactivo, ModificadoPor = 2, Roles = new List<Rol> { Rol.Tutores } });
            var output = moderador.toModeradorOuput();

            Assert.Equal((61, 7, "jperez", "Juan Pérez"), (output.Id, output.EsuelaId, output.UserName, output.Nombre));
            Assert.Equal((Estatus.Inactivo, true), (output.Estatus, output.PrimeraVez));
            // Only Tutores is checked, so this does not settle whether the earlier roles remain.
            Assert.Contains(Rol.Tutores, output.Permisos);
        }
    }
}
