using System;
using System.Globalization;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Empregados da empresa em funcionarios.xml: &lt;funcionarios&gt; com um &lt;funcionario id=".."&gt;
	/// por empregado.
	/// </summary>
	public class FuncionarioDataService : RadarBaseDataService
	{
		private class FuncionarioCacheAssistant : CacheAssistant<Funcionario>
		{
			protected override Funcionario Le(XmlNode node)
			{
				Funcionario funcionario = new Funcionario();
				funcionario.Id = uint.Parse(XmlDeserializer.GetSafeAttribute(node, "id", "0"), CultureInfo.InvariantCulture);
				funcionario.Codigo = uint.Parse(XmlDeserializer.GetSafeAttribute(node, "codigo", "0"), CultureInfo.InvariantCulture);
				funcionario.Nome = XmlDeserializer.GetSafeAttribute(node, "nome", "");
				funcionario.IdFilial = XmlDeserializer.GetSafeUshortAttribute(node, "filial");
				funcionario.IdEscala = XmlDeserializer.GetSafeUshortAttribute(node, "escala");
				funcionario.DataAdmissao = XmlDeserializer.GetSafeDateTimeAttribute(node, "admissao");
				funcionario.DataNascimento = XmlDeserializer.GetSafeDateTimeAttribute(node, "nascimento");
				funcionario.DataDemissao = XmlDeserializer.GetSafeDateTimeAttribute(node, "demissao");
				funcionario.Estagiario = XmlDeserializer.GetSafeBoolAttribute(node, "estagiario");
				funcionario.NumeroFicha = XmlDeserializer.GetSafeUintAttribute(node, "ficha");
				funcionario.PisPasep = XmlDeserializer.GetSafeAttribute(node, "pis", "");
				funcionario.IdDepartamento = XmlDeserializer.GetSafeUshortAttribute(node, "departamento");
				funcionario.IdCentroCusto = XmlDeserializer.GetSafeUshortAttribute(node, "centroCusto");
				funcionario.IdCargo = XmlDeserializer.GetSafeUshortAttribute(node, "cargo");
				return funcionario;
			}

			protected override void Grava(XmlNode node, Funcionario funcionario)
			{
				XmlSerializer.UpdateAttribute(node, "id", funcionario.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", funcionario.Codigo);
				XmlSerializer.UpdateAttribute(node, "nome", funcionario.Nome ?? "");
				XmlSerializer.UpdateAttribute(node, "filial", funcionario.IdFilial);
				XmlSerializer.UpdateAttribute(node, "escala", funcionario.IdEscala);
				XmlSerializer.UpdateAttribute(node, "admissao", funcionario.DataAdmissao);
				if (funcionario.DataDemissao == DateTime.MinValue)
					XmlSerializer.RemoveAttribute(node, "demissao");
				else
					XmlSerializer.UpdateAttribute(node, "demissao", funcionario.DataDemissao);
				XmlSerializer.UpdateAttribute(node, "estagiario", funcionario.Estagiario);
				// Os dados de registro só entram no arquivo quando informados.
				if (funcionario.NumeroFicha != 0) XmlSerializer.UpdateAttribute(node, "ficha", funcionario.NumeroFicha);
				if (!string.IsNullOrEmpty(funcionario.PisPasep)) XmlSerializer.UpdateAttribute(node, "pis", funcionario.PisPasep);
				if (funcionario.IdDepartamento != 0) XmlSerializer.UpdateAttribute(node, "departamento", funcionario.IdDepartamento);
				if (funcionario.IdCentroCusto != 0) XmlSerializer.UpdateAttribute(node, "centroCusto", funcionario.IdCentroCusto);
				if (funcionario.IdCargo != 0) XmlSerializer.UpdateAttribute(node, "cargo", funcionario.IdCargo);
			}

			protected override bool EhInclusao(Funcionario funcionario)
			{
				return funcionario.Id == 0;
			}

			protected override void SetId(Funcionario funcionario, long id)
			{
				funcionario.Id = (uint)id;
			}
		}

		private static FuncionarioDataService instance;

		public static FuncionarioDataService Instance
		{
			get { return instance ?? (instance = new FuncionarioDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private FuncionarioDataService()
		{
			cache = new XmlObjectCacheAllControl(new FuncionarioCacheAssistant(), "funcionarios", "funcionario", "id");
		}

		public Funcionario[] Busca(AbreEmpresaResult empresa)
		{
			return (Funcionario[])cache[ArquivoEmpresa(empresa, "funcionarios.xml")].GetAll(typeof(Funcionario));
		}

		public Funcionario Le(AbreEmpresaResult empresa, uint id)
		{
			return (Funcionario)cache[ArquivoEmpresa(empresa, "funcionarios.xml")].Get(id);
		}

		/// <summary>The employee; when obrigatorio, a missing one is an error instead of null.</summary>
		public Funcionario Le(AbreEmpresaResult empresa, uint id, bool obrigatorio)
		{
			Funcionario funcionario = Le(empresa, id);
			if (funcionario == null && obrigatorio)
				throw new WK.WKConsistenciaException(String.Format("Empregado {0} não cadastrado.", id));
			return funcionario;
		}
	}
}
