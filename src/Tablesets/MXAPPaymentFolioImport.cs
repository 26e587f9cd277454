using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.ServiceModel;
using System.IO;
using System.Linq;

namespace Erp.Tablesets {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.700.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute()]
    public partial class PaymentXmlFileTable : Ice.IceTable<PaymentXmlFileRow> {

        public PaymentXmlFileTable() {
        }

        internal PaymentXmlFileTable(Ice.IceTableset parentTableset) {
            _parentTableset = parentTableset;
        }

        public override string SystemCode {
            get {
                return "ERP";
            }
        }

        public override string TableName {
            get {
                return "PaymentXmlFile";
            }
        }

        public override string SchemaName {
            get {
                return "";
            }
        }

        public override string DatabaseTableName {
            get {
                return "";
            }
        }

        public override Ice.FindByPKDelegate DataRowExistsInTable {
            get {
                return delegate(Ice.IIceTable xTable, System.Data.DataRow dr) {
                    return ((PaymentXmlFileTable)xTable).Any(rr=>string.Equals(rr.FileName, (string)dr["FileName"], StringComparison.OrdinalIgnoreCase));
                };
            }
        }

        public override Ice.IceTableset Tableset {
            get {
                return _parentTableset;
            }
        }

        protected override System.Collections.Generic.IEnumerable<Ice.Tableset.TableRelation> BuildChildRelations() {
            yield break;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.700.0")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class PaymentXmlFileRow : Ice.IceRow {

        private decimal _CheckAmt;

        private System.Nullable<DateTime> _CheckDate;

        private int _CheckNum;

        private string _ErrorMessage;

        private string _FileName;

        private string _FiscalFolio;

        private int _HeadNum;

        private bool _IsMatched;

        private string _PayMethod;

        private string _SupplierTaxId;

        private System.Guid _SysRowID;

        private string _RowMod;

        private byte[] _SpecifiedProperties;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PaymentXmlFileRowColumnName ColumnNames;

        public PaymentXmlFileRow() {
            this.InitializeRow();
        }
        
        [System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializing(StreamingContext context) {
            _trackChanges = false;
            this.InitializeRow();
        }
        
        [System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserialized(StreamingContext context) {
            _trackChanges = true;
        }

        public override void InitializeRow() {
            base.InitializeRow();
            base.CreateSpecificProperties(12);
            InitializeValues(this);
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute()]
        public decimal CheckAmt {
            get {
                return _CheckAmt;
            }
            set {
                value = Math.Round(value, 3, MidpointRounding.AwayFromZero);
                this._CheckAmt = value;
                if (_trackChanges) {
                    base.SetSpecifiedProperty((int)PaymentXmlFileRowColumnName.CheckAmt, true);
                }
            }
        }

        public void SetCheckAmtUnspecified() {
            this._CheckAmt = default(decimal);
            if (_trackChanges) {
                base.SetSpecifiedProperty((int)PaymentXmlFileRowColumnName.CheckAmt, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute()]
        public System.Nullable<DateTime> CheckDate {
            get {
                return _CheckDate;
            }
            set {
                this._CheckDate = value;
                if (_trackChanges) {
                    base.SetSpecifiedProperty((int)PaymentXmlFileRowColumnName.CheckDate, true);
                }
            }
        }

        public void SetCheckDateUnspecified() {
            this._CheckDate = default(System.Nullable<DateTime>);
            if (_trackChanges) {
                base.SetSpecifiedProperty((int)PaymentXmlFileRowColumnName.CheckDate, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute()]
        public int CheckNum {
            get {
                return _CheckNum;
            }
            set {
                this._CheckNum = value;
                if (_trackChanges) {
                    base.SetSpecifiedProperty((int)PaymentXmlFileRowColumnName.CheckNum, true);
                }
            }
        }

        public void SetCheckNumUnspecified() {
            this._CheckNum = 0;
            if (_trackChanges) {
                base.SetSpecifiedProperty((int)PaymentXmlFileRowColumnName.CheckNum, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute()]
        public string ErrorMessage {
            get {
                return _ErrorMessage;
            }
            set {
                this._ErrorMessage = value;
                if (_trackChanges) {
                    base.SetSpecifiedProperty((int)PaymentXmlFileRowColumnName.ErrorMessage, true);
                }
            }
        }

        public void SetErrorMessageUnspecified() {
            this._ErrorMessage = string.Empty;
            if (_trackChanges) {
                base.SetSpecifiedProperty((int)PaymentXmlFileRowColumnName.ErrorMessage, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute()]
        public string FileName {
            get {
                return _FileName;
            }
            set {
                this._FileName = value;
                if (_trackChanges) {
                    base.SetSpecifiedProperty((int)PaymentXmlFileRowColumnName.FileName, true);
                }
            }
        }

        public void SetFileNameUnspecified() {
            this._FileName = string.Empty;
            if (_trackChanges) {
                base.SetSpecifiedProperty((int)PaymentXmlFileRowColumnName.FileName, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute()]
        public string FiscalFolio {
            get {
                return _FiscalFolio;
            }
            set {
                this._FiscalFolio = value;
                if (_trackChanges) {
                    base.SetSpecifiedProperty((int)PaymentXmlFileRowColumnName.FiscalFolio, true);
                }
            }
        }

        public void SetFiscalFolioUnspecified() {
            this._FiscalFolio = string.Empty;
            if (_trackChanges) {
                base.SetSpecifiedProperty((int)PaymentXmlFileRowColumnName.FiscalFolio, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute()]
        public int HeadNum {
            get {
                return _HeadNum;
            }
            set {
                this._HeadNum = value;
                if (_trackChanges) {
                    base.SetSpecifiedProperty((int)PaymentXmlFileRowColumnName.HeadNum, true);
                }
            }
        }

        public void SetHeadNumUnspecified() {
            this._HeadNum = 1;
            if (_trackChanges) {
                base.SetSpecifiedProperty((int)PaymentXmlFileRowColumnName.HeadNum, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute()]
        public bool IsMatched {
            get {
                return _IsMatched;
            }
            set {
                this._IsMatched = value;
                if (_trackChanges) {
                    base.SetSpecifiedProperty((int)PaymentXmlFileRowColumnName.IsMatched, true);
                }
            }
        }

        public void SetIsMatchedUnspecified() {
            this._IsMatched = false;
            if (_trackChanges) {
                base.SetSpecifiedProperty((int)PaymentXmlFileRowColumnName.IsMatched, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute()]
        public string PayMethod {
            get {
                return _PayMethod;
            }
            set {
                this._PayMethod = value;
                if (_trackChanges) {
                    base.SetSpecifiedProperty((int)PaymentXmlFileRowColumnName.PayMethod, true);
                }
            }
        }

        public void SetPayMethodUnspecified() {
            this._PayMethod = string.Empty;
            if (_trackChanges) {
                base.SetSpecifiedProperty((int)PaymentXmlFileRowColumnName.PayMethod, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute()]
        public string SupplierTaxId {
            get {
                return _SupplierTaxId;
            }
            set {
                this._SupplierTaxId = value;
                if (_trackChanges) {
                    base.SetSpecifiedProperty((int)PaymentXmlFileRowColumnName.SupplierTaxId, true);
                }
            }
        }

        public void SetSupplierTaxIdUnspecified() {
            this._SupplierTaxId = string.Empty;
            if (_trackChanges) {
                base.SetSpecifiedProperty((int)PaymentXmlFileRowColumnName.SupplierTaxId, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute()]
        public override System.Guid SysRowID {
            get {
                return _SysRowID;
            }
            set {
                this._SysRowID = value;
                if (_trackChanges) {
                    base.SetSpecifiedProperty((int)PaymentXmlFileRowColumnName.SysRowID, true);
                }
            }
        }

        public void SetSysRowIDUnspecified() {
            this._SysRowID = System.Guid.Empty;
            if (_trackChanges) {
                base.SetSpecifiedProperty((int)PaymentXmlFileRowColumnName.SysRowID, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute()]
        public override string RowMod {
            get {
                return _RowMod;
            }
            set {
                this._RowMod = value;
                if (_trackChanges) {
                    base.SetSpecifiedProperty((int)PaymentXmlFileRowColumnName.RowMod, true);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute()]
        public override byte[] SpecifiedProperties {
            get {
                return _SpecifiedProperties;
            }
            set {
                this._SpecifiedProperties = value;
            }
        }

        public override string GetTableName() {
            return "PaymentXmlFile";
        }

        public override string GetSchemaName() {
            return "";
        }

        public override string GetDatabaseTableName() {
            return "";
        }

        protected static void InitializeValues(PaymentXmlFileRow row) {
            row._CheckAmt = default(decimal);
            row._CheckDate = default(System.Nullable<DateTime>);
            row._CheckNum = 0;
            row._ErrorMessage = string.Empty;
            row._FileName = string.Empty;
            row._FiscalFolio = string.Empty;
            row._HeadNum = 1;
            row._IsMatched = false;
            row._PayMethod = string.Empty;
            row._SupplierTaxId = string.Empty;
            row._SysRowID = System.Guid.Empty;
            row._RowMod = string.Empty;
        }

        public override void Deserialize(System.IO.Stream stream) {
            SpecifiedProperties = Ice.Utility.Serializer.DeserializeBytes(stream);
            try {
                _trackChanges = false;
                this.CheckAmt = Ice.Utility.Serializer.DeserializeDecimal(stream);
                this.CheckDate = Ice.Utility.Serializer.DeserializeNullableDateTime(stream);
                this.CheckNum = Ice.Utility.Serializer.DeserializeInt32(stream);
                this.ErrorMessage = Ice.Utility.Serializer.DeserializeString(stream);
                this.FileName = Ice.Utility.Serializer.DeserializeString(stream);
                this.FiscalFolio = Ice.Utility.Serializer.DeserializeString(stream);
                this.HeadNum = Ice.Utility.Serializer.DeserializeInt32(stream);
                this.IsMatched = Ice.Utility.Serializer.DeserializeBoolean(stream);
                this.PayMethod = Ice.Utility.Serializer.DeserializeString(stream);
                this.SupplierTaxId = Ice.Utility.Serializer.DeserializeString(stream);
                this.SysRowID = Ice.Utility.Serializer.DeserializeGuid(stream);
                this.RowMod = Ice.Utility.Serializer.DeserializeString(stream);
            }
            finally {
                _trackChanges = true;
            }
        }

        public override void Serialize(System.IO.Stream stream) {
            Ice.Utility.Serializer.Serialize(SpecifiedProperties, stream);
            Ice.Utility.Serializer.Serialize(this.CheckAmt, stream);
            Ice.Utility.Serializer.SerializeDate(this.CheckDate, stream);
            Ice.Utility.Serializer.Serialize(this.CheckNum, stream);
            Ice.Utility.Serializer.Serialize(this.ErrorMessage, stream);
            Ice.Utility.Serializer.Serialize(this.FileName, stream);
            Ice.Utility.Serializer.Serialize(this.FiscalFolio, stream);
            Ice.Utility.Serializer.Serialize(this.HeadNum, stream);
            Ice.Utility.Serializer.Serialize(this.IsMatched, stream);
            Ice.Utility.Serializer.Serialize(this.PayMethod, stream);
            Ice.Utility.Serializer.Serialize(this.SupplierTaxId, stream);
            Ice.Utility.Serializer.Serialize(this.SysRowID, stream);
            Ice.Utility.Serializer.Serialize(this.RowMod, stream);
        }

        public override Ice.GetKeyValuesDelegate KeyValuesDelegate {
            get {
                return delegate() {
                    return new object[] {
                            this.FileName};
                };
            }
        }

        public override Ice.GetKeyNamesDelegate KeyNamesDelegate {
            get {
                return delegate() {
                    return new string[] {
                            "FileName"};
                };
            }
        }

        public override Ice.GetKeysNameValuePairsDelegate KeysNameValuePairsDelegate {
            get {
                return delegate() {
                    return new KeyValuePair<string, object>[] {
                            new KeyValuePair<string, object>("FileName", this.FileName)};
                };
            }
        }

        public override string ToString() {
            return this.FileName.ToString();
        }

        
        [System.Runtime.Serialization.DataContract(Name="PaymentXmlFileRowColumnOrder")]
        public enum PaymentXmlFileRowColumnName {
            [System.Runtime.Serialization.EnumMember()]
            CheckAmt,
            [System.Runtime.Serialization.EnumMember()]
            CheckDate,
            [System.Runtime.Serialization.EnumMember()]
            CheckNum,
            [System.Runtime.Serialization.EnumMember()]
            ErrorMessage,
            [System.Runtime.Serialization.EnumMember()]
            FileName,
            [System.Runtime.Serialization.EnumMember()]
            FiscalFolio,
            [System.Runtime.Serialization.EnumMember()]
            HeadNum,
            [System.Runtime.Serialization.EnumMember()]
            IsMatched,
            [System.Runtime.Serialization.EnumMember()]
            PayMethod,
            [System.Runtime.Serialization.EnumMember()]
            SupplierTaxId,
            [System.Runtime.Serialization.EnumMember()]
            SysRowID,
            [System.Runtime.Serialization.EnumMember()]
            RowMod,
            [System.Runtime.Serialization.EnumMember()]
            SpecifiedProperties,
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.700.0")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class MXAPPaymentFolioImportListTableset : Ice.IceTableset {

        private System.Collections.Generic.List<Ice.IIceTable> _tables;

        private MXAPPaymentFolioImportListTable _MXAPPaymentFolioImportList;

        public override string Name {
            get {
                return "MXAPPaymentFolioImportListTableset";
            }
        }

        public override System.Collections.Generic.List<Ice.IIceTable> Tables {
            get {
                if ((this._tables == null)) {
                    this._tables = new System.Collections.Generic.List<Ice.IIceTable>();
                    this._tables.Add(this.MXAPPaymentFolioImportList);
                }
                return this._tables;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual MXAPPaymentFolioImportListTable MXAPPaymentFolioImportList {
            get {
                if ((this._MXAPPaymentFolioImportList == null)) {
                    this._MXAPPaymentFolioImportList = new MXAPPaymentFolioImportListTable(this);
                }
                return this._MXAPPaymentFolioImportList;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.700.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute()]
    public partial class MXAPPaymentFolioImportListTable : Ice.IceTable<MXAPPaymentFolioImportListRow> {

        public MXAPPaymentFolioImportListTable() {
        }

        internal MXAPPaymentFolioImportListTable(Ice.IceTableset parentTableset) {
            _parentTableset = parentTableset;
        }

        public override string SystemCode {
            get {
                return "ERP";
            }
        }

        public override string TableName {
            get {
                return "MXAPPaymentFolioImportList";
            }
        }

        public override string SchemaName {
            get {
                return "";
            }
        }

        public override string DatabaseTableName {
            get {
                return "";
            }
        }

        public override Ice.IceTableset Tableset {
            get {
                return _parentTableset;
            }
        }

        protected override System.Collections.Generic.IEnumerable<Ice.Tableset.TableRelation> BuildChildRelations() {
            yield break;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.700.0")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class MXAPPaymentFolioImportListRow : Ice.IceRow {

        private System.Guid _SysRowID;

        private string _RowMod;

        private byte[] _SpecifiedProperties;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public MXAPPaymentFolioImportListRowColumnName ColumnNames;

        public MXAPPaymentFolioImportListRow() {
            this.InitializeRow();
        }
        
        [System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializing(StreamingContext context) {
            _trackChanges = false;
            this.InitializeRow();
        }
        
        [System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserialized(StreamingContext context) {
            _trackChanges = true;
        }

        public override void InitializeRow() {
            base.InitializeRow();
            base.CreateSpecificProperties(2);
            InitializeValues(this);
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute()]
        public override System.Guid SysRowID {
            get {
                return _SysRowID;
            }
            set {
                this._SysRowID = value;
                if (_trackChanges) {
                    base.SetSpecifiedProperty((int)MXAPPaymentFolioImportListRowColumnName.SysRowID, true);
                }
            }
        }

        public void SetSysRowIDUnspecified() {
            this._SysRowID = System.Guid.Empty;
            if (_trackChanges) {
                base.SetSpecifiedProperty((int)MXAPPaymentFolioImportListRowColumnName.SysRowID, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute()]
        public override string RowMod {
            get {
                return _RowMod;
            }
            set {
                this._RowMod = value;
                if (_trackChanges) {
                    base.SetSpecifiedProperty((int)MXAPPaymentFolioImportListRowColumnName.RowMod, true);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute()]
        public override byte[] SpecifiedProperties {
            get {
                return _SpecifiedProperties;
            }
            set {
                this._SpecifiedProperties = value;
            }
        }

        public override string GetTableName() {
            return "MXAPPaymentFolioImportList";
        }

        public override string GetSchemaName() {
            return "";
        }

        public override string GetDatabaseTableName() {
            return "";
        }

        protected static void InitializeValues(MXAPPaymentFolioImportListRow row) {
            row._SysRowID = System.Guid.Empty;
            row._RowMod = string.Empty;
        }

        public override void Deserialize(System.IO.Stream stream) {
            SpecifiedProperties = Ice.Utility.Serializer.DeserializeBytes(stream);
            try {
                _trackChanges = false;
                this.SysRowID = Ice.Utility.Serializer.DeserializeGuid(stream);
                this.RowMod = Ice.Utility.Serializer.DeserializeString(stream);
            }
            finally {
                _trackChanges = true;
            }
        }

        public override void Serialize(System.IO.Stream stream) {
            Ice.Utility.Serializer.Serialize(SpecifiedProperties, stream);
            Ice.Utility.Serializer.Serialize(this.SysRowID, stream);
            Ice.Utility.Serializer.Serialize(this.RowMod, stream);
        }

        
        [System.Runtime.Serialization.DataContract(Name="MXAPPaymentFolioImportListRowColumnOrder")]
        public enum MXAPPaymentFolioImportListRowColumnName {
            [System.Runtime.Serialization.EnumMember()]
            SysRowID,
            [System.Runtime.Serialization.EnumMember()]
            RowMod,
            [System.Runtime.Serialization.EnumMember()]
            SpecifiedProperties,
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.700.0")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class UpdExtMXAPPaymentFolioImportTableset : Ice.IceTableset {

        private System.Collections.Generic.List<Ice.IIceTable> _tables;

        private MXAPPaymentFolioImportParamTable _MXAPPaymentFolioImportParam;

        private APPaymentFolioImportTable _APPaymentFolioImport;

        private PaymentXmlFileTable _PaymentXmlFile;

        public override string Name {
            get {
                return "UpdExtMXAPPaymentFolioImportTableset";
            }
        }

        public override System.Collections.Generic.List<Ice.IIceTable> Tables {
            get {
                if ((this._tables == null)) {
                    this._tables = new System.Collections.Generic.List<Ice.IIceTable>();
                    this._tables.Add(this.MXAPPaymentFolioImportParam);
                    this._tables.Add(this.APPaymentFolioImport);
                    this._tables.Add(this.PaymentXmlFile);
                }
                return this._tables;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual MXAPPaymentFolioImportParamTable MXAPPaymentFolioImportParam {
            get {
                if ((this._MXAPPaymentFolioImportParam == null)) {
                    this._MXAPPaymentFolioImportParam = new MXAPPaymentFolioImportParamTable(this);
                }
                return this._MXAPPaymentFolioImportParam;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual APPaymentFolioImportTable APPaymentFolioImport {
            get {
                if ((this._APPaymentFolioImport == null)) {
                    this._APPaymentFolioImport = new APPaymentFolioImportTable(this);
                }
                return this._APPaymentFolioImport;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual PaymentXmlFileTable PaymentXmlFile {
            get {
                if ((this._PaymentXmlFile == null)) {
                    this._PaymentXmlFile = new PaymentXmlFileTable(this);
                }
                return this._PaymentXmlFile;
            }
        }
    }
}
