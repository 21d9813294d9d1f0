/*
 * Keeps two static lookup tables, one old and one new, built by ReadXML and sorted by code, and
 * answers queries against whichever one isNewVersion selects. ReadXML must run before any lookup,
 * because every method here reads the static tables it fills. Name lookups go through
 * SelectFromDT, which wraps the chosen table in a fresh filtered DataView. Code lookups use the
 * table's sorted default view, and GetMaxCode scans the raw rows for the next free code. Errors in
 * loading or filtering are logged and shown in a message box rather than thrown.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace DeviceManagement
{
    public partial class ProtocolData
    {

        private static DataTable olddatatable;
        private static DataTable newdatatable;
        public ProtocolData()
        {
        }

        public static void ReadXML()
        {
            try
            {
                olddatatable = CreateOldTable();
                newdatatable = CreateNewTable();
                // FindRows on the default view needs this sort, so lookups by code depend on it.
                olddatatable.DefaultView.Sort = "code asc";
                newdatatable.DefaultView.Sort = "code asc";

            }
            catch (System.Exception ex)
            {
                Log.WriteException(ex);
                MessageBox.Show(ex.ToString());
            }
            
         }

        public static DataView Translation(string propertyName, bool isNewVersion)
        {
            // Doubling single quotes keeps a name containing one from ending the filter's string
            // literal, so a'b becomes 'a''b'.
            string condition = "propertyName ='" + propertyName.Trim().Replace("'", "''") + "'";
            DataView dw = SelectFromDT(condition, isNewVersion);
            // Only an exact single match is returned, and both zero and several matching rows give
            // null.
            if (dw.Count == 0)
            {
                return null;
            }
            else if (dw.Count == 1)
            {
                return dw;
            }
            else
               return null;

        }

        public static DataView Translation(PropertyInfo propertyInfo, bool isNewVersion)
        {
            string condition = "property ='" + propertyInfo.Name + "'";
            DataView dw = SelectFromDT(condition, isNewVersion);
            // Unlike the name lookup above, any number of matches above zero is returned.
            if (dw.Count == 0)
            {
                return null;
            }
         
            return dw;

        }



        public static DataRowView Translation(UInt16 optionType, bool isNewVersion)
             {
                 DataView dw;
                 if (isNewVersion)
                     dw = newdatatable.DefaultView;
                 else
                      dw = olddatatable.DefaultView;

                 // Matches option codes against the "code asc" sort set in ReadXML, and the first
                 // matching row is returned; a code with no row gives null.
                 DataRowView [] dwrow= dw.FindRows(optionType);
            
                return dwrow.Length > 0 ? dwrow[0] : null;

              }

        public static DataView SelectFromDT(string rowFilter, bool isNewVersion)
        {
            try
            {
                DataView  dataView;
                
                if (isNewVersion)
                    dataView = new DataView(newdatatable);
                else
                    dataView = new DataView(olddatatable);
              
                if (rowFilter != null)
                {
                    dataView.RowFilter = rowFilter;
                }
                else
                {
                    // An empty filter shows every row, so a null filter means no filtering.
                    dataView.RowFilter = "";
                }
              return dataView;
            }
            catch (System.Exception ex)
            {
                Log.WriteException(ex);

                MessageBox.Show(ex.ToString());
                return null;
            }
        }

        public static UInt16 GetMaxCode(bool isNewVersion)
        {
            DataTable dt;
            if (isNewVersion)
                dt = newdatatable;
            else
                dt = olddatatable;
            // This starts from the first row, so the table must hold at least one row, and each
            // code's text must parse as a value from 0 to 65535.
            UInt16 max = UInt16.Parse(dt.Rows[0]["code"].ToString());
            for (int i = 1; i < dt.Rows.Count; i++)
            {
                UInt16 code = UInt16.Parse(dt.Rows[i]["code"].ToString());
                if (code > max)
                    max = code;
            }
            // This returns one past the largest code, so codes 3, 9 and 5 give 10. In an unchecked
            // context a maximum of 65535 wraps to 0 through the cast.
            return (UInt16)(max + 1); 
        } 
    }
}
