/*
 * Builds one parameter table per firmware from ProtocolData.xml in the program's base folder.
 * CreateOldTable and CreateNewTable differ only in the name they pass, and CreateTable loads and
 * parses the file again on each call.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;

namespace DeviceManagement
{
    public partial class ProtocolData
    {
        private static DataTable CreateOldTable()
        {
            return CreateTable("old");
        }

        private static DataTable CreateNewTable()
        {
            return CreateTable("new");
        }

        /// <summary>
        /// Reads ProtocolData.xml beside the program: every row without a firmware mark, and the
        /// rows marked for this firmware.
        /// </summary>
        private static DataTable CreateTable(string firmware)
        {
            DataTable table = new DataTable(firmware);
            table.Columns.Add("code", typeof(UInt16));
            table.Columns.Add("propertyName", typeof(string));
            table.Columns.Add("property", typeof(string));
            table.Columns.Add("page", typeof(string));
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ProtocolData.xml"));
            foreach (XmlElement e in doc.DocumentElement.GetElementsByTagName("Parameter"))
            {
                string only = e.GetAttribute("firmware");
                // GetAttribute gives an empty string when firmware is absent, so unmarked rows go
                // into both tables, while a marked row goes only into the table of that name.
                if (only.Length > 0 && only != firmware)
                    continue;
                // An absent or non-numeric code, or one above 65535, makes UInt16.Parse throw, and
                // the whole table fails.
                table.Rows.Add(UInt16.Parse(e.GetAttribute("code")), e.GetAttribute("propertyName"),
                    e.GetAttribute("property"), e.GetAttribute("page"));
            }
            return table;
        }
    }
}
