using System;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProperties;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Ice;
using Ice.Data;
namespace Erp.Tablesets
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.700.0")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class APPaymentFolioImportRow: Ice.IceRow
    {
        ///<summary>
        ///This is the Amount to be processed in the import data.
        ///</summary>
        private decimal _CheckAmt;
        ///<summary>
        ///This is the moment when the check gets processed.
        ///</summary>
        private System.Nullable<System.DateTime> _CheckDate;
        ///<summary>
        ///This is the check number of the transaction
        ///</summary>
        private int _CheckNum;
        ///<summary>
        ///This is the file name to be used in the Import
        ///</summary>
        private string _FileName;
        ///<summary>
        ///Fiscal Folio associated to the new Transaction.
        ///</summary>
        private string _FiscalFolio;
        ///<summary>
        ///This is the Bank Entry Transaction that uses this Import.
        ///</summary>
        private int _HeadNum;
        ///<summary>
        ///Payment method.
        ///</summary>
        private string _PayMethod;
        ///<summary>
        ///Supplier tax ID to be imported to the Transaction.
        ///</summary>
        private string _SupplierTaxId;
        private System.Guid _SysRowID;
        private string _RowMod;
        private byte []_SpecifiedProperties;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public APPaymentFolioImportRow.APPaymentFolioImportRowColumnName ColumnNames;
        
        ///<summary>
        ///This is the Amount to be processed in the import data.
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute]
        public decimal CheckAmt
        {
            get
            {
                return _CheckAmt;
            }
            set
            {
                value = System.Math.Round(value, 3, System.MidpointRounding.AwayFromZero);
                _CheckAmt = value;
                if(_trackChanges)
                {
                    SetSpecifiedProperty((int)APPaymentFolioImportRow.APPaymentFolioImportRowColumnName.CheckAmt, true);
                }
            }
        }
        
        /// <summary>
        /// Method to clear value of the field CheckAmt.
        /// </summary>
        public void SetCheckAmtUnspecified()
        {
            _CheckAmt = 0;
            if(_trackChanges)
            {
               SetSpecifiedProperty((int)APPaymentFolioImportRow.APPaymentFolioImportRowColumnName.CheckAmt, false);
            }
        }
           
        ///<summary>
        ///This is the moment when the check gets processed.
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute]
        public System.Nullable<System.DateTime> CheckDate
        {
            get
            {
                return _CheckDate;
            }
            set
            {
                _CheckDate = value;
                if(_trackChanges)
                {
                    SetSpecifiedProperty((int)APPaymentFolioImportRow.APPaymentFolioImportRowColumnName.CheckDate, true);
                }
            }
        }
        
        /// <summary>
        /// Method to clear value of the field CheckDate.
        /// </summary>
        public void SetCheckDateUnspecified()
        {
            _CheckDate = new System.Nullable <System.DateTime>();
            if(_trackChanges)
            {
               SetSpecifiedProperty((int)APPaymentFolioImportRow.APPaymentFolioImportRowColumnName.CheckDate, false);
            }
        }
           
        ///<summary>
        ///This is the check number of the transaction
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute]
        public int CheckNum
        {
            get
            {
                return _CheckNum;
            }
            set
            {
                _CheckNum = value;
                if(_trackChanges)
                {
                    SetSpecifiedProperty((int)APPaymentFolioImportRow.APPaymentFolioImportRowColumnName.CheckNum, true);
                }
            }
        }
        
        /// <summary>
        /// Method to clear value of the field CheckNum.
        /// </summary>
        public void SetCheckNumUnspecified()
        {
            _CheckNum = 0;
            if(_trackChanges)
            {
               SetSpecifiedProperty((int)APPaymentFolioImportRow.APPaymentFolioImportRowColumnName.CheckNum, false);
            }
        }
           
        ///<summary>
        ///This is the file name to be used in the Import
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute]
        public string FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                _FileName = value;
                if(_trackChanges)
                {
                    SetSpecifiedProperty((int)APPaymentFolioImportRow.APPaymentFolioImportRowColumnName.FileName, true);
                }
            }
        }
        
        /// <summary>
        /// Method to clear value of the field FileName.
        /// </summary>
        public void SetFileNameUnspecified()
        {
            _FileName = String.Empty;
            if(_trackChanges)
            {
               SetSpecifiedProperty((int)APPaymentFolioImportRow.APPaymentFolioImportRowColumnName.FileName, false);
            }
        }
           
        ///<summary>
        ///Fiscal Folio associated to the new Transaction.
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute]
        public string FiscalFolio
        {
            get
            {
                return _FiscalFolio;
            }
            set
            {
                _FiscalFolio = value;
                if(_trackChanges)
                {
                    SetSpecifiedProperty((int)APPaymentFolioImportRow.APPaymentFolioImportRowColumnName.FiscalFolio, true);
                }
            }
        }
        
        /// <summary>
        /// Method to clear value of the field FiscalFolio.
        /// </summary>
        public void SetFiscalFolioUnspecified()
        {
            _FiscalFolio = String.Empty;
            if(_trackChanges)
            {
               SetSpecifiedProperty((int)APPaymentFolioImportRow.APPaymentFolioImportRowColumnName.FiscalFolio, false);
            }
        }
           
        ///<summary>
        ///This is the Bank Entry Transaction that uses this Import.
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute]
        public int HeadNum
        {
            get
            {
                return _HeadNum;
            }
            set
            {
                _HeadNum = value;
                if(_trackChanges)
                {
                    SetSpecifiedProperty((int)APPaymentFolioImportRow.APPaymentFolioImportRowColumnName.HeadNum, true);
                }
            }
        }
        
        /// <summary>
        /// Method to clear value of the field HeadNum.
        /// </summary>
        public void SetHeadNumUnspecified()
        {
            _HeadNum = 1;
            if(_trackChanges)
            {
               SetSpecifiedProperty((int)APPaymentFolioImportRow.APPaymentFolioImportRowColumnName.HeadNum, false);
            }
        }
           
        ///<summary>
        ///Payment method.
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute]
        public string PayMethod
        {
            get
            {
                return _PayMethod;
            }
            set
            {
                _PayMethod = value;
                if(_trackChanges)
                {
                    SetSpecifiedProperty((int)APPaymentFolioImportRow.APPaymentFolioImportRowColumnName.PayMethod, true);
                }
            }
        }
        
        /// <summary>
        /// Method to clear value of the field PayMethod.
        /// </summary>
        public void SetPayMethodUnspecified()
        {
            _PayMethod = String.Empty;
            if(_trackChanges)
            {
               SetSpecifiedProperty((int)APPaymentFolioImportRow.APPaymentFolioImportRowColumnName.PayMethod, false);
            }
        }
           
        ///<summary>
        ///Supplier tax ID to be imported to the Transaction.
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute]
        public string SupplierTaxId
        {
            get
            {
                return _SupplierTaxId;
            }
            set
            {
                _SupplierTaxId = value;
                if(_trackChanges)
                {
                    SetSpecifiedProperty((int)APPaymentFolioImportRow.APPaymentFolioImportRowColumnName.SupplierTaxId, true);
                }
            }
        }
        
        /// <summary>
        /// Method to clear value of the field SupplierTaxId.
        /// </summary>
        public void SetSupplierTaxIdUnspecified()
        {
            _SupplierTaxId = String.Empty;
            if(_trackChanges)
            {
               SetSpecifiedProperty((int)APPaymentFolioImportRow.APPaymentFolioImportRowColumnName.SupplierTaxId, false);
            }
        }
           
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute]
        public override System.Guid SysRowID
        {
            get
            {
                return _SysRowID;
            }
            set
            {
                _SysRowID = value;
                if(_trackChanges)
                {
                    SetSpecifiedProperty((int)APPaymentFolioImportRow.APPaymentFolioImportRowColumnName.SysRowID, true);
                }
            }
        }
        
        /// <summary>
        /// Method to clear value of the field SysRowID.
        /// </summary>
        public void SetSysRowIDUnspecified()
        {
            _SysRowID = new System.Guid();
            if(_trackChanges)
            {
               SetSpecifiedProperty((int)APPaymentFolioImportRow.APPaymentFolioImportRowColumnName.SysRowID, false);
            }
        }
           
        /**  Describes what change has occured on the current row in Ice.Lib.Framework.IceDataTable.DataRowCollection at client side.
             This member is for internal use only, do not use. Refer to Documentation for details.
        */  
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute]
        public override string RowMod
        {
            get
            {
                return _RowMod;
            }
            set
            {
                _RowMod = value;
                if(_trackChanges)
                {
                    SetSpecifiedProperty((int)APPaymentFolioImportRow.APPaymentFolioImportRowColumnName.RowMod, true);
                }
            }
        }
        
        /**  Describes what columns on current row has value explicitly set.
             This member is for internal use only, do not use. Refer to Documentation for details.
        */  
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute]
        public override byte[] SpecifiedProperties
        {
            get
            {
                return _SpecifiedProperties;
            }
            set
            {
                _SpecifiedProperties = value;
            }
        }
           
                [System.Runtime.Serialization.DataContractAttribute(Name="APPaymentFolioImportRowColumnOrder")]
        public enum APPaymentFolioImportRowColumnName
        {
            [System.Runtime.Serialization.EnumMemberAttribute()]
            CheckAmt = 0,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            CheckDate = 1,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            CheckNum = 2,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            FileName = 3,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            FiscalFolio = 4,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            HeadNum = 5,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            PayMethod = 6,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            SupplierTaxId = 7,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            SysRowID = 8,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            RowMod = 9,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            SpecifiedProperties = 10,
        }
        
        /// <summary>
        /// This is a data class constructor.
        /// You should only use this constructor when you are creating a data class explicitly outside a DataAdapter.
        /// If you are using this constructor outside a DataAdapter for a new record,
        /// you will need to generate a unique key to pass to the constructor.  For legacy DataAdapters,
        /// you may need to do this in the method InitRow. A new constructor no such requirement.
        /// </summary>
        public APPaymentFolioImportRow()
        {
            InitializeRow();
        }

        /// <summary>
        /// This is an event that indicates that the object is being deserialized      
        /// </summary>
         [System.Runtime.Serialization.OnDeserializingAttribute()]
         public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
         {
             _trackChanges = false;
             InitializeRow();
         }
         /// <summary>
        /// This is an event that indicates that the object has been desrialized
        /// </summary>
         [System.Runtime.Serialization.OnDeserializedAttribute()]
         public void OnDeserialized(System.Runtime.Serialization.StreamingContext context)
         {
             _trackChanges = true;
         }

        /// <summary>
        /// This is a data class constructor.
        /// This constructor will intialize your data row, so it is reading to be used. 
        /// </summary>
        public override void InitializeRow()
        {
            base.InitializeRow();
            base.CreateSpecificProperties(10);
            InitializeValues(this);
        }
        
        /// <summary>
        /// Initialize a row by attempting to set data directly to the backing fields. This is required during Deserialization.
        /// </summary>
        protected static void InitializeValues(Erp.Tablesets.APPaymentFolioImportRow row)
        {
            row._CheckAmt = 0;
            row._CheckDate = new System.Nullable<System.DateTime>();
            row._CheckNum = 0;
            row._FileName = String.Empty;
            row._FiscalFolio = String.Empty;
            row._HeadNum = 1;
            row._PayMethod = String.Empty;
            row._SupplierTaxId = String.Empty;
            row._SysRowID = new System.Guid();
            row._RowMod = String.Empty;
        }
        
				
		public override void Deserialize(System.IO.Stream stream)
		{
			SpecifiedProperties = Ice.Utility.Serializer.DeserializeBytes(stream);
			try 
			{
				_trackChanges = false;
				CheckAmt = Ice.Utility.Serializer.DeserializeDecimal(stream);
				CheckDate = Ice.Utility.Serializer.DeserializeNullableDateTime(stream);
				CheckNum = Ice.Utility.Serializer.DeserializeInt32(stream);
				FileName = Ice.Utility.Serializer.DeserializeString(stream);
				FiscalFolio = Ice.Utility.Serializer.DeserializeString(stream);
				HeadNum = Ice.Utility.Serializer.DeserializeInt32(stream);
				PayMethod = Ice.Utility.Serializer.DeserializeString(stream);
				SupplierTaxId = Ice.Utility.Serializer.DeserializeString(stream);
				SysRowID = Ice.Utility.Serializer.DeserializeGuid(stream);
				RowMod = Ice.Utility.Serializer.DeserializeString(stream);
			}
			finally
			{
				_trackChanges = true;
			}
		}
		
		public override void Serialize(System.IO.Stream stream)
		{
			Ice.Utility.Serializer.Serialize(SpecifiedProperties, stream);
			Ice.Utility.Serializer.Serialize(CheckAmt, stream);
			Ice.Utility.Serializer.SerializeDate(CheckDate, stream);
			Ice.Utility.Serializer.Serialize(CheckNum, stream);
			Ice.Utility.Serializer.Serialize(FileName, stream);
			Ice.Utility.Serializer.Serialize(FiscalFolio, stream);
			Ice.Utility.Serializer.Serialize(HeadNum, stream);
			Ice.Utility.Serializer.Serialize(PayMethod, stream);
			Ice.Utility.Serializer.Serialize(SupplierTaxId, stream);
			Ice.Utility.Serializer.Serialize(SysRowID, stream);
			Ice.Utility.Serializer.Serialize(RowMod, stream);
		}
		
		public override Ice.GetKeyValuesDelegate KeyValuesDelegate
		{
			get {return (() => {return new object[]{FileName, HeadNum};});}
		}
		
		public override Ice.GetKeyNamesDelegate KeyNamesDelegate
		{
			get {return (() => {return new string[]{"FileName", "HeadNum"};});}
		}
		
		public override Ice.GetKeysNameValuePairsDelegate KeysNameValuePairsDelegate
		{
			get {return (() => {return new System.Collections.Generic.KeyValuePair<string, object>[]{new System.Collections.Generic.KeyValuePair<string, object>("FileName", FileName), new System.Collections.Generic.KeyValuePair<string, object>("HeadNum", HeadNum)};});}
		}
		
		public override string ToString()
		{
			return FileName.ToString() + ", " + HeadNum.ToString();
		}
           
    	public override string GetTableName()
    	{
    	return "APPaymentFolioImport";
    	}
    
    	public override string GetSchemaName()
    	{
    	return "";
    	}
    	
    	public override string GetDatabaseTableName()
    	{
    	return "";
    	}
    }
}
