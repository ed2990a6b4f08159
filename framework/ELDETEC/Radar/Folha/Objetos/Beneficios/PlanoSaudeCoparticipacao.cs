using System.Collections.Generic;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>
	/// The coparticipations of one employee (the record FPCopart edits): its lines, one per
	/// competência and benefit, and the ids of the saved lines taken out (Excluidos). Two records
	/// of the same employee are the same record.
	/// </summary>
	public class PlanoSaudeCoparticipacao : WKObject
	{
		public uint IdFuncionario { get; set; }

		public List<PlanoSaudeCoparticipacaoFuncionario> Coparticipacoes { get; set; } = new List<PlanoSaudeCoparticipacaoFuncionario>();

		/// <summary>The ids of the saved lines to delete when the record is saved.</summary>
		public List<uint> Excluidos { get; set; } = new List<uint>();

		/// <summary>The ids of the lines already saved.</summary>
		public IEnumerable<uint> Ids
		{
			get { return Coparticipacoes.Where(c => c.Id != 0).Select(c => c.Id).ToArray(); }
		}

		/// <summary>The competências of the lines: the first and the last.</summary>
		public string Vigencia
		{
			get
			{
				if (Coparticipacoes.Count == 0)
					return string.Empty;
				MesAno primeira = Coparticipacoes.Min(c => c.MesAno), ultima = Coparticipacoes.Max(c => c.MesAno);
				return primeira == ultima ? primeira.ToString() : primeira + " a " + ultima;
			}
		}

		public bool TemId(uint id)
		{
			return Coparticipacoes.Any(c => c.Id == id);
		}

		public bool TemDependentes()
		{
			return Coparticipacoes.Any(c => c.TemDependentes());
		}

		public PlanoSaudeCoparticipacaoFuncionario[] GetCoparticipacoes(MesAno mesAno)
		{
			return Coparticipacoes.Where(c => c.MesAno == mesAno).ToArray();
		}

		protected override object CloneObject()
		{
			PlanoSaudeCoparticipacao copia = (PlanoSaudeCoparticipacao)base.CloneObject();
			copia.Coparticipacoes = Coparticipacoes.Select(c => (PlanoSaudeCoparticipacaoFuncionario)c.Clone()).ToList();
			copia.Excluidos = Excluidos.ToList();
			return copia;
		}

		public override bool Equals(object obj)
		{
			PlanoSaudeCoparticipacao outro = obj as PlanoSaudeCoparticipacao;
			if (outro == null || IdFuncionario == 0 || outro.IdFuncionario == 0)
				return ReferenceEquals(this, obj);
			return outro.IdFuncionario == IdFuncionario;
		}

		public override int GetHashCode()
		{
			return IdFuncionario == 0 ? base.GetHashCode() : IdFuncionario.GetHashCode();
		}
	}
}
