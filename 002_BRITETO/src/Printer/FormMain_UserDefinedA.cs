/*
 * Shows a user-defined form bound to one printer, with its window title taken from the language
 * table. The constructor builds the designer layout, then SetPrinter stores the printer, wraps it
 * in PrinterGDS and Command_Key helpers and caches its model name, and then Init1 and InitLanguage
 * run.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRITETO.Printer;

namespace BRITETO.Printer
{
    public partial class FormMain_UserDefinedA : Form
    {
        #region 初始化



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        public FormMain_UserDefinedA(BasePrinter tmpfBriteto)
        {
            InitializeComponent();
            // SetPrinter reads ModelName from the argument, so the constructor needs a non-null
            // printer; it runs before Init1 and InitLanguage so later steps can use the stored
            // printer.
            SetPrinter(tmpfBriteto);
            Init1();
            InitLanguage();
        }

        public void SetPrinter(BasePrinter tmpfBriteto)
        {
            this.M_BritetoObj = tmpfBriteto;
            this.M_BritetoGdsObj = new PrinterGDS(tmpfBriteto);
            this.M_BritetoCmkObj = new Command_Key(tmpfBriteto);
            this.M_ModelName = M_BritetoObj.ModelName;

        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormMain_UserDefinedA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 331);
            this.Name = "FormMain_UserDefinedA";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "x自定义";
            this.ResumeLayout(false);

        }

        #endregion

        //语言
        public void InitLanguage()
        {
            // Replaces the title set in InitializeComponent, so this must run after that call.
            this.Text = GlobalLangVar.SLang_All_00210352_11;
        }


        #region 属性函数
        private BasePrinter M_BritetoObj = null;
        /// <summary>
        /// Copied from the printer in SetPrinter and stays empty until then.
        /// </summary>
        private string M_ModelName = "";

        private PrinterGDS M_BritetoGdsObj = null;
        private Command_Key M_BritetoCmkObj = null;

        #endregion

        #region 事件

        private void Init1()
        {
        }

        #endregion


    }
}
