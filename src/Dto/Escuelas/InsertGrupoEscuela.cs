/*
 * Input for creating a group within the school given by EscuelaId, recording the creating user in
 * AgregadoPor.
 */
namespace Mes.Domain.Dto.Escuelas
{
    public class InsertGrupoEscuela
    {
        public string NombreGrupo { get; set; }
        public string Turno { get; set; }
        public string Nivel { get; set; }
        public int EscuelaId { get; set; }

        public int AgregadoPor { get; set; }
    }
}
