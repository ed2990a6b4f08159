using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Biz.Comparers;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Sincronizar Tabela: lists what the company's pay items lack of the system table (items
	/// not yet included, items that differ from theirs); OK applies the actions checked and
	/// saves the items. The module names whose table is synchronised.
	/// </summary>
	public class SelecaoAcaoEventos : Form
	{
		private readonly CheckedListBox acoesListBox = new CheckedListBox();
		private readonly Button okButton = new Button();
		private readonly Button cancelarButton = new Button();
		private readonly EventoBiz eventoBiz = new EventoBiz(RadarInstance.EmpresaAtual);

		public SelecaoAcaoEventos(Modulo modulo)
		{
			Text = "Sincronizar Tabela de Rubricas - " + (modulo == Modulo.Ponto ? "Ponto" : "Folha");
			ClientSize = new Size(520, 340);
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			MinimizeBox = false;
			acoesListBox.CheckOnClick = true;
			acoesListBox.Location = new Point(9, 9);
			acoesListBox.Size = new Size(502, 288);
			acoesListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			okButton.Text = "OK";
			okButton.Location = new Point(355, 306);
			okButton.Click += (s, e) => Sincroniza();
			cancelarButton.Text = "Cancelar";
			cancelarButton.Location = new Point(436, 306);
			cancelarButton.DialogResult = DialogResult.Cancel;
			okButton.Anchor = cancelarButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			Controls.AddRange(new Control[] { acoesListBox, okButton, cancelarButton });
			AcceptButton = okButton;
			CancelButton = cancelarButton;

			Evento[] daEmpresa = eventoBiz.Busca(false);
			EventoComparer comparer = new EventoComparer();
			foreach (Evento padrao in eventoBiz.Busca(true).Where(x => !x.Inutilizado))
			{
				Evento derivado = daEmpresa.FirstOrDefault(x => x.IdPadrao == padrao.Id);
				if (derivado == null)
					acoesListBox.Items.Add(new Acao(padrao, null), true);
				else if (!comparer.Equals(padrao, derivado))
					acoesListBox.Items.Add(new Acao(padrao, derivado), true);
			}
		}

		/// <summary>
		/// Includes the missing items (the system code, or the next free one when the company uses
		/// it) and brings the differing ones to the system's definition, keeping their code and
		/// description.
		/// </summary>
		private void Sincroniza()
		{
			List<ushort> codigos = eventoBiz.Busca(false).Select(x => x.Codigo).ToList();
			foreach (Acao acao in acoesListBox.CheckedItems.Cast<Acao>())
			{
				Evento evento = new Evento(acao.Padrao);
				evento.IdPadrao = acao.Padrao.Id;
				evento.Inutilizado = false;
				if (acao.Derivado == null)
				{
					evento.Id = 0;
					if (codigos.Contains(evento.Codigo))
						evento.Codigo = (ushort)(codigos.Max() + 1);
					codigos.Add(evento.Codigo);
				}
				else
				{
					evento.Id = acao.Derivado.Id;
					evento.Codigo = acao.Derivado.Codigo;
					evento.Descricao = acao.Derivado.Descricao;
				}
				eventoBiz.Grava(ref evento);
			}
			DialogResult = DialogResult.OK;
		}

		private sealed class Acao
		{
			public Acao(Evento padrao, Evento derivado)
			{
				Padrao = padrao;
				Derivado = derivado;
			}

			public Evento Padrao { get; private set; }

			public Evento Derivado { get; private set; }

			public override string ToString()
			{
				return Derivado == null
					? string.Format("Incluir a rubrica {0} - {1}", Padrao.Codigo, Padrao.Descricao)
					: string.Format("Atualizar a rubrica {0} - {1} pela rubrica do sistema {2}", Derivado.Codigo, Derivado.Descricao, Padrao.Codigo);
			}
		}
	}
}
