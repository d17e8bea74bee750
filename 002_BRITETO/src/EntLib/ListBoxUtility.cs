/*
 * Removes every selected item from a ListBox by first copying SelectedItems into a list, then
 * removing each copied entry from Items.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRITETO.EntLib
{
    public static class ListBoxUtility
    {
        public static void DeleteSelectedItem(ListBox lst)
        {
            // selectedItem不能一边遍历一边修改，会有异常
            // "集合已修改；可能无法执行枚举操作"
            List<Object> ls = new List<Object>();
            foreach (var selectedItem in lst.SelectedItems)
            {
                ls.Add(selectedItem);
            }
            // An empty selection leaves Items unchanged.
            foreach (var selectedItem in ls)
            {
                lst.Items.Remove(selectedItem);
            }
        }
    }
}
