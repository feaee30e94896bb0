/*
 * Reduced group view holding id, name and shift, without the level.
 */
namespace Mes.Domain.Dto.Escuelas
{
    public class ProfesorGrupoOutput
    {
        public int Id { get; set; }
        public string NombreGrupo { get; set; }
        public string Turno { get; set; }
    }
}
