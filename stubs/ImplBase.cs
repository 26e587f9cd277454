// Stand-in for the framework's client channel base class and, behind it, the application server:
// the first call logs the caller in (the ClientCredentials user name, else the OS user, who must be a
// user of the stand-in database) and creates the one loaded class that implements the contract for
// that session (its company and user). Binding and address are accepted and not used: calls stay in
// the process.
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using Ice.Data;

namespace Epicor.ServiceModel.Channels
{
    public abstract class ImplBase<TContract> where TContract : class
    {
        private readonly ClientCredentials _credentials;
        private TContract _contract;

        protected ImplBase(Binding binding, Uri targetUri, EndpointIdentity identity)
            : this(binding, targetUri, null, identity)
        {
        }

        protected ImplBase(Binding binding, Uri targetUri, ClientCredentials credentials, EndpointIdentity identity)
        {
            _credentials = credentials;
        }

        protected ImplBase(EndpointAddress address, Binding binding, ClientCredentials credentials, bool useCachedChannel)
        {
            _credentials = credentials;
        }

        /// <summary>The tries left for the current call.</summary>
        public int RetryCount { get; set; }

        /// <summary>How many times a call is tried again after a failure that allows it.</summary>
        public int OperationRetryCount { get; set; }

        protected void HandleContractInitCall(bool traceCall)
        {
        }

        protected TContract HandleContractBeforeCall()
        {
            if (_contract == null)
            {
                string userID = _credentials == null ? null : _credentials.UserName.UserName;
                if (string.IsNullOrEmpty(userID))
                {
                    userID = Environment.UserName;
                }
                User user = Database.Users.FirstOrDefault(u => string.Equals(u.UserID, userID, StringComparison.OrdinalIgnoreCase));
                if (user == null)
                {
                    throw new UnauthorizedAccessException(string.Format("User {0} is not known.", userID));
                }
                Assembly contractAssembly = typeof(TContract).Assembly;
                Type service = AppDomain.CurrentDomain.GetAssemblies()
                    .Where(a => a == contractAssembly || a.GetReferencedAssemblies().Any(r => r.FullName == contractAssembly.FullName))
                    .SelectMany(a => a.GetTypes())
                    .Single(t => t.IsClass && !t.IsAbstract && typeof(TContract).IsAssignableFrom(t));
                _contract = (TContract)Activator.CreateInstance(service, user.CurComp, user.UserID);
            }
            return _contract;
        }

        protected bool HandleContractAfterCall(bool traceCall)
        {
            return true;
        }

        protected void HandleContractFinally(string operationName, string returnType, bool traceCall)
        {
            Trace.WriteLineIf(Ice.Diagnostics.DataTracer.TraceVerbose, operationName + " returned " + returnType);
        }

        protected int HandlePrepareForRetry()
        {
            return RetryCount - 1;
        }

        /// <summary>Calls stay in the process, so nothing is worth another try: what the service throws goes to the caller.</summary>
        protected bool ShouldRethrowNonRetryableException(Exception exception, DataSet ds = null)
        {
            return true;
        }

        protected void AddTraceParam(string name, string type, string direction, object value)
        {
            Trace.WriteLine(string.Format("{0} {1} {2} = {3}", direction, type, name, value));
        }

        protected void AddTraceReturnValue(string name, string type, string direction, object value)
        {
            Trace.WriteLine(string.Format("returns {0} {1} {2} = {3}", direction, type, name, value));
        }
    }
}
