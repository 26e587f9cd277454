using System;
using System.ServiceModel;

namespace Erp.Contracts
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.700.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="Erp:BO:MXAPPaymentFolioImport")]
    [Ice.UseIceSurrogateAttribute()]
    public interface MXAPPaymentFolioImportSvcContract : System.IDisposable
    {
        [System.ServiceModel.OperationContractAttribute(Name="GetNewParameters")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
        Erp.Tablesets.MXAPPaymentFolioImportTableset GetNewParameters();
        [System.ServiceModel.OperationContractAttribute(Name="GetDefaults")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
        void GetDefaults(ref Erp.Tablesets.MXAPPaymentFolioImportTableset ds);
        [System.ServiceModel.OperationContractAttribute(Name="SaveDefaults")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
        void SaveDefaults(ref Erp.Tablesets.MXAPPaymentFolioImportTableset ds);
        [System.ServiceModel.OperationContractAttribute(Name="RemoveDefaults")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
        void RemoveDefaults();
        [System.ServiceModel.OperationContractAttribute(Name="ParseXmls")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
        Erp.Tablesets.MXAPPaymentFolioImportTableset ParseXmls(Erp.Tablesets.MXAPPaymentFolioImportTableset ds, string[] filenames);
        [System.ServiceModel.OperationContractAttribute(Name="OnMatchedChanged")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
        Erp.Tablesets.MXAPPaymentFolioImportTableset OnMatchedChanged(Erp.Tablesets.MXAPPaymentFolioImportTableset ds, bool newIsMatched, string filename);
        [System.ServiceModel.OperationContractAttribute(Name="UpdateFiscalFolio")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
        int UpdateFiscalFolio(Erp.Tablesets.MXAPPaymentFolioImportTableset ds);
        [System.ServiceModel.OperationContractAttribute(Name="GetByID")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
        Erp.Tablesets.MXAPPaymentFolioImportTableset GetByID(string company, string userID);
        [System.ServiceModel.OperationContractAttribute(Name="GetList")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
        Erp.Tablesets.MXAPPaymentFolioImportListTableset GetList(string whereClause, int pageSize, int absolutePage, out bool morePages);
        [System.ServiceModel.OperationContractAttribute(Name="GetRows")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
        Erp.Tablesets.MXAPPaymentFolioImportTableset GetRows(string whereClauseMXAPPaymentFolioImportParam, string whereClauseAPPaymentFolioImport, string whereClausePaymentXmlFile, int pageSize, int absolutePage, out bool morePages);
        [System.ServiceModel.OperationContractAttribute(Name="GetBySysRowID")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
        Erp.Tablesets.MXAPPaymentFolioImportTableset GetBySysRowID(System.Guid id);
        [System.ServiceModel.OperationContractAttribute(Name="GetBySysRowIDs")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
        Erp.Tablesets.MXAPPaymentFolioImportTableset GetBySysRowIDs(System.Collections.Generic.List<System.Guid> ids);
        [System.ServiceModel.OperationContractAttribute(Name="Update")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
        [Ice.NonExportableAttribute()]
        void Update(ref Erp.Tablesets.MXAPPaymentFolioImportTableset ds);
        [System.ServiceModel.OperationContractAttribute(Name="UpdateExt")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
        Ice.BOUpdErrorTableset UpdateExt(ref Erp.Tablesets.UpdExtMXAPPaymentFolioImportTableset ds, bool continueProcessingOnError, bool rollbackParentOnChildError, out bool errorsOccurred);
    }
}
