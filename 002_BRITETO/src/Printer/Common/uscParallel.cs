/*
 * A WinForms user control that edits the port name of a ParallelPortSettings through a drop-down
 * list. The constructor fills the list with SetPortNameValues. Assigning PortSettings selects the
 * stored name. Every later change of selection writes the chosen entry back into the held
 * settings, which the PortSettings getter returns as they are.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Win32;

namespace BRITETO.Printer.Common
{
    /// <summary>
    /// Parallel port settings editor
    /// </summary>
    public class uscParallel : System.Windows.Forms.UserControl, IPortSettingControl
    {
        /// <summary>
        /// Held settings, set only by the PortSettings setter and updated by the selection handler.
        /// It is null after the parameterless constructor until PortSettings is assigned.
        /// </summary>
        private BRITETO.EntLib.Ports.ParallelPortSettings portSettings;

        #region Designer Code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbLPTPorts;

        #endregion Designer Code

        #region Parallel Port Public Properties

        public BRITETO.EntLib.Ports.IPortSettings PortSettings
        {
            get
            {
                return this.portSettings;
            }
            set
            {
                this.portSettings = (BRITETO.EntLib.Ports.ParallelPortSettings)value;
                // Runs after the field is assigned because changing the selection can raise
                // SelectedIndexChanged, and that handler writes into portSettings.
                this.cmbLPTPorts.SelectedItem = this.portSettings.PortName;
            }
        }
        #endregion Parallel Port Public Properties

        #region Constructor

        public uscParallel()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which creates the combo box being filled.
            BRITETO.EntLib.Ports.ParallelPortObject.SetPortNameValues(this.cmbLPTPorts);
        }

        public uscParallel(BRITETO.EntLib.Ports.ParallelPortSettings parallelPortSettings)
            : this()
        {
            this.PortSettings = parallelPortSettings;
        }
        #endregion Constructor

        #region Event Handler
        private void cmbLPTPorts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the item's text as the port name, so the saved name is exactly the string the
            // list entry shows.
            this.portSettings.PortName = this.cmbLPTPorts.SelectedItem.ToString();
        }
        #endregion Event Handler

        #region Clean up any resources being used.

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion Clean up any resources being used.

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uscParallel));
            this.label2 = new System.Windows.Forms.Label();
            this.cmbLPTPorts = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cmbLPTPorts
            // 
            resources.ApplyResources(this.cmbLPTPorts, "cmbLPTPorts");
            this.cmbLPTPorts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLPTPorts.FormattingEnabled = true;
            this.cmbLPTPorts.Name = "cmbLPTPorts";
            this.cmbLPTPorts.SelectedIndexChanged += new System.EventHandler(this.cmbLPTPorts_SelectedIndexChanged);
            // 
            // uscParallel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbLPTPorts);
            this.Name = "uscParallel";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Component Designer generated code

    }
}
