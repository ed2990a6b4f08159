using System;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Box of a leave of the open company, by its key ("MM/yyyy-000001"); F4 lists the leaves whose
	/// situation is of one of TiposSituacao (every leave when the list is empty).
	/// </summary>
	public class AfastamentoTextBox : RegistroEmpresaTextBox<Afastamento>
	{
		public List<TipoSituacao> TiposSituacao { get; } = new List<TipoSituacao>();

		/// <summary>The key of the leave chosen; the empty key when none.</summary>
		public ChaveComposta ChaveAfastamento
		{
			get { return RegistroSelecionado == null ? ChaveComposta.MinValue : ((Afastamento)RegistroSelecionado).Codigo; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Afastamentos"; }
		}

		protected override IEnumerable<Afastamento> Busca(AbreEmpresaResult empresa)
		{
			Dictionary<ushort, TipoSituacao> tipos = new SituacaoBiz(empresa).Busca().ToDictionary(s => s.Id, s => s.TipoSituacao);
			return new AfastamentoBiz(empresa).Busca().Where(a => TiposSituacao.Count == 0 ||
				(tipos.ContainsKey(a.IdSituacao) && TiposSituacao.Contains(tipos[a.IdSituacao])));
		}

		/// <summary>The empty key clears the box.</summary>
		protected override void OnTextChanged(EventArgs e)
		{
			if (Text == ChaveComposta.MinValue.ToString())
				Text = string.Empty;
			else
				base.OnTextChanged(e);
		}

		protected override string GetCodigo(object registro)
		{
			return ((Afastamento)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			Afastamento afastamento = (Afastamento)registro;
			FuncionarioSimplificado funcionario = new FuncionarioBiz(RadarInstance.EmpresaAtual).LeSimplificado(afastamento.IdFuncionario);
			return string.Format("{0} - {1:dd/MM/yyyy} a {2:dd/MM/yyyy}", funcionario == null ? "" : funcionario.Nome, afastamento.Inicio, afastamento.Termino);
		}
	}
}
