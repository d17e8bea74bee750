/*
 * Model class that runs the base ResetPara and then sets three menu visibility flags to 1; the
 * constructor calls ResetPara, so a new instance starts in that state, and calling ResetPara again
 * sets the flags back to 1.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO.Ports;
using System.Collections; //Hashtable需要
using System.Runtime.InteropServices;// dll需要
using System.Management; // According To Ms-Help://MS.VSCC.v80/MS.MSDN.v80/MS.NETDEVFX.v20.zh-CHS/cpref/html/frlrfSystemManagementManagementBaseObjectClassTopic.htm


namespace BRITETO.Printer
{
    public class CoBritetoJalnoTra : CoBritetoDalnerixBase
    {
        public CoBritetoJalnoTra()
        {
            this.ResetPara();
        }

        public void ResetPara()
        {
            base.ResetPara();
            this.MitemTool_VisibleIsY = 1;
            this.MitemCommandsTest_VisibleIsY = 1;
            this.MitemBritetoIoTest_VisibleIsY = 1;
           
        }
    }
}
