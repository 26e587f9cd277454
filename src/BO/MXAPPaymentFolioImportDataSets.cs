using System;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;

namespace Erp.BO
{
    /// <summary>The client DataSet of MXAPPaymentFolioImportTableset: its tables, one column a row property.</summary>
    public class MXAPPaymentFolioImportDataSet : DataSet
    {
        public MXAPPaymentFolioImportDataSet() : base("MXAPPaymentFolioImportDataSet")
        {
            TablesetSchema.AddTables(this, new Erp.Tablesets.MXAPPaymentFolioImportTableset());
        }
    }

    /// <summary>The client DataSet of MXAPPaymentFolioImportListTableset.</summary>
    public class MXAPPaymentFolioImportListDataSet : DataSet
    {
        public MXAPPaymentFolioImportListDataSet() : base("MXAPPaymentFolioImportListDataSet")
        {
            TablesetSchema.AddTables(this, new Erp.Tablesets.MXAPPaymentFolioImportListTableset());
        }
    }

    /// <summary>The client DataSet of UpdExtMXAPPaymentFolioImportTableset.</summary>
    public class UpdExtMXAPPaymentFolioImportDataSet : DataSet
    {
        public UpdExtMXAPPaymentFolioImportDataSet() : base("UpdExtMXAPPaymentFolioImportDataSet")
        {
            TablesetSchema.AddTables(this, new Erp.Tablesets.UpdExtMXAPPaymentFolioImportTableset());
        }
    }

    internal static class TablesetSchema
    {
        /// <summary>
        /// Adds a table for each table of the tableset, with a column for each data member of its rows
        /// but the specified-property bits. Columns have no default, so a value that is not set stays DBNull.
        /// </summary>
        internal static void AddTables(DataSet ds, Ice.IceTableset tableset)
        {
            foreach (Ice.IIceTable table in tableset.Tables)
            {
                DataTable dataTable = ds.Tables.Add(table.TableName);
                foreach (PropertyInfo property in table.RowType.GetProperties())
                {
                    if (property.IsDefined(typeof(DataMemberAttribute)) && property.Name != "SpecifiedProperties")
                    {
                        dataTable.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
                    }
                }
            }
        }
    }
}
