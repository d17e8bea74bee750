/*
 * Lets the user edit a list of names and save it to one file, either as lines of a text file or as
 * a comma-joined value under one ini key. The caller must set ItemName, FilePath and, for ini
 * mode, IniSection and IniKey before the form loads, because Load reads them once to fill the
 * list. Add, Delete and selection change only the ListBox. Nothing reaches the file until OK
 * writes the whole list, so Cancel or closing the form discards the edits.
 */
namespace BRITETO.PrinterSetting
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using BRITETO.Printer;

    /// <summary>编辑名称列表
    /// 列表保存在 FilePath: 文本文件时每行一项; 给出 IniSection/IniKey 时为该键的值, 各项以逗号分隔.
    /// </summary>
    public partial class FormEditList : Form
    {
        /// <summary>列表项的名称(显示用)
        /// </summary>
        public string ItemName = "";

        /// <summary>列表所在的文件
        /// </summary>
        public string FilePath = "";

        /// <summary>
        /// Ini mode needs both fields non-empty; if either is empty the file is read and written as
        /// plain lines.
        /// </summary>
        public string IniSection = "";
        public string IniKey = "";

        /// <summary>列表已保存
        /// </summary>
        public bool IsC = false;

        #region 窗体操作

        public FormEditList()
        {
            InitializeComponent();
        }

        private bool IsIni()
        {
            return !string.IsNullOrEmpty(this.IniSection) && !string.IsNullOrEmpty(this.IniKey);
        }

        private void FormEditList_Load(object sender, EventArgs e)
        {
            this.Text = this.ItemName;
            this.lblItem.Text = this.ItemName;

            lstItems.Items.Clear();
            if (IsIni())
            {
                // The stored value is split on commas and the empty pieces are dropped, so "a,,b,"
                // loads as the two items a and b.
                foreach (string tmpfItem in PublicFunction.ReadIniData(this.IniSection, this.IniKey, "", this.FilePath).Split(','))
                {
                    if (tmpfItem != "")
                    {
                        lstItems.Items.Add(tmpfItem);
                    }
                }
            }
            else
            {
                PublicFunction.ReadTextToCtlByLine(this.FilePath, lstItems);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The trimmed text is rejected when it is empty or already listed (an exact,
            // case-sensitive match). In ini mode it is also rejected if it contains a comma, which
            // would split it into two items on reload.
            string tmpfItem = txtItem.Text.Trim();
            // 逗号是 ini 列表的分隔符
            if (tmpfItem == "" || lstItems.Items.Contains(tmpfItem) || (IsIni() && tmpfItem.Contains(",")))
            {
                return;
            }
            lstItems.Items.Add(tmpfItem);
            // Clearing the box readies it for the next entry. Enter also triggers Add, because
            // btnAdd is the form's AcceptButton.
            txtItem.Text = "";
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lstItems.SelectedIndex >= 0)
            {
                lstItems.Items.RemoveAt(lstItems.SelectedIndex);
            }
        }

        private void lstItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstItems.SelectedItem != null)
            {
                // Copies the selected item into the text box for editing. Pressing Add with the
                // text unchanged is ignored as a duplicate.
                txtItem.Text = lstItems.SelectedItem.ToString();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsIni())
                {
                    // WriteIniData 只写已存在的文件
                    if (!File.Exists(this.FilePath))
                    {
                        File.WriteAllText(this.FilePath, "");
                    }
                    PublicFunction.WriteIniData(this.IniSection, this.IniKey, PublicFunction.ReadCtlImtesToText(lstItems, ","), this.FilePath);
                }
                else
                {
                    // Text mode replaces the file with the items joined by newlines.
                    PublicFunction.WriteStrToFile(this.FilePath, PublicFunction.ReadCtlImtesToText(lstItems, Environment.NewLine));
                }
                // IsC and DialogResult are set only after the write succeeds. If it throws, the
                // message is shown and the form stays open with the edits kept.
                this.IsC = true;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // IsC stays false here, and DialogResult is Cancel because btnCancel carries that
            // value.
            this.Close();
        }

        #endregion
    }
}
