using System;
using System.Collections;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;

namespace FPAvulso
{
	/// <summary>
	/// Edits the payments to casual workers: loads those of the company, saves and deletes them
	/// through PagtoAvulsoBiz. The list of the screen (DataSource) is kept by PagamentosUserControl
	/// after a save; a deletion takes the payment out of it here.
	/// </summary>
	[RegistroType(typeof(PagtoAvulso))]
	public class AvulsoRegistroEditor : RadarRegistroEditor
	{
		private PagtoAvulsoBiz pagtoAvulsoBiz;
		private CentroCustoBiz centroCustoBiz;
		private FilialBiz filialBiz;

		private ArrayList list = new ArrayList();

		public AvulsoRegistroEditor()
		{
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
			GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
			ExcluiRegistros += new RegistroEventHandler(OnExcluiRegistros);
			RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);

			if (RadarInstance.TemEmpresaAberta) BuscaPagamentos();
		}

		internal PagtoAvulsoBiz PagtoAvulsoBiz
		{
			get { return pagtoAvulsoBiz ?? (pagtoAvulsoBiz = new PagtoAvulsoBiz(RadarInstance.EmpresaAtual)); }
		}

		public CentroCustoBiz CentroCustoBiz
		{
			get { return centroCustoBiz ?? (centroCustoBiz = new CentroCustoBiz(RadarInstance.EmpresaAtual)); }
		}

		public FilialBiz FilialBiz
		{
			get { return filialBiz ?? (filialBiz = new FilialBiz(RadarInstance.EmpresaAtual)); }
		}

		public override object DataSource
		{
			get { return ArrayList.Synchronized(list); }
		}

		/// <summary>
		/// The filtered payments become the list; its contents are replaced, so wrappers already
		/// handed out stay valid.
		/// </summary>
		public void SetDataSource(ArrayList lista)
		{
			ArrayList sincronizada = ArrayList.Synchronized(list);
			sincronizada.Clear();
			sincronizada.AddRange(lista);
		}

		private void BuscaPagamentos()
		{
			ArrayList sincronizada = ArrayList.Synchronized(list);
			sincronizada.Clear();
			sincronizada.AddRange(PagtoAvulsoBiz.Busca());
		}

		/// <summary>The Biz objects follow the company opened and the list is read again.</summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			if (pagtoAvulsoBiz != null) pagtoAvulsoBiz.Empresa = e.Empresa;
			if (centroCustoBiz != null) centroCustoBiz.Empresa = e.Empresa;
			filialBiz = null;

			BuscaPagamentos();
		}

		/// <summary>Saves each payment; the saved ones (with their Id and code) go on in the event.</summary>
		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection registros = new RegistroCollection();
			object[] editados = e.Registros.GetEditados();
			object[] iniciais = e.Registros.GetIniciais();
			for (int i = 0; i < editados.Length; i++)
			{
				PagtoAvulso pagto = (PagtoAvulso)editados[i];
				PagtoAvulsoBiz.Grava(ref pagto);
				registros.Add(new Registro(iniciais[i], pagto));
			}
			e.Registros.Clear();
			e.Registros.AddRange(registros);
		}

		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
			{
				PagtoAvulsoBiz.Exclui((PagtoAvulso)registro.Inicial);
			}
		}

		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			ArrayList sincronizada = ArrayList.Synchronized(list);
			foreach (Registro registro in e.Registros)
			{
				sincronizada.Remove(registro.Inicial);
			}
		}
	}
}
