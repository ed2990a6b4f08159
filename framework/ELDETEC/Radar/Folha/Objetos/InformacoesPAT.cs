using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>A branch's PAT (workers' food programme) data of a year: its modalities (in %) and participants.</summary>
	[Serializable]
	public class InformacoesPAT
	{
		public ushort Ano { get; set; }

		public bool ParticipaPAT { get; set; }

		public int ModalidadeServicoProprio { get; set; }

		public int ModalidadeAdmCozinhas { get; set; }

		public int ModalidadeRefeicaoConvenio { get; set; }

		public int ModalidadeCestaAlimentos { get; set; }

		public int ModalidadeAlimentacaoConvenio { get; set; }

		public int ModalidadeRefeicoesTransportadas { get; set; }

		public int ParticipantesAteCincoSalarios { get; set; }

		public int ParticipantesAcimaCincoSalarios { get; set; }
	}
}
