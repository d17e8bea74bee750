using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRITETO.ControlsInfo.Res;
using BRITETO.Printer;
using JalnoTra;
using Xunit;

/// <summary>
/// Menu items of the main window (-Factory) that test the selected printer: Tool › Commands test
/// and More › Test › Get briteto name, against the stand-in printer.
/// </summary>
public class ToolMenuTests
{
    const BindingFlags Priv = BindingFlags.NonPublic | BindingFlags.Instance;

    /// <summary>The main window (-Factory) listing TCP/IP printer rows given as "ID model port".</summary>
    static FormFunctionTest Open(params string[] rows)
    {
        StandIn.List(rows);
        return MainWindowTests.Open("-Factory");
    }

    /// <summary>
    /// Clicks a menu item of the main window. A timer hands a modal FormCommands once to inDialog
    /// and closes it, and closes every message box, returning their texts.
    /// </summary>
    static List<string> Click(FormFunctionTest form, string item, Action<Form> inDialog = null)
    {
        var shown = new List<string>();
        var t = new Timer { Interval = 200 };
        t.Tick += (o, e) =>
        {
            foreach (Form m in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                if (m is FormCommands)
                {
                    // Run outside the tick: Mono fires no tick while one runs, and a(m) shows message boxes.
                    Action<Form> a = inDialog;
                    inDialog = null;
                    if (a != null) m.BeginInvoke((MethodInvoker)(() => { a(m); m.Close(); }));
                }
                else
                {
                    shown.Add(m is FormMsgBox ? m.Controls.Find("richtxtbA", true)[0].Text : (string)m.GetType().GetField("msgbox_text", Priv).GetValue(m));
                    m.Close();
                }
        };
        t.Start();
        try { MainWindowTests.Field<ToolStripMenuItem>(form, item).PerformClick(); }
        finally { t.Dispose(); }
        return shown;
    }

    // With the TP801 row of a stand-in acting as TP80BE selected after another row's printer was
    // in use, Get briteto name asks the stand-in and reports the mismatch.
    [Fact]
    public void GetBritetoNameReportsTheSelectedRowsMismatch()
    {
        using (var si = new StandIn())
        using (var form = Open("tm-1 TP801 1", "tm-2 TP801 " + si.Port))
        {
            var list = MainWindowTests.Field<ucPrinterListWithConfigure>(form, "ucPrinterListWithConfigure1");
            list.lstPrinter.SelectedValue = "tm-1";
            form.Action_CheckSetCurrentPrinter(false);
            list.lstPrinter.SelectedValue = "tm-2";
            Assert.Equal(new[] { string.Format(GlobalLangVar.SLang_All_00210008_11, "TP80BE", "TP801") }, Click(form, "mitemGetBritetoName"));
        }
    }

    // Tool › Commands test sets key 434 to 1 and reads 1 back from the stand-in; closing it gives
    // the main window back.
    [Fact]
    public void CommandsTestSetsAKeyAndReadsItBack()
    {
        using (var si = new StandIn())
        using (var form = Open("tm-1 TP80BE " + si.Port))
        {
            List<string> shown = Click(form, "mitemCommandsTest", c =>
            {
                c.Controls.Find("cmbIKeyV01", true)[0].Text = "1";
                ((Button)c.Controls.Find("btnSetIntKey", true)[0]).PerformClick();
                ((Button)c.Controls.Find("btnGetIntKey", true)[0]).PerformClick();
            });
            Assert.Contains("[setting] key 434 = 01", si.Log);
            Assert.EndsWith(":1", shown.Last());
            Assert.True(form.Enabled);
        }
    }
}
