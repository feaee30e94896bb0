/*
 * Input for editing the group with the given Id; EscuelaId is part of the editable data, and
 * ModificadoPor records the editor.
 */
namespace Mes.Domain.Dto.Escuelas
{
    public class UpdateGruposDto
    {
        public int Id { get; set; }
        public string NombreGrupo { get; set; }
        public string Turno { get; set; }
        public string Nivel { get; set; }
        public int EscuelaId { get; set; }

        public int ModificadoPor { get; set; }
    }
}
