using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>What a rule gives when it processes a calculated item: the information of the sheet it makes up.</summary>
	[Serializable]
	public class ResultadoProcessamentoRegra
	{
		public ResultadoProcessamentoRegra(FolhaFuncionarioInfo[] informacoesFolha)
		{
			InformacoesFolha = informacoesFolha ?? new FolhaFuncionarioInfo[0];
		}

		public FolhaFuncionarioInfo[] InformacoesFolha { get; private set; }
	}
}
