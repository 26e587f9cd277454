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
    ///<summary>
    ///Defines the structure to house the import File and the content from the XML importing file.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.700.0")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class MXAPPaymentFolioImportTableset: Ice.IceTableset
    {
        private System.Collections.Generic.List<Ice.IIceTable> _tables;
        private MXAPPaymentFolioImportParamTable _MXAPPaymentFolioImportParam;
        private APPaymentFolioImportTable _APPaymentFolioImport;
        private PaymentXmlFileTable _PaymentXmlFile;
        public override string Name { get { return "MXAPPaymentFolioImportTableset";}}
        public override System.Collections.Generic.List<Ice.IIceTable> Tables
        {
            get
            {
                if(_tables == null)
                {
                    _tables = new System.Collections.Generic.List<Ice.IIceTable>(){MXAPPaymentFolioImportParam, APPaymentFolioImport, PaymentXmlFile};
                }
                return _tables;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual MXAPPaymentFolioImportParamTable MXAPPaymentFolioImportParam
        {
            get
            {
                if(_MXAPPaymentFolioImportParam == null)
                {
                    _MXAPPaymentFolioImportParam = new MXAPPaymentFolioImportParamTable(this);
                }
                return _MXAPPaymentFolioImportParam;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual APPaymentFolioImportTable APPaymentFolioImport
        {
            get
            {
                if(_APPaymentFolioImport == null)
                {
                    _APPaymentFolioImport = new APPaymentFolioImportTable(this);
                }
                return _APPaymentFolioImport;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual PaymentXmlFileTable PaymentXmlFile
        {
            get
            {
                if(_PaymentXmlFile == null)
                {
                    _PaymentXmlFile = new PaymentXmlFileTable(this);
                }
                return _PaymentXmlFile;
            }
        }
            }
}
