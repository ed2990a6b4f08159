using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A union of the employees with its collective agreements, kept in the order of their
	/// vigências; two agreements may not overlap.
	/// </summary>
	[Serializable]
	public class SindicatoEmpregados : SindicatoBase
	{
		private List<ConvencaoColetiva> convencoes = new List<ConvencaoColetiva>();

		public SindicatoEmpregados()
		{
		}

		public SindicatoEmpregados(SindicatoEmpregados src)
			: base(src)
		{
			convencoes = src.convencoes.Select(c => (ConvencaoColetiva)c.Clone()).ToList();
		}

		public override TipoSindicato GetTipoSindicato()
		{
			return TipoSindicato.Empregados;
		}

		protected override object CloneObject()
		{
			return new SindicatoEmpregados(this);
		}

		/// <summary>The agreements, as the file keeps them (an import file adds to the list).</summary>
		[XmlArray("convencoes"), XmlArrayItem("convencao")]
		public List<ConvencaoColetiva> ConvencoesColetivas
		{
			get { return convencoes; }
			set { convencoes = value ?? new List<ConvencaoColetiva>(); }
		}

		public ConvencaoColetiva[] GetConvencoesColetivas()
		{
			return convencoes.ToArray();
		}

		/// <summary>The agreement at the index of the list, or null.</summary>
		public ConvencaoColetiva GetConvencaoColetiva(int index)
		{
			return index >= 0 && index < convencoes.Count ? convencoes[index] : null;
		}

		/// <summary>The agreement in force on the date, or null.</summary>
		public ConvencaoColetiva GetConvencaoColetiva(DateTime data)
		{
			return convencoes.FirstOrDefault(c => c.InicioVigencia <= data.Date && c.FimVigencia >= data.Date);
		}

		/// <summary>The agreement of exactly that vigência, or null.</summary>
		public ConvencaoColetiva GetConvencaoColetiva(DateTime inicio, DateTime fim)
		{
			return convencoes.FirstOrDefault(c => c.InicioVigencia == inicio.Date && c.FimVigencia == fim.Date);
		}

		public void AdicionaConvencaoColetiva(ConvencaoColetiva convencao)
		{
			Valida(convencao, -1);
			convencoes.Add(convencao);
			Ordena();
		}

		public void AdicionaConvencoesColetivas(IEnumerable<ConvencaoColetiva> lista)
		{
			foreach (ConvencaoColetiva convencao in lista)
				AdicionaConvencaoColetiva(convencao);
		}

		public void AtualizaConvencaoColetiva(int index, ConvencaoColetiva convencao)
		{
			Valida(convencao, index);
			convencoes[index] = convencao;
			Ordena();
		}

		public void RemoveConvencaoColetiva(int index)
		{
			convencoes.RemoveAt(index);
		}

		public void LimpaConvencaoColetiva()
		{
			convencoes.Clear();
		}

		/// <summary>The end may not come before the start, and no other agreement may share a day with it.</summary>
		private void Valida(ConvencaoColetiva convencao, int index)
		{
			if (convencao.FimVigencia < convencao.InicioVigencia)
				throw new WKConsistenciaException("A vigência final deve ser maior ou igual à vigência inicial.");
			for (int i = 0; i < convencoes.Count; i++)
			{
				ConvencaoColetiva outra = convencoes[i];
				if (i != index && outra.InicioVigencia <= convencao.FimVigencia && outra.FimVigencia >= convencao.InicioVigencia)
					throw new WKConsistenciaException(string.Format("A vigência informada coincide com a convenção coletiva de {0} a {1}.",
						outra.InicioVigencia.ToString("dd/MM/yyyy"), outra.FimVigencia.ToString("dd/MM/yyyy")));
			}
		}

		/// <summary>
		/// The notice ends in the 30 days before the union's data base (the first day of MesDataBase),
		/// when a dismissal without cause owes the extra indemnity of Lei 7.238/84, art. 9.
		/// </summary>
		public bool TerminoAvisoPrevioEstaNoPeriodo(DateTime terminoAvisoPrevio)
		{
			foreach (int ano in new[] { terminoAvisoPrevio.Year, terminoAvisoPrevio.Year + 1 })
			{
				DateTime dataBase = new DateTime(ano, Array.IndexOf(Enum.GetValues(typeof(Mes)), MesDataBase) + 1, 1);
				if (terminoAvisoPrevio.Date >= dataBase.AddDays(-30) && terminoAvisoPrevio.Date < dataBase)
					return true;
			}
			return false;
		}

		private void Ordena()
		{
			convencoes = convencoes.OrderBy(c => c.InicioVigencia).ToList();
		}
	}
}
