// Stand-in for the framework's Ice.DatasetAdapter: copies a client System.Data.DataSet into a tableset
// and back, table by table name and column by row property name.
using System;
using System.Data;
using System.Reflection;

namespace Ice
{
    public static class DatasetAdapter
    {
        /// <summary>
        /// Copies the rows of the DataSet into the tableset; a column without a value leaves the row's
        /// initial value. With <paramref name="copyDeleted"/>, rows deleted in the DataSet travel too,
        /// with their original values and RowMod "D".
        /// </summary>
        public static void Copy(DataSet source, IceTableset target, bool copyDeleted)
        {
            foreach (IIceTable table in target.Tables)
            {
                DataTable sourceTable = source.Tables[table.TableName];
                if (sourceTable == null)
                {
                    continue;
                }
                foreach (DataRow dataRow in sourceTable.Rows)
                {
                    bool deleted = dataRow.RowState == DataRowState.Deleted;
                    if (deleted && !copyDeleted)
                    {
                        continue;
                    }
                    IceRow row = (IceRow)Activator.CreateInstance(table.RowType);
                    foreach (DataColumn column in sourceTable.Columns)
                    {
                        PropertyInfo property = table.RowType.GetProperty(column.ColumnName);
                        object value = dataRow[column, deleted ? DataRowVersion.Original : DataRowVersion.Current];
                        if (property != null && property.CanWrite && value != DBNull.Value)
                        {
                            property.SetValue(row, value);
                        }
                    }
                    if (deleted)
                    {
                        row.RowMod = "D";
                    }
                    table.Add(row);
                }
            }
        }

        /// <summary>Copies the rows of the DataSet into the tableset: only the values a row holds are set.</summary>
        public static void CopySparsely(DataSet source, IceTableset target)
        {
            Copy(source, target, false);
        }

        /// <summary>Replaces the rows of the DataSet's tables with the tableset's rows.</summary>
        public static void Copy(IceTableset source, DataSet target)
        {
            Copy(source, target, false);
        }

        /// <summary>Replaces the rows of the DataSet's tables with the tableset's rows, each holding only its specified values.</summary>
        public static void CopySparsely(IceTableset source, DataSet target)
        {
            Copy(source, target, true);
        }

        private static void Copy(IceTableset source, DataSet target, bool sparsely)
        {
            foreach (IIceTable table in source.Tables)
            {
                DataTable targetTable = target.Tables[table.TableName];
                if (targetTable == null)
                {
                    continue;
                }
                targetTable.Clear();
                foreach (IceRow row in table)
                {
                    DataRow dataRow = targetTable.NewRow();
                    foreach (DataColumn column in targetTable.Columns)
                    {
                        PropertyInfo property = table.RowType.GetProperty(column.ColumnName);
                        if (property != null && (!sparsely || row.IsPropertySpecified(column.ColumnName)))
                        {
                            dataRow[column] = property.GetValue(row) ?? DBNull.Value;
                        }
                    }
                    targetTable.Rows.Add(dataRow);
                }
            }
            target.AcceptChanges();
        }
    }
}
