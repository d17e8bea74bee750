/*
 * Dialog that shows and changes the printer's 4G on/off setting through PrinterGDS. Load reads the
 * value and checks radioButton1 for "on" or radioButton2 for anything else; button1 writes "on" or
 * "off" based on radioButton1. Both handlers open the port only if it was closed, and close it
 * afterwards only in that case, so a port the caller left open stays open.
 */
namespace BRITETO.PrinterSetting
{
    using System;
    using System.Windows.Forms;
    using BRITETO.Printer;
    using PrinterConfigure = BRITETO.Printer.PrinterConfigure;
    using static BRITETO.Printer.CurrentError;
    
    public partial class Form4GSwitch: Form
    {
        BasePrinter printer;
        PrinterGDS PG;
        public Form4GSwitch(BasePrinter print)
        {
            InitializeComponent();
            this.printer = print;
            PG = new PrinterGDS(print);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Form4GSwitch_Load(object sender, EventArgs e)
        {
            bool portOpend = printer.IsPortOpen;

            try
            {
                if (!portOpend) printer.OpenPort();
                string s4g=PG.GetVal(PrinterGDS.PARA_4g_set);
                if (s4g == "on")
                {
                    radioButton1.Checked = true;
                    
                }
                else radioButton2.Checked = true;
            }
            catch (Exception err)
            {
                // A failed read is reported and the dialog closes.
                ExceptionHandler.ProcessException(this, err);
                this.Close();
            }
            finally
            {
                if (!portOpend && printer.IsPortOpen) printer.ClosePort();
            }

        }

        private void button1_Click(object sender, EventArgs e)
        {
            bool portOpend = printer.IsPortOpen;

            try
            {
                if (!portOpend) printer.OpenPort();
                string s4g = radioButton1.Checked?"on":"off";
                PG.SetVal(PrinterGDS.PARA_4g_set,s4g);
                MessageBox.Show(PrinterConfigure.ResourceMine.SavingSettingOK);
            }
            catch (Exception err)
            {
                // Save errors only show their message; the dialog stays open.
                MessageBox.Show(err.Message);
            }
            finally
            {
                if (!portOpend && printer.IsPortOpen) printer.ClosePort();
            }
        }
    }
}
