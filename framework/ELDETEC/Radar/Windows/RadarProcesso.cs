using System;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The run of a module's function that the window and its editor record: the day and hour it
	/// began, the function and the user, the period of the records it moved, and how many records it
	/// included, changed and deleted (the included and deleted also count in the program's totals,
	/// RadarDataFormRegistroEditor).
	/// </summary>
	public class RadarProcesso
	{
		/// <summary>The run of the program's window.</summary>
		public static readonly RadarProcesso Atual = new RadarProcesso();

		public DateTime Data { get; private set; }

		public DateTime HoraEntrada { get; private set; }

		public byte Funcao { get; set; }

		public byte FuncaoProcesso { get; private set; }

		public ushort IdUsuario { get; private set; }

		public DateTime DataInicialProcesso { get; private set; }

		public DateTime DataFinalProcesso { get; private set; }

		public int QtdInclusoes { get; private set; }

		public int QtdAlteracoes { get; private set; }

		public int QtdExclusoes { get; private set; }

		public void SetProcessoData(DateTime data) { Data = data; }

		public void SetProcessoHoraEntrada(DateTime hora) { HoraEntrada = hora; }

		public void SetProcessoFuncao() { FuncaoProcesso = Funcao; }

		public DateTime HoraSaida { get; private set; }

		public void SetProcessoHoraSaida(DateTime hora) { HoraSaida = hora; }

		/// <summary>
		/// Adds the run to the company's processos.xml (&lt;processo data entrada saida funcao
		/// usuario inicio fim inclusoes alteracoes exclusoes&gt;); nothing without a company or a function.
		/// </summary>
		public void Grava(AbreEmpresaResult empresa)
		{
			if (empresa == null || FuncaoProcesso == 0)
				return;
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, empresa.Empresa) + "processos.xml";
			System.Xml.Linq.XDocument doc = System.IO.File.Exists(arquivo) ? System.Xml.Linq.XDocument.Load(arquivo) : new System.Xml.Linq.XDocument(new System.Xml.Linq.XElement("processos"));
			doc.Root.Add(new System.Xml.Linq.XElement("processo",
				new System.Xml.Linq.XAttribute("data", Data.ToString("yyyy-MM-dd")),
				new System.Xml.Linq.XAttribute("entrada", HoraEntrada.ToString("HH:mm:ss")),
				new System.Xml.Linq.XAttribute("saida", HoraSaida.ToString("HH:mm:ss")),
				new System.Xml.Linq.XAttribute("funcao", FuncaoProcesso),
				new System.Xml.Linq.XAttribute("usuario", IdUsuario),
				new System.Xml.Linq.XAttribute("inicio", DataInicialProcesso.ToString("yyyy-MM-dd")),
				new System.Xml.Linq.XAttribute("fim", DataFinalProcesso.ToString("yyyy-MM-dd")),
				new System.Xml.Linq.XAttribute("inclusoes", QtdInclusoes),
				new System.Xml.Linq.XAttribute("alteracoes", QtdAlteracoes),
				new System.Xml.Linq.XAttribute("exclusoes", QtdExclusoes)));
			doc.Save(arquivo);
		}

		public void SetProcessoUsuario(ushort idUsuario) { IdUsuario = idUsuario; }

		/// <summary>Adds the run to the open company's processos.xml (Grava).</summary>
		public void GravaProcesso() { Grava(RadarInstance.EmpresaAtual); }

		/// <summary>The period moved starts at the earliest date given.</summary>
		public void SetProcessoDataInicialProcesso(DateTime data)
		{
			if (DataInicialProcesso == DateTime.MinValue || data < DataInicialProcesso)
				DataInicialProcesso = data;
		}

		/// <summary>The period moved ends at the latest date given.</summary>
		public void SetProcessoDataFinalProcesso(DateTime data)
		{
			if (data > DataFinalProcesso)
				DataFinalProcesso = data;
		}

		public void SetNuloContadores()
		{
			QtdInclusoes = QtdAlteracoes = QtdExclusoes = 0;
			DataInicialProcesso = DataFinalProcesso = DateTime.MinValue;
		}

		public void IncrementaQtdInclusoes()
		{
			QtdInclusoes++;
			RadarDataFormRegistroEditor.IncrementaQtdInclusoes();
		}

		public void IncrementaQtdAlteracoes()
		{
			QtdAlteracoes++;
		}

		public void IncrementaQtdExclusoes()
		{
			QtdExclusoes++;
			RadarDataFormRegistroEditor.IncrementaQtdExclusoes();
		}
	}
}
