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
    [System.Runtime.Serialization.DataContractAttribute()]
    public class MXAPPaymentFolioImportParamRow: Ice.IceRow
    {
        ///<summary>
        ///This is the X-Path that helps you get the provider Check Amount.
        ///</summary>
        private string _CheckAmtXPath;
        ///<summary>
        ///This is the provider Check Number X-Path pattern.
        ///</summary>
        private string _CheckNumXPath;
        ///<summary>
        ///This is the X-Path Out of the Provider Fiscal Folio for the Payment.
        ///</summary>
        private string _FiscalFolioXPath;
        ///<summary>
        ///This is the X-PPath from the Provider for the Check Pay Date.
        ///</summary>
        private string _PayDateXPath;
        ///<summary>
        ///This is the X-Path out of the provider to get the byuer Payment Method
        ///</summary>
        private string _PayMethodXPath;
        ///<summary>
        ///This is the X-Path where you will get the Supplier Tax Id from.
        ///</summary>
        private string _SupTaxIdXPath;
        ///<summary>
        ///Inidicates if the X-Path Config for the Payment Method is used or not.
        ///</summary>
        private bool _PayMethodIsUsed;
        ///<summary>
        ///Indicates if the Pay Date is used or not.
        ///</summary>
        private bool _PayDateIsUsed;
        ///<summary>
        ///Indicates if the Check Amt is Used or not
        ///</summary>
        private bool _CheckAmtIsUsed;
        ///<summary>
        ///Indicates if the Check Num is used or not
        ///</summary>
        private bool _CheckNumIsUsed;
        private string _Company;
        private string _UserID;
        private System.Guid _SysRowID;
        private string _RowMod;
        private byte []_SpecifiedProperties;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MXAPPaymentFolioImportParamRow.MXAPPaymentFolioImportParamRowColumnName ColumnNames;
        
        ///<summary>
        ///This is the X-Path that helps you get the provider Check Amount.
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute]
        public string CheckAmtXPath
        {
            get
            {
                return _CheckAmtXPath;
            }
            set
            {
                _CheckAmtXPath = value;
                if(_trackChanges)
                {
                    SetSpecifiedProperty((int)MXAPPaymentFolioImportParamRow.MXAPPaymentFolioImportParamRowColumnName.CheckAmtXPath, true);
                }
            }
        }
        
        /// <summary>
        /// Method to clear value of the field CheckAmtXPath.
        /// </summary>
        public void SetCheckAmtXPathUnspecified()
        {
            _CheckAmtXPath = String.Empty;
            if(_trackChanges)
            {
               SetSpecifiedProperty((int)MXAPPaymentFolioImportParamRow.MXAPPaymentFolioImportParamRowColumnName.CheckAmtXPath, false);
            }
        }
           
        ///<summary>
        ///This is the provider Check Number X-Path pattern.
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute]
        public string CheckNumXPath
        {
            get
            {
                return _CheckNumXPath;
            }
            set
            {
                _CheckNumXPath = value;
                if(_trackChanges)
                {
                    SetSpecifiedProperty((int)MXAPPaymentFolioImportParamRow.MXAPPaymentFolioImportParamRowColumnName.CheckNumXPath, true);
                }
            }
        }
        
        /// <summary>
        /// Method to clear value of the field CheckNumXPath.
        /// </summary>
        public void SetCheckNumXPathUnspecified()
        {
            _CheckNumXPath = String.Empty;
            if(_trackChanges)
            {
               SetSpecifiedProperty((int)MXAPPaymentFolioImportParamRow.MXAPPaymentFolioImportParamRowColumnName.CheckNumXPath, false);
            }
        }
           
        ///<summary>
        ///This is the X-Path Out of the Provider Fiscal Folio for the Payment.
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute]
        public string FiscalFolioXPath
        {
            get
            {
                return _FiscalFolioXPath;
            }
            set
            {
                _FiscalFolioXPath = value;
                if(_trackChanges)
                {
                    SetSpecifiedProperty((int)MXAPPaymentFolioImportParamRow.MXAPPaymentFolioImportParamRowColumnName.FiscalFolioXPath, true);
                }
            }
        }
        
        /// <summary>
        /// Method to clear value of the field FiscalFolioXPath.
        /// </summary>
        public void SetFiscalFolioXPathUnspecified()
        {
            _FiscalFolioXPath = String.Empty;
            if(_trackChanges)
            {
               SetSpecifiedProperty((int)MXAPPaymentFolioImportParamRow.MXAPPaymentFolioImportParamRowColumnName.FiscalFolioXPath, false);
            }
        }
           
        ///<summary>
        ///This is the X-PPath from the Provider for the Check Pay Date.
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute]
        public string PayDateXPath
        {
            get
            {
                return _PayDateXPath;
            }
            set
            {
                _PayDateXPath = value;
                if(_trackChanges)
                {
                    SetSpecifiedProperty((int)MXAPPaymentFolioImportParamRow.MXAPPaymentFolioImportParamRowColumnName.PayDateXPath, true);
                }
            }
        }
        
        /// <summary>
        /// Method to clear value of the field PayDateXPath.
        /// </summary>
        public void SetPayDateXPathUnspecified()
        {
            _PayDateXPath = String.Empty;
            if(_trackChanges)
            {
               SetSpecifiedProperty((int)MXAPPaymentFolioImportParamRow.MXAPPaymentFolioImportParamRowColumnName.PayDateXPath, false);
            }
        }
           
        ///<summary>
        ///This is the X-Path out of the provider to get the byuer Payment Method
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute]
        public string PayMethodXPath
        {
            get
            {
                return _PayMethodXPath;
            }
            set
            {
                _PayMethodXPath = value;
                if(_trackChanges)
                {
                    SetSpecifiedProperty((int)MXAPPaymentFolioImportParamRow.MXAPPaymentFolioImportParamRowColumnName.PayMethodXPath, true);
                }
            }
        }
        
        /// <summary>
        /// Method to clear value of the field PayMethodXPath.
        /// </summary>
        public void SetPayMethodXPathUnspecified()
        {
            _PayMethodXPath = String.Empty;
            if(_trackChanges)
            {
               SetSpecifiedProperty((int)MXAPPaymentFolioImportParamRow.MXAPPaymentFolioImportParamRowColumnName.PayMethodXPath, false);
            }
        }
           
        ///<summary>
        ///This is the X-Path where you will get the Supplier Tax Id from.
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute]
        public string SupTaxIdXPath
        {
            get
            {
                return _SupTaxIdXPath;
            }
            set
            {
                _SupTaxIdXPath = value;
                if(_trackChanges)
                {
                    SetSpecifiedProperty((int)MXAPPaymentFolioImportParamRow.MXAPPaymentFolioImportParamRowColumnName.SupTaxIdXPath, true);
                }
            }
        }
        
        /// <summary>
        /// Method to clear value of the field SupTaxIdXPath.
        /// </summary>
        public void SetSupTaxIdXPathUnspecified()
        {
            _SupTaxIdXPath = String.Empty;
            if(_trackChanges)
            {
               SetSpecifiedProperty((int)MXAPPaymentFolioImportParamRow.MXAPPaymentFolioImportParamRowColumnName.SupTaxIdXPath, false);
            }
        }
           
        ///<summary>
        ///Inidicates if the X-Path Config for the Payment Method is used or not.
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute]
        public bool PayMethodIsUsed
        {
            get
            {
                return _PayMethodIsUsed;
            }
            set
            {
                _PayMethodIsUsed = value;
                if(_trackChanges)
                {
                    SetSpecifiedProperty((int)MXAPPaymentFolioImportParamRow.MXAPPaymentFolioImportParamRowColumnName.PayMethodIsUsed, true);
                }
            }
        }
        
        /// <summary>
        /// Method to clear value of the field PayMethodIsUsed.
        /// </summary>
        public void SetPayMethodIsUsedUnspecified()
        {
            _PayMethodIsUsed = true;
            if(_trackChanges)
            {
               SetSpecifiedProperty((int)MXAPPaymentFolioImportParamRow.MXAPPaymentFolioImportParamRowColumnName.PayMethodIsUsed, false);
            }
        }
           
        ///<summary>
        ///Indicates if the Pay Date is used or not.
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute]
        public bool PayDateIsUsed
        {
            get
            {
                return _PayDateIsUsed;
            }
            set
            {
                _PayDateIsUsed = value;
                if(_trackChanges)
                {
                    SetSpecifiedProperty((int)MXAPPaymentFolioImportParamRow.MXAPPaymentFolioImportParamRowColumnName.PayDateIsUsed, true);
                }
            }
        }
        
        /// <summary>
        /// Method to clear value of the field PayDateIsUsed.
        /// </summary>
        public void SetPayDateIsUsedUnspecified()
        {
            _PayDateIsUsed = true;
            if(_trackChanges)
            {
               SetSpecifiedProperty((int)MXAPPaymentFolioImportParamRow.MXAPPaymentFolioImportParamRowColumnName.PayDateIsUsed, false);
            }
        }
           
        ///<summary>
        ///Indicates if the Check Amt is Used or not
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute]
        public bool CheckAmtIsUsed
        {
            get
            {
                return _CheckAmtIsUsed;
            }
            set
            {
                _CheckAmtIsUsed = value;
                if(_trackChanges)
                {
                    SetSpecifiedProperty((int)MXAPPaymentFolioImportParamRow.MXAPPaymentFolioImportParamRowColumnName.CheckAmtIsUsed, true);
                }
            }
        }
        
        /// <summary>
        /// Method to clear value of the field CheckAmtIsUsed.
        /// </summary>
        public void SetCheckAmtIsUsedUnspecified()
        {
            _CheckAmtIsUsed = true;
            if(_trackChanges)
            {
               SetSpecifiedProperty((int)MXAPPaymentFolioImportParamRow.MXAPPaymentFolioImportParamRowColumnName.CheckAmtIsUsed, false);
            }
        }
           
        ///<summary>
        ///Indicates if the Check Num is used or not
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute]
        public bool CheckNumIsUsed
        {
            get
            {
                return _CheckNumIsUsed;
            }
            set
            {
                _CheckNumIsUsed = value;
                if(_trackChanges)
                {
                    SetSpecifiedProperty((int)MXAPPaymentFolioImportParamRow.MXAPPaymentFolioImportParamRowColumnName.CheckNumIsUsed, true);
                }
            }
        }
        
        /// <summary>
        /// Method to clear value of the field CheckNumIsUsed.
        /// </summary>
        public void SetCheckNumIsUsedUnspecified()
        {
            _CheckNumIsUsed = true;
            if(_trackChanges)
            {
               SetSpecifiedProperty((int)MXAPPaymentFolioImportParamRow.MXAPPaymentFolioImportParamRowColumnName.CheckNumIsUsed, false);
            }
        }
           
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute]
        public string Company
        {
            get
            {
                return _Company;
            }
            set
            {
                _Company = value;
                if(_trackChanges)
                {
                    SetSpecifiedProperty((int)MXAPPaymentFolioImportParamRow.MXAPPaymentFolioImportParamRowColumnName.Company, true);
                }
            }
        }
        
        /// <summary>
        /// Method to clear value of the field Company.
        /// </summary>
        public void SetCompanyUnspecified()
        {
            _Company = String.Empty;
            if(_trackChanges)
            {
               SetSpecifiedProperty((int)MXAPPaymentFolioImportParamRow.MXAPPaymentFolioImportParamRowColumnName.Company, false);
            }
        }
           
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute]
        public string UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                _UserID = value;
                if(_trackChanges)
                {
                    SetSpecifiedProperty((int)MXAPPaymentFolioImportParamRow.MXAPPaymentFolioImportParamRowColumnName.UserID, true);
                }
            }
        }
        
        /// <summary>
        /// Method to clear value of the field UserID.
        /// </summary>
        public void SetUserIDUnspecified()
        {
            _UserID = String.Empty;
            if(_trackChanges)
            {
               SetSpecifiedProperty((int)MXAPPaymentFolioImportParamRow.MXAPPaymentFolioImportParamRowColumnName.UserID, false);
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
                    SetSpecifiedProperty((int)MXAPPaymentFolioImportParamRow.MXAPPaymentFolioImportParamRowColumnName.SysRowID, true);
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
               SetSpecifiedProperty((int)MXAPPaymentFolioImportParamRow.MXAPPaymentFolioImportParamRowColumnName.SysRowID, false);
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
                    SetSpecifiedProperty((int)MXAPPaymentFolioImportParamRow.MXAPPaymentFolioImportParamRowColumnName.RowMod, true);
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
           
                [System.Runtime.Serialization.DataContractAttribute(Name="MXAPPaymentFolioImportParamRowColumnOrder")]
        public enum MXAPPaymentFolioImportParamRowColumnName
        {
            [System.Runtime.Serialization.EnumMemberAttribute()]
            CheckAmtXPath = 0,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            CheckNumXPath = 1,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            FiscalFolioXPath = 2,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            PayDateXPath = 3,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            PayMethodXPath = 4,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            SupTaxIdXPath = 5,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            PayMethodIsUsed = 6,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            PayDateIsUsed = 7,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            CheckAmtIsUsed = 8,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            CheckNumIsUsed = 9,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Company = 10,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            UserID = 11,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            SysRowID = 12,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            RowMod = 13,
            [System.Runtime.Serialization.EnumMemberAttribute()]
            SpecifiedProperties = 14,
        }
        
        /// <summary>
        /// This is a data class constructor.
        /// You should only use this constructor when you are creating a data class explicitly outside a DataAdapter.
        /// If you are using this constructor outside a DataAdapter for a new record,
        /// you will need to generate a unique key to pass to the constructor.  For legacy DataAdapters,
        /// you may need to do this in the method InitRow. A new constructor no such requirement.
        /// </summary>
        public MXAPPaymentFolioImportParamRow()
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
            base.CreateSpecificProperties(14);
            InitializeValues(this);
        }
        
        /// <summary>
        /// Initialize a row by attempting to set data directly to the backing fields. This is required during Deserialization.
        /// </summary>
        protected static void InitializeValues(Erp.Tablesets.MXAPPaymentFolioImportParamRow row)
        {
            row._CheckAmtXPath = String.Empty;
            row._CheckNumXPath = String.Empty;
            row._FiscalFolioXPath = String.Empty;
            row._PayDateXPath = String.Empty;
            row._PayMethodXPath = String.Empty;
            row._SupTaxIdXPath = String.Empty;
            row._PayMethodIsUsed = true;
            row._PayDateIsUsed = true;
            row._CheckAmtIsUsed = true;
            row._CheckNumIsUsed = true;
            row._Company = String.Empty;
            row._UserID = String.Empty;
            row._SysRowID = new System.Guid();
            row._RowMod = String.Empty;
        }
        
				
		public override void Deserialize(System.IO.Stream stream)
		{
			SpecifiedProperties = Ice.Utility.Serializer.DeserializeBytes(stream);
			try 
			{
				_trackChanges = false;
				CheckAmtXPath = Ice.Utility.Serializer.DeserializeString(stream);
				CheckNumXPath = Ice.Utility.Serializer.DeserializeString(stream);
				FiscalFolioXPath = Ice.Utility.Serializer.DeserializeString(stream);
				PayDateXPath = Ice.Utility.Serializer.DeserializeString(stream);
				PayMethodXPath = Ice.Utility.Serializer.DeserializeString(stream);
				SupTaxIdXPath = Ice.Utility.Serializer.DeserializeString(stream);
				PayMethodIsUsed = Ice.Utility.Serializer.DeserializeBoolean(stream);
				PayDateIsUsed = Ice.Utility.Serializer.DeserializeBoolean(stream);
				CheckAmtIsUsed = Ice.Utility.Serializer.DeserializeBoolean(stream);
				CheckNumIsUsed = Ice.Utility.Serializer.DeserializeBoolean(stream);
				Company = Ice.Utility.Serializer.DeserializeString(stream);
				UserID = Ice.Utility.Serializer.DeserializeString(stream);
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
			Ice.Utility.Serializer.Serialize(CheckAmtXPath, stream);
			Ice.Utility.Serializer.Serialize(CheckNumXPath, stream);
			Ice.Utility.Serializer.Serialize(FiscalFolioXPath, stream);
			Ice.Utility.Serializer.Serialize(PayDateXPath, stream);
			Ice.Utility.Serializer.Serialize(PayMethodXPath, stream);
			Ice.Utility.Serializer.Serialize(SupTaxIdXPath, stream);
			Ice.Utility.Serializer.Serialize(PayMethodIsUsed, stream);
			Ice.Utility.Serializer.Serialize(PayDateIsUsed, stream);
			Ice.Utility.Serializer.Serialize(CheckAmtIsUsed, stream);
			Ice.Utility.Serializer.Serialize(CheckNumIsUsed, stream);
			Ice.Utility.Serializer.Serialize(Company, stream);
			Ice.Utility.Serializer.Serialize(UserID, stream);
			Ice.Utility.Serializer.Serialize(SysRowID, stream);
			Ice.Utility.Serializer.Serialize(RowMod, stream);
		}
		
		public override Ice.GetKeyValuesDelegate KeyValuesDelegate
		{
			get {return (() => {return new object[]{Company, UserID};});}
		}
		
		public override Ice.GetKeyNamesDelegate KeyNamesDelegate
		{
			get {return (() => {return new string[]{"Company", "UserID"};});}
		}
		
		public override Ice.GetKeysNameValuePairsDelegate KeysNameValuePairsDelegate
		{
			get {return (() => {return new System.Collections.Generic.KeyValuePair<string, object>[]{new System.Collections.Generic.KeyValuePair<string, object>("Company", Company), new System.Collections.Generic.KeyValuePair<string, object>("UserID", UserID)};});}
		}
		
		public override string ToString()
		{
			return Company.ToString() + ", " + UserID.ToString();
		}
           
    	public override string GetTableName()
    	{
    	return "MXAPPaymentFolioImportParam";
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
