/*
 * String-to-enum parsers for status, sex, teacher type, blood type and tutor type. Each compares
 * the input with each member's ToString() name in turn using ordinal, case-sensitive ==, so only
 * exact member names match; "activo" or " Masculino" match nothing. PaseEstatus is a plain static
 * method that falls back to Activo for any other input, null included, while the other four are
 * string extension methods that throw System.Exception when nothing matches.
 */
using System;

namespace Mes.Domain.Entities.Enums
{
    public static class EstatusExtensions
    {
        /// <summary>
        /// Only the exact text of Inactivo yields Inactivo; "Inactivo" gives Inactivo, but
        /// "inactivo", "" or null give Activo, so unknown text never raises an error here.
        /// </summary>
        public static Estatus PaseEstatus(string strEstatus)
        {
            // For these enums ToString() yields the member name, so the comparison is against the
            // literal name.
            if (strEstatus == Estatus.Inactivo.ToString())
            {
                return Estatus.Inactivo;
            }
            if (strEstatus == Estatus.Activo.ToString())
            {
                return Estatus.Activo;
            }
            return Estatus.Activo;
        }
    }

    public static class SexoExtensions
    {
        /// <summary>
        /// Called as strSexo.ParseSexo(); a null string fails both checks, since == against null is
        /// false, and ends in the exception.
        /// </summary>
        public static Sexo ParseSexo(this string strSexo)
        {
            if (strSexo == Sexo.Masculino.ToString())
            {
                return Sexo.Masculino;
            }

            if (strSexo == Sexo.Femenino.ToString())
            {
                return Sexo.Femenino;
            }

            // The base Exception type is thrown, so callers can only catch it generically or by
            // message.
            throw new Exception("La cadena no es convertible");
        }
    }

    public static class TipoProfesorExtensions
    {
        /// <summary>
        /// Accepts only the three names Profesor, Director and Administrativo; anything else, null
        /// included, throws with a message that names TipoProfesor.
        /// </summary>
        public static TipoProfesor ParseTipoProfesor(this string tipo)
        {
            if (tipo == TipoProfesor.Profesor.ToString())
            {
                return TipoProfesor.Profesor;
            }

            if (tipo == TipoProfesor.Director.ToString())
            {
                return TipoProfesor.Director;
            }

            if (tipo == TipoProfesor.Administrativo.ToString())
            {
                return TipoProfesor.Administrativo;
            }

            throw new Exception("La cadena no es convertible a TipoProfesor");
        }
    }

    public static class TipoSangreExtensions
    {
        /// <summary>
        /// Recognises the eight ABO/Rh names and NO_SABE; "O_RH_NEGATIVO" fails the first seven
        /// checks and matches the eighth, while "O+" matches none and throws.
        /// </summary>
        public static TipoSangre ParseTipoSangre(this string strSangre)
        {
            if (strSangre == TipoSangre.A_RH_POSITIVO.ToString())
            {
                return TipoSangre.A_RH_POSITIVO;
            }

            if (strSangre == TipoSangre.A_RH_NEGATIVO.ToString())
            {
                return TipoSangre.A_RH_NEGATIVO;
            }

            if (strSangre == TipoSangre.B_RH_POSITIVO.ToString())
            {
                return TipoSangre.B_RH_POSITIVO;
            }
            if (strSangre == TipoSangre.B_RH_NEGATIVO.ToString())
            {
                return TipoSangre.B_RH_NEGATIVO;
            }

            if (strSangre == TipoSangre.AB_RH_POSITIVO.ToString())
            {
                return TipoSangre.AB_RH_POSITIVO;
            }

            if (strSangre == TipoSangre.AB_RH_NEGATIVO.ToString())
            {
                return TipoSangre.AB_RH_NEGATIVO;
            }

            if (strSangre == TipoSangre.O_RH_POSITIVO.ToString())
            {
                return TipoSangre.O_RH_POSITIVO;
            }

            if (strSangre == TipoSangre.O_RH_NEGATIVO.ToString())
            {
                return TipoSangre.O_RH_NEGATIVO;
            }

            // NO_SABE must be passed by name; unlike the DTO defaults, this parser does not fall
            // back to it for unknown text.
            if (strSangre == TipoSangre.NO_SABE.ToString())
            {
                return TipoSangre.NO_SABE;
            }

            throw new Exception("La cadena no es convertible");
        }
    }

    public static class TipoTutoresExtensions
    {
        /// <summary>
        /// Maps Madre, Padre, Familiar and Otro; there is no fallback member, so unrecognised text
        /// throws rather than becoming Otro.
        /// </summary>
        public static TipoTutores ParseTipoTutor(this string tipo)
        {
            if (tipo == TipoTutores.Madre.ToString())
            {
                return TipoTutores.Madre;
            }

            if (tipo == TipoTutores.Padre.ToString())
            {
                return TipoTutores.Padre;
            }

            if (tipo == TipoTutores.Familiar.ToString())
            {
                return TipoTutores.Familiar;
            }

            if (tipo == TipoTutores.Otro.ToString())
            {
                return TipoTutores.Otro;
            }

            throw new Exception("La cadena no es convertible a TipoTutores");
        }
    }
}
