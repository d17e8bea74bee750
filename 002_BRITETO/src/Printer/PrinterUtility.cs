/*
 * Static helpers for printer models and printer objects. GetSupportPrinterList supplies model
 * names, SetPrinterList copies them into a combo box, CreatePrinterObject builds a Standard
 * printer for a model, and SetImageList lists a printer's stored images in a list box.
 */
using System;
using System.Collections.Generic;

namespace BRITETO.Printer
{
    public static class PrinterUtility
    {
        /// <summary>
        /// Outside debug mode this returns Standard.SupportPrinterList unchanged. In debug mode it
        /// copies that list and, when a fixed local text file exists, appends each line that does
        /// not start with ';', rebuilding the array after every appended line. If the file is
        /// absent or contributes no lines, the original array is returned.
        /// </summary>
        public static string[] GetSupportPrinterList()
        {
            

            //支持的配置
            if (GlobalUtilityVar.GIsDebug)
            {
                string[] strList = Standard.SupportPrinterList;
                List<string> strListAdd = new List<string>();
                foreach (string str in strList)
                {
                    strListAdd.Add(str);
                }

                if (GlobalUtilityVar.GIsDebug)
                {
                    if (System.IO.File.Exists("C:\\xx20190807083000\\briteto20190807083000_txt"))
                    {
                        using (System.IO.StreamReader rd = new System.IO.StreamReader("C:\\xx20190807083000\\briteto20190807083000_txt"))
                        {
                            string str = null;
                            while ((str = rd.ReadLine()) != null)
                            {
                                if (str.IndexOf(";") == 0) continue;

                                strListAdd.Add(str);

                                strList = new string[strListAdd.Count];
                                for (int i = 0; i < strListAdd.Count; i++)
                                {
                                    strList[i] = strListAdd[i];
                                }
                            }
                        }
                    }

                    return strList;
                }
    

            }
            return Standard.SupportPrinterList ;
        }

        public static BasePrinter CreatePrinterObject(string printerModel)
        {
            // Every model string yields a Standard instance; the string is only passed to its
            // constructor.
            return new Standard(printerModel);
        }

        public static void SetPrinterList(System.Windows.Forms.ComboBox obj)
        {
            // Clearing first means repeated calls replace the entries instead of adding
            // duplicates.
            obj.Items.Clear();
            string[] str = GetSupportPrinterList();
            for (int i = 0; i < str.Length; i++)
            {
                obj.Items.Add(str[i]);
            }
        }

        public static void SetImageList(System.Windows.Forms.ListBox obj, BasePrinter printer)
        {
            obj.Items.Clear();
            List<byte[]> str = printer.GetImageList();
            foreach (byte[] buf in str)
            {
                // Each image entry is shown as its first two bytes cast to chars, so every byte[]
                // in the list needs at least two elements or indexing throws
                // IndexOutOfRangeException.
                obj.Items.Add(((char)buf[0]).ToString() + ((char)buf[1]).ToString());
            }
        }
    }
}
