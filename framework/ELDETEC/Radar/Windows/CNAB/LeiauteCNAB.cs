using System;
using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.Windows.CNAB
{
	/// <summary>
	/// Um leiaute de arquivo CNAB, gravado pelo nome: seus segmentos e os campos de cada um.
	/// </summary>
	public class LeiauteCNAB
	{
		private readonly List<SegmentoCNAB> segmentos = new List<SegmentoCNAB>();
		private readonly List<CampoCNAB> campos = new List<CampoCNAB>();

		public LeiauteCNAB()
		{
		}

		/// <summary>Cópia com campos próprios.</summary>
		public LeiauteCNAB(LeiauteCNAB outro)
		{
			Id = outro.Id;
			Nome = outro.Nome;
			TipoLeiauteCNAB = outro.TipoLeiauteCNAB;
			segmentos.AddRange(outro.segmentos);
			campos.AddRange(outro.campos.Select(c => new CampoCNAB(c)));
		}

		/// <summary>A chave do leiaute no arquivo da empresa (0 antes de gravado).</summary>
		internal int Id { get; set; }

		public string Nome { get; set; }

		public TipoLeiauteCNAB TipoLeiauteCNAB { get; set; }

		internal List<SegmentoCNAB> Segmentos
		{
			get { return segmentos; }
		}

		internal List<CampoCNAB> Campos
		{
			get { return campos; }
		}

		public CampoCNAB[] BuscaTodosCampos()
		{
			return campos.ToArray();
		}

		public SegmentoCNAB[] BuscaTodosSegmentos()
		{
			return segmentos.ToArray();
		}

		/// <summary>O segmento de id dado, ou null.</summary>
		public SegmentoCNAB GetSegmento(int id)
		{
			return segmentos.Find(s => s.Id == id);
		}

		/// <summary>O segmento da descrição dada (sem distinguir maiúsculas); não havendo, um novo com o próximo id.</summary>
		public SegmentoCNAB AdicionaSegmento(string descricao)
		{
			SegmentoCNAB segmento = segmentos.Find(s => String.Equals(s.Descricao, descricao, StringComparison.CurrentCultureIgnoreCase));
			if (segmento == null)
			{
				segmento = new SegmentoCNAB(segmentos.Select(s => s.Id).DefaultIfEmpty(0).Max() + 1, descricao);
				segmentos.Add(segmento);
			}
			return segmento;
		}

		/// <summary>Um campo numerado toma o lugar do de mesmo número; um campo novo (Id 0) entra no fim.</summary>
		public void GravaCampo(CampoCNAB campo)
		{
			int posicao = campo.Id == 0 ? -1 : campos.IndexOf(campo);
			if (posicao == -1)
				campos.Add(campo);
			else
				campos[posicao] = campo;
		}

		public void RemoveCampo(CampoCNAB campo)
		{
			campos.Remove(campo);
		}

		/// <summary>Dá aos campos ainda sem número (Id 0), na ordem, os números seguintes ao maior.</summary>
		public void NumeraCampos()
		{
			int ultimo = campos.Select(c => c.Id).DefaultIfEmpty(0).Max();
			foreach (CampoCNAB campo in campos.Where(c => c.Id == 0))
				campo.Id = ++ultimo;
		}
	}
}
