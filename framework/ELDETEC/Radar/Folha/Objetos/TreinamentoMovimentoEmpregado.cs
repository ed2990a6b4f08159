using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Treinamento e desenvolvimento (T&amp;D) de um empregado. IdColetivo é o número do coletivo
	/// (no mesmo mês/ano) de que o lançamento faz parte, 0 quando é só dele.
	/// </summary>
	[Serializable]
	public class TreinamentoMovimentoEmpregado : TreinamentoMovimento
	{
		public uint IdFuncionario { get; set; }

		public uint IdColetivo { get; set; }

		/// <summary>Excluído depois de enviado ao eSocial: fica, marcado, até a exclusão ser enviada.</summary>
		public bool Excluido { get; set; }

		/// <summary>The day the training took place (its start).</summary>
		public DateTime DataOcorrencia
		{
			get { return DataInicio; }
		}

		/// <summary>
		/// The movement counts for the employee's event of the layout: it took place once the eSocial
		/// took trainings, while the employee worked for the company.
		/// </summary>
		public bool ConsideraEvento(ELDETEC.Radar.eSocial.TipoRegistroeSocial tipo, ELDETEC.Radar.Objetos.Funcionario funcionario, DateTime data)
		{
			return data.Date >= INICIO_TREINAMENTOS && funcionario.DataAdmissao.Date <= data.Date
				&& (funcionario.DataDemissao == DateTime.MinValue || funcionario.DataDemissao.Date >= data.Date);
		}

		/// <summary>
		/// O lançamento sai do coletivo quando muda o que o coletivo define para todos: o empregado,
		/// o treinamento ou as datas.
		/// </summary>
		public bool DeveRemoverColetivo(TreinamentoMovimentoEmpregado inicial)
		{
			return IdColetivo != 0 && (IdFuncionario != inicial.IdFuncionario || IdTreinamento != inicial.IdTreinamento
				|| DataInicio != inicial.DataInicio || DataFim != inicial.DataFim);
		}

		/// <summary>
		/// O mesmo lançamento: o mesmo Id, ou, sem Id, o mesmo empregado no mesmo coletivo.
		/// </summary>
		public override bool Equals(object obj)
		{
			TreinamentoMovimentoEmpregado outro = obj as TreinamentoMovimentoEmpregado;
			if (outro == null)
				return false;
			if (ReferenceEquals(this, outro))
				return true;
			if (Id != 0 && outro.Id != 0)
				return Id == outro.Id;
			return IdColetivo != 0 && IdColetivo == outro.IdColetivo && MesAno == outro.MesAno && IdFuncionario == outro.IdFuncionario;
		}

		public override int GetHashCode()
		{
			return IdFuncionario.GetHashCode();
		}
	}
}
