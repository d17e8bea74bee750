/*
 * Holds one column's name, type text and length as public fields; XmlHelper's DataTable helpers
 * take sequences of these and read only Name.
 */
using System;

namespace BRITETO.EntLib.Data
{
    /// <summary>
    /// ¡§¡¯¡¯¡§?
    /// </summary>
    public class DataSchemaColumn
    {
        /// <summary>
        /// ¡§¡¯¡¯¡§??¡Â3?
        /// </summary>
        public string Name;
        // ¡§¡¯¡¯¡§??¡Â¨°¨¬?
        public string Type;
        //¡§¡¯¡¯¡§?3¡¤¨¨¨¤1¨¨?
        public int Length;
        public DataSchemaColumn(string Name, string Type, int Length)
        {
            this.Name = Name;
            this.Type = Type;
            this.Length = Length;
        }
    }
}
