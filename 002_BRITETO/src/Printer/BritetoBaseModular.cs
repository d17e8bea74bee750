/*
 * Fills a caller's dictionary with two file-load choices, mapping value codes "0" and "1" to
 * titles built from one shared language template.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Text;
using Microsoft.VisualBasic;

namespace BRITETO.Printer
{
    public partial class BritetoBase
    {
        public void GetFileLoadMethodInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Keys are copied to a list first, so the removals below do not change the collection
            // being enumerated.
            var pairValues = tmpfDict1.Keys.ToList();
            foreach (string pv in pairValues)
            {
                tmpfDict1.Remove(pv);
            }
            // Clearing first matters, because Add throws on a key that is already present.
            tmpfDict1.Add(GetFileLoadMethod_ValueS_01(), GetFileLoadMethod_Title_01());
            tmpfDict1.Add(GetFileLoadMethod_ValueS_02(), GetFileLoadMethod_Title_02());
        }
        public string GetFileLoadMethod_ValueS_01()
        {
            string returnValue = "0";
            return returnValue;
        }
        public string GetFileLoadMethod_ValueS_02()
        {
            string returnValue = "1";
            return returnValue;
        }
        public string GetFileLoadMethod_Title_01()
        {
            string returnValue = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210275_51, "{[0]}", "1");
            return returnValue;
        }
        public string GetFileLoadMethod_Title_02()
        {
            // Same template as the first title, with "2" put in place of "{[0]}" and "(UTF-8)"
            // appended.
            string returnValue = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210275_51, "{[0]}", "2") + "(UTF-8)";
            return returnValue;
        }
    }
}
