/*
 * Hosts a uscDFUUpdata control, giving it the printer at construction and FileType on Load, so a
 * FileType set before the form loads takes effect; the button cancels the control's download and
 * closes the form.
 */
using System;
using System.Windows.Forms;
using BRITETO.ProvideBase;

namespace BRITETO.Printer.Settings
{
    public partial class FormDFUUpdata : Form
    {
        public string FileType = "DFU";

        public FormDFUUpdata(BasePrinter printer)
        {
            InitializeComponent();
            this.uscDFUUpdata2.SetPrinter(printer);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.uscDFUUpdata2.CancelDownload();
            this.Close();
        }

        private void FormDFUUpdata_Load(object sender, EventArgs e)
        {
            this.uscDFUUpdata2.DownFileType = this.FileType;
        }
    }
}
