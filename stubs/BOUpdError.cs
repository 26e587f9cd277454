// Stand-in for the framework's update-error tableset (Ice.BOUpdErrorTableset) and its client DataSet
// (Ice.BOUpdErrorDataSet): one BOUpdError row for each row that an UpdateExt could not commit.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Ice.Utility;

namespace Ice
{
    public class BOUpdErrorTableset : IceTableset
    {
        private readonly BOUpdErrorTable _BOUpdError = new BOUpdErrorTable();

        public override string Name
        {
            get { return "BOUpdErrorTableset"; }
        }

        public override List<IIceTable> Tables
        {
            get { return new List<IIceTable> { _BOUpdError }; }
        }

        public BOUpdErrorTable BOUpdError
        {
            get { return _BOUpdError; }
        }
    }

    public class BOUpdErrorTable : IceTable<BOUpdErrorRow>
    {
        public override string SystemCode
        {
            get { return "ICE"; }
        }

        public override string TableName
        {
            get { return "BOUpdError"; }
        }

        public override string SchemaName
        {
            get { return ""; }
        }

        public override string DatabaseTableName
        {
            get { return ""; }
        }

        protected override IEnumerable<Tableset.TableRelation> BuildChildRelations()
        {
            yield break;
        }
    }

    public class BOUpdErrorRow : IceRow
    {
        /// <summary>The table of the row that failed.</summary>
        public string TableName { get; set; }

        /// <summary>The key values of the row that failed, as its ToString gives them.</summary>
        public string RowKeys { get; set; }

        public string ErrorText { get; set; }

        public override Guid SysRowID { get; set; }

        public override string RowMod { get; set; }

        public override byte[] SpecifiedProperties { get; set; }

        public override string GetTableName()
        {
            return "BOUpdError";
        }

        public override string GetSchemaName()
        {
            return "";
        }

        public override string GetDatabaseTableName()
        {
            return "";
        }

        public override void Serialize(Stream stream)
        {
            Serializer.Serialize(TableName, stream);
            Serializer.Serialize(RowKeys, stream);
            Serializer.Serialize(ErrorText, stream);
        }

        public override void Deserialize(Stream stream)
        {
            TableName = Serializer.DeserializeString(stream);
            RowKeys = Serializer.DeserializeString(stream);
            ErrorText = Serializer.DeserializeString(stream);
        }
    }

    public class BOUpdErrorDataSet : DataSet
    {
        public BOUpdErrorDataSet() : base("BOUpdErrorDataSet")
        {
            DataTable table = Tables.Add("BOUpdError");
            table.Columns.Add("TableName", typeof(string));
            table.Columns.Add("RowKeys", typeof(string));
            table.Columns.Add("ErrorText", typeof(string));
        }
    }
}
