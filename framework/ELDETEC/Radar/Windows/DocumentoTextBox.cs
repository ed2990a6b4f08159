using System;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of one fiscal document kind of the open company; F4 lists those of the branch (the
	/// one in FilialTextBox, else IdFilial; 0: any) and those of every branch. Linked to a branch
	/// box, it is enabled while that box holds a branch.
	/// </summary>
	public class DocumentoTextBox : RegistroEmpresaTextBox<Documento>
	{
		private FilialTextBox filialTextBox;

		/// <summary>The branch whose documents are listed when no branch box is linked (0: any).</summary>
		public ushort IdFilial { get; set; }

		/// <summary>The branch box whose branch the documents follow.</summary>
		public FilialTextBox FilialTextBox
		{
			get { return filialTextBox; }
			set
			{
				if (filialTextBox != null)
				{
					filialTextBox.TextChanged -= OnFilialDigitada;
					filialTextBox.RegistroChanged -= OnFilialAlterada;
				}
				filialTextBox = value;
				if (filialTextBox != null)
				{
					filialTextBox.TextChanged += OnFilialDigitada;
					filialTextBox.RegistroChanged += OnFilialAlterada;
				}
			}
		}

		/// <summary>The documents of the open company.</summary>
		public DocumentoBiz DocumentoBiz
		{
			get { return new DocumentoBiz(RadarInstance.EmpresaAtual); }
		}

		/// <summary>The id of the document in the box (0: none); setting it shows its code.</summary>
		public ushort IdDocumento
		{
			get { return DocumentoSelecionado == null ? (ushort)0 : DocumentoSelecionado.Id; }
			set { SetIdsSelecionados(value == 0 ? new ushort[0] : new[] { value }); }
		}

		public Documento DocumentoSelecionado
		{
			get { return RegistroSelecionado as Documento; }
		}

		private ushort Filial
		{
			get { return filialTextBox != null ? filialTextBox.IdFilial : IdFilial; }
		}

		// The branch box's text changes before its code is looked up: a code there enables the box,
		// and once looked up (RegistroChanged) only a branch found keeps it enabled.
		private void OnFilialDigitada(object sender, EventArgs e)
		{
			Enabled = filialTextBox.Text.Trim().Length > 0;
		}

		private void OnFilialAlterada(object sender, EventArgs e)
		{
			Enabled = filialTextBox.IdFilial != 0;
		}

		/// <summary>The forms bind the box to the document's id (IdDocumento), not to the code typed.</summary>
		protected internal override bool LigaPeloId
		{
			get { return true; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Documentos"; }
		}

		protected override IEnumerable<Documento> Busca(AbreEmpresaResult empresa)
		{
			ushort filial = Filial;
			return new DocumentoBiz(empresa).Busca().Where(d => d.IdFilial == 0 || filial == 0 || d.IdFilial == filial).ToArray();
		}

		protected override string GetCodigo(object registro)
		{
			return ((Documento)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Documento)registro).Descricao;
		}

		protected override object GetId(object registro)
		{
			return ((Documento)registro).Id;
		}
	}
}
