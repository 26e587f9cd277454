using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using Erp.Proxy.BO;
using Ice.Data;

namespace MXAPPaymentFolioImport.Tests
{
    /// <summary>Does the host's part: a user of the stand-in database, and a proxy logged in as that user.</summary>
    internal static class Session
    {
        internal static MXAPPaymentFolioImportImpl Proxy(string userID, string company)
        {
            if (!Database.Users.Any(u => u.UserID == userID))
            {
                Database.Users.Add(new User { UserID = userID, CurComp = company });
            }
            ClientCredentials credentials = new ClientCredentials();
            credentials.UserName.UserName = userID;
            return new MXAPPaymentFolioImportImpl(new EndpointAddress("net.tcp://localhost/ERP/BO/MXAPPaymentFolioImport.svc"), null, credentials, false);
        }
    }
}
