using System;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Importacao;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Objetos;
using WK;
using WK.Importacao;

namespace ELDETEC.Radar.Ponto.Windows
{
	/// <summary>
	/// Imports punches (layout MarcacaoImp): the employee (field 1) is given by his code, then the
	/// day and the time.
	/// </summary>
	public class ImportacaoMarcacao : RadarImportacaoReflection
	{
		public ImportacaoMarcacao(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}

		protected override Type GetCampoType(object objeto, CampoDisponivelReflection campo)
		{
			return campo.Codigo == 1 ? typeof(uint) : base.GetCampoType(objeto, campo);
		}

		protected override void SetValorReflection(object objeto, CampoDisponivelReflection campo, object valor)
		{
			if (campo.Codigo == 1)
				((Marcacao)objeto).IdFuncionario = IdFuncionario(Convert.ToUInt32(valor ?? 0));
			else
				base.SetValorReflection(objeto, campo, valor);
		}

		/// <summary>The id of the employee of the code given in the company open.</summary>
		internal static uint IdFuncionario(uint codigo)
		{
			using (FuncionarioBiz biz = new FuncionarioBiz(RadarInstance.EmpresaAtual))
			{
				Funcionario funcionario = biz.Busca().FirstOrDefault(f => f.Codigo == codigo);
				if (funcionario == null)
					throw new WKConsistenciaException(string.Format("O empregado {0} não está cadastrado.", codigo));
				return funcionario.Id;
			}
		}
	}
}
