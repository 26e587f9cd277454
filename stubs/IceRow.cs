// Stand-in for the framework's Ice.IceRow, the base class of every tableset row: it keeps the bits
// that tell which of a row's properties were set ("specified"), and the members the rows override.
using System;
using System.IO;

namespace Ice
{
    public abstract class IceRow
    {
        protected bool _trackChanges = true;

        public abstract Guid SysRowID { get; set; }

        public abstract string RowMod { get; set; }

        /// <summary>One bit a property, in the order of the row's ColumnNames enum.</summary>
        public abstract byte[] SpecifiedProperties { get; set; }

        public virtual GetKeyValuesDelegate KeyValuesDelegate
        {
            get { return () => new object[0]; }
        }

        public virtual GetKeyNamesDelegate KeyNamesDelegate
        {
            get { return () => new string[0]; }
        }

        public virtual GetKeysNameValuePairsDelegate KeysNameValuePairsDelegate
        {
            get { return () => new System.Collections.Generic.KeyValuePair<string, object>[0]; }
        }

        public virtual void InitializeRow()
        {
        }

        protected void CreateSpecificProperties(int count)
        {
            SpecifiedProperties = new byte[(count + 7) / 8];
        }

        protected void SetSpecifiedProperty(int index, bool specified)
        {
            if (specified)
            {
                SpecifiedProperties[index / 8] |= (byte)(1 << (index % 8));
            }
            else
            {
                SpecifiedProperties[index / 8] &= (byte)~(1 << (index % 8));
            }
        }

        /// <summary>True when the property of that name was set since the row was initialized.</summary>
        public bool IsPropertySpecified(string propertyName)
        {
            System.Reflection.FieldInfo columnNames = GetType().GetField("ColumnNames");
            object column;
            if (columnNames == null || !Enum.TryParse(columnNames.FieldType, propertyName, out column))
            {
                return false;
            }
            int index = (int)column;
            return index / 8 < SpecifiedProperties.Length && (SpecifiedProperties[index / 8] & (1 << (index % 8))) != 0;
        }

        public abstract string GetTableName();

        public abstract string GetSchemaName();

        public abstract string GetDatabaseTableName();

        public abstract void Serialize(Stream stream);

        public abstract void Deserialize(Stream stream);
    }
}
