using System;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProperties;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Linq;
using Ice;
using Ice.Data;
namespace Erp.Tablesets
{
    /** This table will be used to link the Import File to the related Transaction. */
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.700.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute()]
    public class APPaymentFolioImportTable: Ice.IceTable<Erp.Tablesets.APPaymentFolioImportRow>
    {
        public APPaymentFolioImportTable()
        {
        }
        
        internal APPaymentFolioImportTable(Ice.IceTableset parentTableset)
        {
            _parentTableset = parentTableset;
        }
        
        public override string SystemCode
        {
            get { return "ERP";}
        }
        
        public override string TableName
        {
            get { return "APPaymentFolioImport";}
        }
        
        public override string SchemaName
        {
            get { return "";}
        }
        
        public override string DatabaseTableName
        {
            get { return "";}
        }
        
        public override Ice.FindByPKDelegate DataRowExistsInTable
        {
            get { return (Ice.IIceTable xTable, System.Data.DataRow dr) => ((Erp.Tablesets.APPaymentFolioImportTable)xTable).Any(rr => string.Equals(rr.FileName, (string)dr["FileName"], System.StringComparison.OrdinalIgnoreCase) && rr.HeadNum == (int)dr["HeadNum"]);}
        }
        
        public override Ice.IceTableset Tableset
        {
            get { return _parentTableset;}
        }
        
        protected override System.Collections.Generic.IEnumerable<Ice.Tableset.TableRelation> BuildChildRelations()
        {
            yield break;
        }
    }
}
