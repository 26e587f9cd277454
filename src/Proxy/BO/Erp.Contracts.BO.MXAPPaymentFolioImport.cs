namespace Erp.Proxy.BO
{
    using System.ServiceModel;
    using System.ServiceModel.Description;
    
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.700.0")]
    public class MXAPPaymentFolioImportImpl : Epicor.ServiceModel.Channels.ImplBase<Erp.Contracts.MXAPPaymentFolioImportSvcContract>
    {
        
        public MXAPPaymentFolioImportImpl(System.ServiceModel.Channels.Binding binding, System.Uri targetUri, System.ServiceModel.EndpointIdentity identity = null) : 
                base(binding, targetUri, identity)
        {
        }
        
        public MXAPPaymentFolioImportImpl(System.ServiceModel.Channels.Binding binding, System.Uri targetUri, ClientCredentials cred, System.ServiceModel.EndpointIdentity identity = null) : 
                base(binding, targetUri, cred, identity)
        {
        }
        
        public MXAPPaymentFolioImportImpl(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding, ClientCredentials credentials, bool useCachedChannel)
         : 
                base(address, binding, credentials, useCachedChannel)
        {
        }

        public Erp.BO.MXAPPaymentFolioImportDataSet GetNewParameters()
        {
            this.HandleContractInitCall(true);
            if (Ice.Diagnostics.DataTracer.TraceVerbose)
            {
            }
            Erp.BO.MXAPPaymentFolioImportDataSet returnDS = new Erp.BO.MXAPPaymentFolioImportDataSet();
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    Erp.Tablesets.MXAPPaymentFolioImportTableset __result = this.HandleContractBeforeCall().GetNewParameters();
                    if (this.HandleContractAfterCall(true))
                    {
                        if ((__result != null))
                        {
                            Ice.DatasetAdapter.Copy(__result, returnDS);
                        }
                        if ((Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose))
                        {
                            this.AddTraceReturnValue("returnDS", "Erp.BO.MXAPPaymentFolioImportDataSet", "", returnDS.Copy());
                        }
                    }
                    break;
                }
                catch (System.Exception exc)
                {
                    if (this.ShouldRethrowNonRetryableException(exc))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("GetNewParameters", "Erp.Tablesets.MXAPPaymentFolioImportTableset", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
            }
            return returnDS;
        }
        
        public void GetDefaults(Erp.BO.MXAPPaymentFolioImportDataSet ds)
        {
            this.HandleContractInitCall(true);
            if (Ice.Diagnostics.DataTracer.TraceVerbose)
            {
                this.AddTraceParam("ds", "Erp.BO.MXAPPaymentFolioImportDataSet", "ref", ((Ice.Diagnostics.DataTracer.TraceDataSetsSwitch.Level >= 3) ? ds.Copy() : ds.Clone()));
            }
            Erp.Tablesets.MXAPPaymentFolioImportTableset localds = new Erp.Tablesets.MXAPPaymentFolioImportTableset();
            Ice.DatasetAdapter.Copy(ds, localds, true);
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    this.HandleContractBeforeCall().GetDefaults(ref localds);
                    if (this.HandleContractAfterCall(true))
                    {
                        if ((localds != null))
                        {
                            Ice.DatasetAdapter.Copy(localds, ds);
                        }
                        if ((Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose))
                        {
                            this.AddTraceReturnValue("ds", "Erp.Tablesets.MXAPPaymentFolioImportTableset", "out", ds.Copy());
                        }
                    }
                    break;
                }
                catch (System.Exception exc)
                {
                    if (this.ShouldRethrowNonRetryableException(exc, ds))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("GetDefaults", "System.Void", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
            }
        }
        
        public void SaveDefaults(Erp.BO.MXAPPaymentFolioImportDataSet ds)
        {
            this.HandleContractInitCall(true);
            if (Ice.Diagnostics.DataTracer.TraceVerbose)
            {
                this.AddTraceParam("ds", "Erp.BO.MXAPPaymentFolioImportDataSet", "ref", ((Ice.Diagnostics.DataTracer.TraceDataSetsSwitch.Level >= 3) ? ds.Copy() : ds.Clone()));
            }
            Erp.Tablesets.MXAPPaymentFolioImportTableset localds = new Erp.Tablesets.MXAPPaymentFolioImportTableset();
            Ice.DatasetAdapter.Copy(ds, localds, true);
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    this.HandleContractBeforeCall().SaveDefaults(ref localds);
                    if (this.HandleContractAfterCall(true))
                    {
                        if ((localds != null))
                        {
                            Ice.DatasetAdapter.Copy(localds, ds);
                        }
                        if ((Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose))
                        {
                            this.AddTraceReturnValue("ds", "Erp.Tablesets.MXAPPaymentFolioImportTableset", "out", ds.Copy());
                        }
                    }
                    break;
                }
                catch (System.Exception exc)
                {
                    if (this.ShouldRethrowNonRetryableException(exc, ds))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("SaveDefaults", "System.Void", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
            }
        }
        
        public void RemoveDefaults()
        {
            this.HandleContractInitCall(true);
            if (Ice.Diagnostics.DataTracer.TraceVerbose)
            {
            }
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    this.HandleContractBeforeCall().RemoveDefaults();
                    if (this.HandleContractAfterCall(true))
                    {
                    }
                    break;
                }
                catch (System.Exception exc)
                {
                    if (this.ShouldRethrowNonRetryableException(exc))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("RemoveDefaults", "System.Void", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
            }
        }
        
        public Erp.BO.MXAPPaymentFolioImportDataSet ParseXmls(Erp.BO.MXAPPaymentFolioImportDataSet ds, string[] filenames)
        {
            this.HandleContractInitCall(true);
            if (Ice.Diagnostics.DataTracer.TraceVerbose)
            {
                this.AddTraceParam("ds", "Erp.BO.MXAPPaymentFolioImportDataSet", "", ((Ice.Diagnostics.DataTracer.TraceDataSetsSwitch.Level >= 3) ? ds.Copy() : ds.Clone()));
                this.AddTraceParam("filenames", "System.String[]", "", filenames);
            }
            Erp.BO.MXAPPaymentFolioImportDataSet returnDS = new Erp.BO.MXAPPaymentFolioImportDataSet();
            Erp.Tablesets.MXAPPaymentFolioImportTableset localds = new Erp.Tablesets.MXAPPaymentFolioImportTableset();
            Ice.DatasetAdapter.Copy(ds, localds, false);
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    Erp.Tablesets.MXAPPaymentFolioImportTableset __result = this.HandleContractBeforeCall().ParseXmls(localds, filenames);
                    if (this.HandleContractAfterCall(true))
                    {
                        if ((__result != null))
                        {
                            Ice.DatasetAdapter.Copy(__result, returnDS);
                        }
                        if ((Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose))
                        {
                            this.AddTraceReturnValue("returnDS", "Erp.BO.MXAPPaymentFolioImportDataSet", "", returnDS.Copy());
                            this.AddTraceReturnValue("ds", "Erp.Tablesets.MXAPPaymentFolioImportTableset", "out", ds.Copy());
                        }
                    }
                    break;
                }
                catch (System.Exception exc)
                {
                    if (this.ShouldRethrowNonRetryableException(exc, ds))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("ParseXmls", "Erp.Tablesets.MXAPPaymentFolioImportTableset", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
            }
            return returnDS;
        }
        
        public Erp.BO.MXAPPaymentFolioImportDataSet OnMatchedChanged(Erp.BO.MXAPPaymentFolioImportDataSet ds, bool newIsMatched, string filename)
        {
            this.HandleContractInitCall(true);
            if (Ice.Diagnostics.DataTracer.TraceVerbose)
            {
                this.AddTraceParam("ds", "Erp.BO.MXAPPaymentFolioImportDataSet", "", ((Ice.Diagnostics.DataTracer.TraceDataSetsSwitch.Level >= 3) ? ds.Copy() : ds.Clone()));
                this.AddTraceParam("newIsMatched", "System.Boolean", "", newIsMatched);
                this.AddTraceParam("filename", "System.String", "", filename);
            }
            Erp.BO.MXAPPaymentFolioImportDataSet returnDS = new Erp.BO.MXAPPaymentFolioImportDataSet();
            Erp.Tablesets.MXAPPaymentFolioImportTableset localds = new Erp.Tablesets.MXAPPaymentFolioImportTableset();
            Ice.DatasetAdapter.Copy(ds, localds, false);
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    Erp.Tablesets.MXAPPaymentFolioImportTableset __result = this.HandleContractBeforeCall().OnMatchedChanged(localds, newIsMatched, filename);
                    if (this.HandleContractAfterCall(true))
                    {
                        if ((__result != null))
                        {
                            Ice.DatasetAdapter.Copy(__result, returnDS);
                        }
                        if ((Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose))
                        {
                            this.AddTraceReturnValue("returnDS", "Erp.BO.MXAPPaymentFolioImportDataSet", "", returnDS.Copy());
                            this.AddTraceReturnValue("ds", "Erp.Tablesets.MXAPPaymentFolioImportTableset", "out", ds.Copy());
                        }
                    }
                    break;
                }
                catch (System.Exception exc)
                {
                    if (this.ShouldRethrowNonRetryableException(exc, ds))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("OnMatchedChanged", "Erp.Tablesets.MXAPPaymentFolioImportTableset", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
            }
            return returnDS;
        }
        
        public int UpdateFiscalFolio(Erp.BO.MXAPPaymentFolioImportDataSet ds)
        {
            this.HandleContractInitCall(true);
            if (Ice.Diagnostics.DataTracer.TraceVerbose)
            {
                this.AddTraceParam("ds", "Erp.BO.MXAPPaymentFolioImportDataSet", "", ((Ice.Diagnostics.DataTracer.TraceDataSetsSwitch.Level >= 3) ? ds.Copy() : ds.Clone()));
            }
            int result = default(int);
            Erp.Tablesets.MXAPPaymentFolioImportTableset localds = new Erp.Tablesets.MXAPPaymentFolioImportTableset();
            Ice.DatasetAdapter.Copy(ds, localds, false);
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    result = this.HandleContractBeforeCall().UpdateFiscalFolio(localds);
                    if (this.HandleContractAfterCall(true))
                    {
                        if ((Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose))
                        {
                            this.AddTraceReturnValue("result", "System.Int32", "", result);
                            this.AddTraceReturnValue("ds", "Erp.Tablesets.MXAPPaymentFolioImportTableset", "out", ds.Copy());
                        }
                    }
                    break;
                }
                catch (System.Exception exc)
                {
                    if (this.ShouldRethrowNonRetryableException(exc, ds))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("UpdateFiscalFolio", "System.Int32", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
            }
            return result;
        }
        
        public Erp.BO.MXAPPaymentFolioImportDataSet GetByID(string company, string userID)
        {
            this.HandleContractInitCall(true);
            if (Ice.Diagnostics.DataTracer.TraceVerbose)
            {
                this.AddTraceParam("company", "System.String", "", company);
                this.AddTraceParam("userID", "System.String", "", userID);
            }
            Erp.BO.MXAPPaymentFolioImportDataSet returnDS = new Erp.BO.MXAPPaymentFolioImportDataSet();
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    Erp.Tablesets.MXAPPaymentFolioImportTableset __result = this.HandleContractBeforeCall().GetByID(company, userID);
                    if (this.HandleContractAfterCall(true))
                    {
                        if ((__result != null))
                        {
                            Ice.DatasetAdapter.Copy(__result, returnDS);
                        }
                        if ((Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose))
                        {
                            this.AddTraceReturnValue("returnDS", "Erp.BO.MXAPPaymentFolioImportDataSet", "", returnDS.Copy());
                        }
                    }
                    break;
                }
                catch (System.Exception exc)
                {
                    if (this.ShouldRethrowNonRetryableException(exc))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("GetByID", "Erp.Tablesets.MXAPPaymentFolioImportTableset", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
            }
            return returnDS;
        }
        
        public Erp.BO.MXAPPaymentFolioImportListDataSet GetList(string whereClause, int pageSize, int absolutePage, out bool morePages)
        {
            morePages = default(bool);
            this.HandleContractInitCall(true);
            if (Ice.Diagnostics.DataTracer.TraceVerbose)
            {
                this.AddTraceParam("whereClause", "System.String", "", whereClause);
                this.AddTraceParam("pageSize", "System.Int32", "", pageSize);
                this.AddTraceParam("absolutePage", "System.Int32", "", absolutePage);
                this.AddTraceParam("morePages", "System.Boolean", "out", morePages);
            }
            Erp.BO.MXAPPaymentFolioImportListDataSet returnDS = new Erp.BO.MXAPPaymentFolioImportListDataSet();
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    Erp.Tablesets.MXAPPaymentFolioImportListTableset __result = this.HandleContractBeforeCall().GetList(whereClause, pageSize, absolutePage, out morePages);
                    if (this.HandleContractAfterCall(true))
                    {
                        if ((__result != null))
                        {
                            Ice.DatasetAdapter.Copy(__result, returnDS);
                        }
                        if ((Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose))
                        {
                            this.AddTraceReturnValue("returnDS", "Erp.BO.MXAPPaymentFolioImportListDataSet", "", returnDS.Copy());
                            this.AddTraceReturnValue("morePages", "System.Boolean", "out", morePages);
                        }
                    }
                    break;
                }
                catch (System.Exception exc)
                {
                    if (this.ShouldRethrowNonRetryableException(exc))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("GetList", "Erp.Tablesets.MXAPPaymentFolioImportListTableset", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
            }
            return returnDS;
        }
        
        public Erp.BO.MXAPPaymentFolioImportDataSet GetRows(string whereClauseMXAPPaymentFolioImportParam, string whereClauseAPPaymentFolioImport, string whereClausePaymentXmlFile, int pageSize, int absolutePage, out bool morePages)
        {
            morePages = default(bool);
            this.HandleContractInitCall(true);
            if (Ice.Diagnostics.DataTracer.TraceVerbose)
            {
                this.AddTraceParam("whereClauseMXAPPaymentFolioImportParam", "System.String", "", whereClauseMXAPPaymentFolioImportParam);
                this.AddTraceParam("whereClauseAPPaymentFolioImport", "System.String", "", whereClauseAPPaymentFolioImport);
                this.AddTraceParam("whereClausePaymentXmlFile", "System.String", "", whereClausePaymentXmlFile);
                this.AddTraceParam("pageSize", "System.Int32", "", pageSize);
                this.AddTraceParam("absolutePage", "System.Int32", "", absolutePage);
                this.AddTraceParam("morePages", "System.Boolean", "out", morePages);
            }
            Erp.BO.MXAPPaymentFolioImportDataSet returnDS = new Erp.BO.MXAPPaymentFolioImportDataSet();
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    Erp.Tablesets.MXAPPaymentFolioImportTableset __result = this.HandleContractBeforeCall().GetRows(whereClauseMXAPPaymentFolioImportParam, whereClauseAPPaymentFolioImport, whereClausePaymentXmlFile, pageSize, absolutePage, out morePages);
                    if (this.HandleContractAfterCall(true))
                    {
                        if ((__result != null))
                        {
                            Ice.DatasetAdapter.Copy(__result, returnDS);
                        }
                        if ((Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose))
                        {
                            this.AddTraceReturnValue("returnDS", "Erp.BO.MXAPPaymentFolioImportDataSet", "", returnDS.Copy());
                            this.AddTraceReturnValue("morePages", "System.Boolean", "out", morePages);
                        }
                    }
                    break;
                }
                catch (System.Exception exc)
                {
                    if (this.ShouldRethrowNonRetryableException(exc))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("GetRows", "Erp.Tablesets.MXAPPaymentFolioImportTableset", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
            }
            return returnDS;
        }
        
        public Erp.BO.MXAPPaymentFolioImportDataSet GetBySysRowID(System.Guid id)
        {
            this.HandleContractInitCall(true);
            if (Ice.Diagnostics.DataTracer.TraceVerbose)
            {
                this.AddTraceParam("id", "System.Guid", "", id);
            }
            Erp.BO.MXAPPaymentFolioImportDataSet returnDS = new Erp.BO.MXAPPaymentFolioImportDataSet();
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    Erp.Tablesets.MXAPPaymentFolioImportTableset __result = this.HandleContractBeforeCall().GetBySysRowID(id);
                    if (this.HandleContractAfterCall(true))
                    {
                        if ((__result != null))
                        {
                            Ice.DatasetAdapter.Copy(__result, returnDS);
                        }
                        if ((Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose))
                        {
                            this.AddTraceReturnValue("returnDS", "Erp.BO.MXAPPaymentFolioImportDataSet", "", returnDS.Copy());
                        }
                    }
                    break;
                }
                catch (System.Exception exc)
                {
                    if (this.ShouldRethrowNonRetryableException(exc))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("GetBySysRowID", "Erp.Tablesets.MXAPPaymentFolioImportTableset", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
            }
            return returnDS;
        }
        
        public Erp.BO.MXAPPaymentFolioImportDataSet GetBySysRowIDs(System.Collections.Generic.List<System.Guid> ids)
        {
            this.HandleContractInitCall(true);
            if (Ice.Diagnostics.DataTracer.TraceVerbose)
            {
                this.AddTraceParam("ids", "System.Collections.Generic.List<System.Guid>", "", ids);
            }
            Erp.BO.MXAPPaymentFolioImportDataSet returnDS = new Erp.BO.MXAPPaymentFolioImportDataSet();
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    Erp.Tablesets.MXAPPaymentFolioImportTableset __result = this.HandleContractBeforeCall().GetBySysRowIDs(ids);
                    if (this.HandleContractAfterCall(true))
                    {
                        if ((__result != null))
                        {
                            Ice.DatasetAdapter.Copy(__result, returnDS);
                        }
                        if ((Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose))
                        {
                            this.AddTraceReturnValue("returnDS", "Erp.BO.MXAPPaymentFolioImportDataSet", "", returnDS.Copy());
                        }
                    }
                    break;
                }
                catch (System.Exception exc)
                {
                    if (this.ShouldRethrowNonRetryableException(exc))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("GetBySysRowIDs", "Erp.Tablesets.MXAPPaymentFolioImportTableset", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
            }
            return returnDS;
        }
        
        public void Update(Erp.BO.MXAPPaymentFolioImportDataSet ds)
        {
            this.HandleContractInitCall(true);
            if (Ice.Diagnostics.DataTracer.TraceVerbose)
            {
                this.AddTraceParam("ds", "Erp.BO.MXAPPaymentFolioImportDataSet", "ref", ((Ice.Diagnostics.DataTracer.TraceDataSetsSwitch.Level >= 3) ? ds.Copy() : ds.Clone()));
            }
            Erp.Tablesets.MXAPPaymentFolioImportTableset localds = new Erp.Tablesets.MXAPPaymentFolioImportTableset();
            Ice.DatasetAdapter.Copy(ds, localds, true);
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    this.HandleContractBeforeCall().Update(ref localds);
                    if (this.HandleContractAfterCall(true))
                    {
                        if ((localds != null))
                        {
                            Ice.DatasetAdapter.Copy(localds, ds);
                        }
                        if ((Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose))
                        {
                            this.AddTraceReturnValue("ds", "Erp.Tablesets.MXAPPaymentFolioImportTableset", "out", ds.Copy());
                        }
                    }
                    break;
                }
                catch (System.Exception exc)
                {
                    if (this.ShouldRethrowNonRetryableException(exc, ds))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("Update", "System.Void", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
            }
        }
        
        public Ice.BOUpdErrorDataSet UpdateExt(Erp.BO.UpdExtMXAPPaymentFolioImportDataSet ds, bool continueProcessingOnError, bool rollbackParentOnChildError, out bool errorsOccurred)
        {
            errorsOccurred = default(bool);
            this.HandleContractInitCall(true);
            if (Ice.Diagnostics.DataTracer.TraceVerbose)
            {
                this.AddTraceParam("ds", "Erp.BO.UpdExtMXAPPaymentFolioImportDataSet", "ref", ((Ice.Diagnostics.DataTracer.TraceDataSetsSwitch.Level >= 3) ? ds.Copy() : ds.Clone()));
                this.AddTraceParam("continueProcessingOnError", "System.Boolean", "", continueProcessingOnError);
                this.AddTraceParam("rollbackParentOnChildError", "System.Boolean", "", rollbackParentOnChildError);
                this.AddTraceParam("errorsOccurred", "System.Boolean", "out", errorsOccurred);
            }
            Ice.BOUpdErrorDataSet returnDS = new Ice.BOUpdErrorDataSet();
            Erp.Tablesets.UpdExtMXAPPaymentFolioImportTableset localds = new Erp.Tablesets.UpdExtMXAPPaymentFolioImportTableset();
            Ice.DatasetAdapter.CopySparsely(ds, localds);
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    Ice.BOUpdErrorTableset __result = this.HandleContractBeforeCall().UpdateExt(ref localds, continueProcessingOnError, rollbackParentOnChildError, out errorsOccurred);
                    if (this.HandleContractAfterCall(true))
                    {
                        if ((__result != null))
                        {
                            Ice.DatasetAdapter.Copy(__result, returnDS);
                        }
                        if ((localds != null))
                        {
                            Ice.DatasetAdapter.CopySparsely(localds, ds);
                        }
                        if ((Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose))
                        {
                            this.AddTraceReturnValue("returnDS", "BOUpdErrorDataSet", "", returnDS.Copy());
                            this.AddTraceReturnValue("errorsOccurred", "System.Boolean", "out", errorsOccurred);
                            this.AddTraceReturnValue("ds", "Erp.Tablesets.UpdExtMXAPPaymentFolioImportTableset", "out", ds.Copy());
                        }
                    }
                    break;
                }
                catch (System.Exception exc)
                {
                    if (this.ShouldRethrowNonRetryableException(exc, ds))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("UpdateExt", "Ice.BOUpdErrorTableset", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
            }
            return returnDS;
        }
    }
}
