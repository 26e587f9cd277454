using System;
using System.Data;
using System.ServiceModel;
using System.ServiceModel.Description;
using Erp.BO;
using Erp.Proxy.BO;
using Ice.Data;

// The host's part: a user of the stand-in database, then the jobs through the proxy as that user.
Database.Users.Add(new User { UserID = "manager", CurComp = "MX01" });
ClientCredentials credentials = new ClientCredentials();
credentials.UserName.UserName = "manager";
MXAPPaymentFolioImportImpl proxy = new MXAPPaymentFolioImportImpl(new EndpointAddress("net.tcp://localhost/ERP/BO/MXAPPaymentFolioImport.svc"), null, credentials, false);

MXAPPaymentFolioImportDataSet ds = proxy.GetNewParameters();
DataRow param = ds.Tables["MXAPPaymentFolioImportParam"].Rows[0];
Console.WriteLine("GetNewParameters: company {0}, user {1}, RowMod {2}", param["Company"], param["UserID"], param["RowMod"]);

param["SupTaxIdXPath"] = "/cfdi:Comprobante/cfdi:Emisor/@Rfc";
param["FiscalFolioXPath"] = "/cfdi:Comprobante/cfdi:Complemento/tfd:TimbreFiscalDigital/@UUID";
param["PayDateXPath"] = "//pago10:Pago/@FechaPago";
param["PayMethodXPath"] = "//pago10:Pago/@FormaDePagoP";
param["CheckAmtXPath"] = "//pago10:Pago/@Monto";
param["CheckNumXPath"] = "//pago10:Pago/@NumOperacion";
proxy.SaveDefaults(ds);
Console.WriteLine("SaveDefaults: saved with SysRowID {0}", ds.Tables["MXAPPaymentFolioImportParam"].Rows[0]["SysRowID"]);

DataRow saved = proxy.GetByID("MX01", "manager").Tables["MXAPPaymentFolioImportParam"].Rows[0];
Console.WriteLine("GetByID: supplier tax id at {0}, fiscal folio at {1}", saved["SupTaxIdXPath"], saved["FiscalFolioXPath"]);

bool morePages;
MXAPPaymentFolioImportListDataSet list = proxy.GetList("UserID = 'manager'", 0, 0, out morePages);
Console.WriteLine("GetList: {0} row(s), more pages: {1}", list.Tables["MXAPPaymentFolioImportList"].Rows.Count, morePages);
