/*
 * Tests the catalog entities: school, group, state, city and credential. Each is built from its
 * insert DTO, updated from its update DTO and mapped to its output, and the checks confirm that
 * the updated values reach the output. The outputs read navigation properties, so those are set by
 * hand before mapping.
 */
using Mes.Domain.Dto.Credenciales;
using Mes.Domain.Dto.Escuelas;
using Mes.Domain.Dto.Estados;
using Mes.Domain.Entities;
using Mes.Domain.Entities.Enums;
using Xunit;

namespace Mes.Domain.Tests
{
    public class CatalogosTests
    {
        [Fact]
        public void Escuela_SeCreaActualizaYListaSusGrupos()
        {
            var escuela = Datos.Escuela();
            Assert.Equal(Estatus.Activo, escuela.Estatus);
            // Creation stamps FechaRegistro in UTC.
            Assert.Equal(DateTimeKind.Utc, escuela.FechaRegistro.Kind);
            // Adds group 1A to the school's list, which the output still lists after the update.
            Datos.Grupo(escuela);

            // The update can set Estatus to Inactivo, and it records the modifying user.
            escuela.Update(new UpdateEscuelaDto { Id = 7, ClaveEscuela = "ESC02", NombreEscuela = "Secundaria Hidalgo", CiudadId = 4, Estatus = Estatus.Inactivo, ModificadoPor = 2 });
            var output = escuela.toEscuelasOutPut();

            Assert.Equal("ESC02", output.ClaveEscuela);
            Assert.Equal(4, output.CiudadId);
            Assert.Equal(Estatus.Inactivo, output.Estatus);
            Assert.Equal(2, escuela.ModificadoPor);
            Assert.Equal("1A", Assert.Single(output.GruposEscuelas).NombreGrupo);
        }

        [Fact]
        public void Grupo_SeCreaActualizaYSeMuestraConSuEscuela()
        {
            var grupo = Datos.Grupo(Datos.Escuela());
            Assert.Equal(Estatus.Activo, grupo.Estatus);

            grupo.Update(new UpdateGruposDto { Id = 11, NombreGrupo = "2B", Turno = "Vespertino", Nivel = "Primaria", EscuelaId = 7, ModificadoPor = 2 });
            var output = grupo.toGrupoEscuelaOutput();
            var resumen = grupo.toEscuelasGrupoDto();

            Assert.Equal("2B", output.NombreGrupo);
            Assert.Equal("Vespertino", output.Turno);
            // The nested school comes from the Escuela navigation property, which is why its
            // ClaveEscuela is ESC01.
            Assert.Equal(7, output.Escuela.Id);
            Assert.Equal("ESC01", output.Escuela.ClaveEscuela);
            Assert.Equal((11, "2B", "Primaria"), (resumen.Id, resumen.NombreGrupo, resumen.Nivel));
        }

        [Fact]
        public void EstadoYCiudad_SeCreanActualizanYMuestran()
        {
            var estado = new Estado(new InsertEstadoDto { Estado = "Jalisco", AgregadoPor = 1 }) { Id = 5 };
            estado.Update(new UpdateEstadoDto { Id = 5, Estado = "Colima", ModificadoPor = 2 });
            // The insert DTO calls the field Ciudad; the entity stores it as Nombre.
            var ciudad = new Ciudad(new InsertCiudadDto { Ciudad = "Guadalajara", EstadoId = 1, AgregadoPor = 1 }) { Id = 3 };
            Assert.Equal("Guadalajara", ciudad.Nombre);
            ciudad.Update(new UpdateCiudadDto { Id = 3, Nombre = "Manzanillo", EstadoId = 5, ModificadoPor = 2 });
            // The output's nested state is read from this navigation property, so it is pointed at
            // the updated state to show its new name.
            ciudad.Estado = estado;

            var estadoOutput = estado.toEstadoOutput();
            var ciudadOutput = ciudad.toCiudadOutput();

            Assert.Equal((5, "Colima"), (estadoOutput.Id, estadoOutput.Estado));
            Assert.Equal("Manzanillo", ciudadOutput.Ciudad);
            Assert.Equal((5, "Colima"), (ciudadOutput.Estado.Id, ciudadOutput.Estado.Estado));
        }

        [Fact]
        public void Credencial_SeCreaDesdeSuDto()
        {
            // A credential has only a constructor to check, which copies the school id, name and
            // template path.
            var credencial = new Credencial(new CredencialInsert { EscuelaId = 7, Nombre = "Alumnos 2026", UrlCredencial = "plantillas/alumnos.png" });

            Assert.Equal((7, "Alumnos 2026", "plantillas/alumnos.png"), (credencial.EscuelaId, credencial.Nombre, credencial.UrlCredencial));
        }
    }
}
