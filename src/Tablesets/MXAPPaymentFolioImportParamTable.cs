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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.700.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute()]
    public class MXAPPaymentFolioImportParamTable: Ice.IceTable<Erp.Tablesets.MXAPPaymentFolioImportParamRow>
    {
        public MXAPPaymentFolioImportParamTable()
        {
        }
        
        internal MXAPPaymentFolioImportParamTable(Ice.IceTableset parentTableset)
        {
            _parentTableset = parentTableset;
        }
        
        public override string SystemCode
        {
            get { return "ERP";}
        }
        
        public override string TableName
        {
            get { return "MXAPPaymentFolioImportParam";}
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
            get { return (Ice.IIceTable xTable, System.Data.DataRow dr) => ((Erp.Tablesets.MXAPPaymentFolioImportParamTable)xTable).Any(rr => string.Equals(rr.Company, (string)dr["Company"], System.StringComparison.OrdinalIgnoreCase) && string.Equals(rr.UserID, (string)dr["UserID"], System.StringComparison.OrdinalIgnoreCase));}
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
