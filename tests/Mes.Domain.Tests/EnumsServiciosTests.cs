/*
 * Tests the enum parsers and the static helpers for status, hashing, random codes and e-mail
 * checks. Assert.Throws<Exception> passes only when the thrown type is exactly Exception, so the
 * parsers must throw that base type and not a subclass.
 */
using System.Security.Cryptography;
using System.Text;
using Mes.Domain.Entities.Enums;
using Mes.Domain.Services;
using Xunit;

namespace Mes.Domain.Tests
{
    public class EnumsServiciosTests
    {
        [Fact]
        public void PaseEstatus_LeeInactivoYCaeEnActivo()
        {
            // Only the exact text Inactivo gives Inactivo; other casing and null fall back to
            // Activo without throwing.
            Assert.Equal(Estatus.Inactivo, EstatusExtensions.PaseEstatus("Inactivo"));
            Assert.Equal(Estatus.Activo, EstatusExtensions.PaseEstatus("inactivo"));
            Assert.Equal(Estatus.Activo, EstatusExtensions.PaseEstatus(null));
        }

        [Fact]
        public void Parsers_LeenElNombreExactoYRechazanOtroTexto()
        {
            // The other parsers match the enum name exactly and with case.
            Assert.Equal(Sexo.Femenino, "Femenino".ParseSexo());
            Assert.Equal(TipoProfesor.Administrativo, "Administrativo".ParseTipoProfesor());
            Assert.Equal(TipoSangre.AB_RH_NEGATIVO, "AB_RH_NEGATIVO".ParseTipoSangre());
            Assert.Equal(TipoTutores.Familiar, "Familiar".ParseTipoTutor());

            Assert.Throws<Exception>(() => "femenino".ParseSexo());
            Assert.Throws<Exception>(() => "Maestro".ParseTipoProfesor());
            Assert.Throws<Exception>(() => "O+".ParseTipoSangre());
            Assert.Throws<Exception>(() => "Tio".ParseTipoTutor());
        }

        [Fact]
        public void HashString_DaElMismoSha512EnBase64()
        {
            // The expected value is the SHA-512 of the UTF-8 bytes in Base64, so 64 bytes become
            // 88 characters.
            var esperado = Convert.ToBase64String(SHA512.HashData(Encoding.UTF8.GetBytes("Admin")));

            Assert.Equal(esperado, Hasher.HashString("Admin"));
        }

        [Fact]
        public void GenerateRandomCode_Da16LetrasMayusculasODigitos()
        {
            // The code must be 16 characters, each an uppercase letter or a digit.
            Assert.Matches("^[A-Z0-9]{16}$", CodeAleatorio.GenerateRandomCode());
        }

        [Fact]
        public void IsValidEmail_AceptaUnaDireccionYRechazaUnaMalFormada()
        {
            Assert.True(CommonUtilities.IsValidEmail("rosa@escuela.mx"));
            Assert.False(CommonUtilities.IsValidEmail("rosa@@escuela"));
        }

        [Fact]
        public void IsValidEmail_RechazaUnaDireccionVaciaONula()
        {
            Assert.False(CommonUtilities.IsValidEmail(""));
            // Null must return false and must not throw.
            Assert.False(CommonUtilities.IsValidEmail(null));
        }
    }
}
