using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace WKAtualizadorInterface.Forms
{
    /// <summary>
    /// Downloads a file showing the bytes received in a progress bar, and closes itself when done;
    /// the error of a failed download is kept in Exception.
    /// </summary>
    public class WebFileDownloader : Form
    {
        private readonly string _url;
        private readonly string _arquivo;
        private readonly Label tituloLabel = new Label();
        private readonly ProgressBar progressBar = new ProgressBar();
        private readonly WebClient _cliente = new WebClient();

        public WebFileDownloader(string url, string arquivo, string titulo)
        {
            _url = url;
            _arquivo = arquivo;

            Text = titulo;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(400, 70);
            tituloLabel.Text = titulo;
            tituloLabel.Location = new Point(12, 9);
            tituloLabel.AutoSize = true;
            progressBar.Location = new Point(12, 34);
            progressBar.Size = new Size(376, 23);
            Controls.Add(tituloLabel);
            Controls.Add(progressBar);

            _cliente.DownloadProgressChanged += Cliente_DownloadProgressChanged;
            _cliente.DownloadFileCompleted += Cliente_DownloadFileCompleted;
        }

        /// <summary>The error of the download, null when it succeeded.</summary>
        public Exception Exception { get; private set; }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            _cliente.DownloadFileAsync(new Uri(_url), _arquivo);
        }

        private void Cliente_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Without the size (no Content-Length) the bar only counts up to what came.
            progressBar.Maximum = (int)Math.Max(e.TotalBytesToReceive, e.BytesReceived);
            progressBar.Value = (int)e.BytesReceived;
        }

        private void Cliente_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            Exception = e.Error;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _cliente.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
