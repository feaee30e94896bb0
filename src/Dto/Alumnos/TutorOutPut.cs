using Mes.Domain.Entities.Enums;
using System.Collections.Generic;

namespace Mes.Domain.Dto.Alumnos
{
    /// <summary>
    /// Guardian view. Alumnos is filled only when the students are asked for.
    /// </summary>
    public class TutorOutPut
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public string Apellido { get; set; }
        public string Telefono { get; set; }
        public string Email { get; set; }
        public string Foto { get; set; }
        public TipoTutores TipoTutor { get; set; }
        public bool PrimeraVez { get; set; }
        public string QR { get; set; }
        public string TokenFireBase { get; set; }
        public List<AlumnosOutput> Alumnos { get; set; }
    }
}
