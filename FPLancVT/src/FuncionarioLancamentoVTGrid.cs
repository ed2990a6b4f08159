/*
 * A grid of simplified employees whose editor works on each employee's vale-transporte launch
 * instead of the employee row. When a row is opened, GetRegistroParaEdicao looks up the stored
 * launch by employee id, or builds a new one if there is none. GetIndiceRegistro maps a launch
 * back to the row of its employee.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace FPLancVT {
	internal class FuncionarioLancamentoVTGrid : FuncionarioSimplificadoGrid{

		/// <summary>
		/// GetRegistroParaEdicao dereferences this property, so it needs the editor to be a
		/// LancamentoValeTransporteIndividualRegistroEditor; the cast gives null for any other
		/// type.
		/// </summary>
		internal new LancamentoValeTransporteIndividualRegistroEditor Editor {
			get{ return base.Editor as LancamentoValeTransporteIndividualRegistroEditor; }
			set{ base.Editor = value; }
		}

		protected override object GetRegistroParaEdicao(object registro) {
			FuncionarioSimplificado funcionario = registro as FuncionarioSimplificado;

			LancamentoValeTransporte item = Editor.LancamentoValeTransporteBiz.Existe(funcionario.Id);

			// When no launch is stored for this employee, a fresh one is built that carries only
			// the employee id.
			if(item == null) {
				item = new LancamentoValeTransporte();
				item.IdFuncionario = funcionario.Id;
			}

			return item;
		}

		protected override int GetIndiceRegistro(IList list, object obj) {
			LancamentoValeTransporte lancamento = obj as LancamentoValeTransporte;

			if(lancamento != null) {
				for(int i = 0; i < list.Count; i++) {
					if (((FuncionarioSimplificado)list[i]).Id == lancamento.IdFuncionario)
						return i;
				}
			}

			// Falls back to row 0 when obj is not a launch or when no row matches its employee id.
			return 0;
		}
	}
}
