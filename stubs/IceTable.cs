// Stand-in for the framework's tables and tablesets: Ice.IIceTable, Ice.IceTable<T> (a list of rows),
// Ice.IceTableset (named tables), Ice.Tableset.TableRelation and the key delegates the rows hand out.
using System;
using System.Collections.Generic;
using System.Data;

namespace Ice
{
    public delegate bool FindByPKDelegate(IIceTable table, DataRow row);

    public delegate object[] GetKeyValuesDelegate();

    public delegate string[] GetKeyNamesDelegate();

    public delegate KeyValuePair<string, object>[] GetKeysNameValuePairsDelegate();

    public interface IIceTable : System.Collections.IList
    {
        string TableName { get; }

        Type RowType { get; }
    }

    public abstract class IceTable<T> : List<T>, IIceTable where T : IceRow, new()
    {
        protected IceTableset _parentTableset;

        public abstract string SystemCode { get; }

        public abstract string TableName { get; }

        public abstract string SchemaName { get; }

        public abstract string DatabaseTableName { get; }

        public virtual FindByPKDelegate DataRowExistsInTable
        {
            get { return null; }
        }

        public virtual IceTableset Tableset
        {
            get { return _parentTableset; }
        }

        public Type RowType
        {
            get { return typeof(T); }
        }

        protected abstract IEnumerable<Tableset.TableRelation> BuildChildRelations();
    }

    public abstract class IceTableset
    {
        public abstract string Name { get; }

        public abstract List<IIceTable> Tables { get; }
    }
}

namespace Ice.Tableset
{
    /// <summary>A parent-child link between two tables of a tableset; this business object has none.</summary>
    public class TableRelation
    {
    }
}
