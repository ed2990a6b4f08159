using System.Linq;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>An employee's pay sheet of a calculation, as the reports of calculations read it.</summary>
	public class FolhaCalculadaRelatorio
	{
		public FolhaCalculadaRelatorio(Calculo calculo, FolhaFuncionario folha, Funcionario funcionario)
		{
			Calculo = calculo;
			Folha = folha;
			Funcionario = funcionario;
		}

		public Calculo Calculo { get; private set; }

		public FolhaFuncionario Folha { get; private set; }

		public Funcionario Funcionario { get; private set; }

		/// <summary>The employee's code and name (the id when the employee is no longer there).</summary>
		public string Codigo
		{
			get { return Funcionario != null ? Funcionario.Codigo.ToString() : Folha.IdFuncionario.ToString(); }
		}

		public string Nome
		{
			get { return Funcionario != null ? Funcionario.Nome : string.Empty; }
		}

		/// <summary>The base and amount of the accumulator (0 when the calculation kept none).</summary>
		public decimal Base(TipoAcumulador tipo)
		{
			Totalizador totalizador = Folha.GetTotalizadores().FirstOrDefault(t => t.TipoAcumulador == tipo);
			return totalizador != null ? totalizador.ValorBase : 0m;
		}

		public decimal Valor(TipoAcumulador tipo)
		{
			Totalizador totalizador = Folha.GetTotalizadores().FirstOrDefault(t => t.TipoAcumulador == tipo);
			return totalizador != null ? totalizador.ValorCalculado : 0m;
		}

		/// <summary>Whether the rubrica is a discount: of the kind Desconto (parcelado, máximo dos proventos) or, of no kind, accumulated in Descontos.</summary>
		public static bool EhDesconto(Evento evento)
		{
			if (evento == null)
				return false;
			if (evento.Tipo == TipoEvento.Desconto || evento.Tipo == TipoEvento.ParceladoDesconto || evento.Tipo == TipoEvento.DescMaxProventos)
				return true;
			return evento.Tipo == TipoEvento.Nenhum && evento.TemAcumulador(TipoAcumulador.Desconto);
		}

		/// <summary>Whether the rubrica is a provento: of the kind Provento (parcelado) or, of no kind, accumulated in Proventos.</summary>
		public static bool EhProvento(Evento evento)
		{
			if (evento == null)
				return false;
			if (evento.Tipo == TipoEvento.Provento || evento.Tipo == TipoEvento.ParceladoProvento)
				return true;
			return evento.Tipo == TipoEvento.Nenhum && evento.TemAcumulador(TipoAcumulador.Provento);
		}

		public decimal Referencia(TipoAcumulador tipo)
		{
			Totalizador totalizador = Folha.GetTotalizadores().FirstOrDefault(t => t.TipoAcumulador == tipo);
			return totalizador != null ? totalizador.Referencia : 0m;
		}
	}
}
