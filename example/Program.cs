/*
 * Runs one pass of the fiscal folio import against the in-memory database: it seeds a user, a
 * vendor and three AP payments, then calls the service through the proxy as that user. ParseXmls
 * reads its XPaths from the parameter row it is given, so that row is created and filled first. A
 * file that fits two payments is then matched by hand, and only matched files have their folios
 * written. Results are read back from the returned DataSets and from Database.APPayments.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using Erp.BO;
using Erp.Proxy.BO;
using Ice.Data;

// The host's part: a user, a vendor and its AP payments in the stand-in database (payments 2 and 3
// are alike), then the jobs through the proxy as that user.
Database.Users.Add(new User { UserID = "manager", CurComp = "MX01" });
Database.Vendors.Add(new Vendor { Company = "MX01", VendorNum = 10, TaxPayerID = "PMO120101AB1" });
// Payment 1 is the only one that agrees with the first receipt's date, amount and number. Payments
// 2 and 3 agree with the second receipt in every compared value, so the service cannot pick
// between them.
Database.APPayments.Add(new APPayment { Company = "MX01", HeadNum = 1, VendorNum = 10, CheckNum = 5001, CheckAmt = 11600m, CheckDate = new DateTime(2026, 12, 1), PayMethod = "03" });
Database.APPayments.Add(new APPayment { Company = "MX01", HeadNum = 2, VendorNum = 10, CheckNum = 5002, CheckAmt = 2320m, CheckDate = new DateTime(2026, 12, 2), PayMethod = "03" });
Database.APPayments.Add(new APPayment { Company = "MX01", HeadNum = 3, VendorNum = 10, CheckNum = 5002, CheckAmt = 2320m, CheckDate = new DateTime(2026, 12, 2), PayMethod = "03" });
ClientCredentials credentials = new ClientCredentials();
credentials.UserName.UserName = "manager";
MXAPPaymentFolioImportImpl proxy = new MXAPPaymentFolioImportImpl(new EndpointAddress("net.tcp://localhost/ERP/BO/MXAPPaymentFolioImport.svc"), null, credentials, false);

// The service fills Company and UserID from the session, not from any argument, sets RowMod "A"
// and overlays the user's saved defaults when there are any.
MXAPPaymentFolioImportDataSet ds = proxy.GetNewParameters();
DataRow param = ds.Tables["MXAPPaymentFolioImportParam"].Rows[0];
Console.WriteLine("GetNewParameters: company {0}, user {1}, RowMod {2}", param["Company"], param["UserID"], param["RowMod"]);

// The cfdi, tfd and pago10 prefixes resolve because the service registers every xmlns:prefix
// declaration found on any element of the file. That includes tfd, which is declared only on the
// TimbreFiscalDigital element.
param["SupTaxIdXPath"] = "/cfdi:Comprobante/cfdi:Emisor/@Rfc";
param["FiscalFolioXPath"] = "/cfdi:Comprobante/cfdi:Complemento/tfd:TimbreFiscalDigital/@UUID";
param["PayDateXPath"] = "//pago10:Pago/@FechaPago";
param["PayMethodXPath"] = "//pago10:Pago/@FormaDePagoP";
param["CheckAmtXPath"] = "//pago10:Pago/@Monto";
param["CheckNumXPath"] = "//pago10:Pago/@NumOperacion";
// SaveDefaults stores the row under the session's user whatever UserID it holds. A first save
// gives the row a new SysRowID.
proxy.SaveDefaults(ds);
Console.WriteLine("SaveDefaults: saved with SysRowID {0}", ds.Tables["MXAPPaymentFolioImportParam"].Rows[0]["SysRowID"]);

DataRow saved = proxy.GetByID("MX01", "manager").Tables["MXAPPaymentFolioImportParam"].Rows[0];
Console.WriteLine("GetByID: supplier tax id at {0}, fiscal folio at {1}", saved["SupTaxIdXPath"], saved["FiscalFolioXPath"]);

bool morePages;
// A page size of 0 puts every match on one page. With the one saved row: skip 0, take 1, and 1 > 1
// is false, so morePages is false.
MXAPPaymentFolioImportListDataSet list = proxy.GetList("UserID = 'manager'", 0, 0, out morePages);
Console.WriteLine("GetList: {0} row(s), more pages: {1}", list.Tables["MXAPPaymentFolioImportList"].Rows.Count, morePages);

// Two payment receipts (CFDI payment complement), one for payment 1 and one that payments 2 and 3 both fit.
string folder = Directory.CreateTempSubdirectory("folio-import").FullName;
string[] files =
{
    Receipt("rep-5001.xml", "2026-12-01T09:30:00", "11600.00", "5001", "6F1D2C3B-0A4E-4B8C-9D7E-1A2B3C4D5E6F"),
    Receipt("rep-5002.xml", "2026-12-02T16:05:00", "2320.00", "5002", "0B9A8C7D-6E5F-4A3B-8C2D-1E0F9A8B7C6D"),
};
// rep-5001.xml fits payment 1 alone and is matched at once. rep-5002.xml fits payments 2 and 3, so
// it stays unmatched with the message "2 AP payments match the file: choose one." and both
// payments appear among its candidates.
MXAPPaymentFolioImportDataSet parsed = proxy.ParseXmls(ds, files);
foreach (DataRow file in parsed.Tables["PaymentXmlFile"].Rows)
{
    Console.WriteLine("ParseXmls: {0}: matched {1}, payment {2}, folio {3} {4}", Path.GetFileName((string)file["FileName"]), file["IsMatched"], file["HeadNum"], file["FiscalFolio"], file["ErrorMessage"]);
}
Console.WriteLine("ParseXmls: candidates {0}", string.Join(", ", parsed.Tables["APPaymentFolioImport"].Rows.Cast<DataRow>().Select(r => Path.GetFileName((string)r["FileName"]) + " -> " + r["HeadNum"])));

// PaymentXmlFile rows follow the order of the files, so row 1 is rep-5002.xml. OnMatchedChanged
// accepts HeadNum 3 only because payment 3 is one of that file's candidates, and it clears the
// file's error message.
parsed.Tables["PaymentXmlFile"].Rows[1]["HeadNum"] = 3;
parsed = proxy.OnMatchedChanged(parsed, true, files[1]);
Console.WriteLine("OnMatchedChanged: rep-5002.xml matched {0} to payment {1}", parsed.Tables["PaymentXmlFile"].Rows[1]["IsMatched"], parsed.Tables["PaymentXmlFile"].Rows[1]["HeadNum"]);

// Only matched files are written, so payments 1 and 3 get their receipts' folios and the count is
// 2. Payment 2 keeps no folio.
Console.WriteLine("UpdateFiscalFolio: {0} payment(s) updated", proxy.UpdateFiscalFolio(parsed));
foreach (APPayment payment in Database.APPayments)
{
    Console.WriteLine("AP payment {0}: fiscal folio {1}", payment.HeadNum, payment.FiscalFolio ?? "(none)");
}
Directory.Delete(folder, true);

// The local function reads folder when it is called, so it is only called after folder is set. It
// writes a receipt with one Pago element built from its arguments and returns the file's full
// path, which the service loads by that path.
string Receipt(string name, string payDate, string amount, string number, string uuid)
{
    string path = Path.Combine(folder, name);
    File.WriteAllText(path, $@"<?xml version=""1.0"" encoding=""UTF-8""?>
<cfdi:Comprobante xmlns:cfdi=""http://www.sat.gob.mx/cfd/3"" xmlns:pago10=""http://www.sat.gob.mx/Pagos"" Version=""3.3"" TipoDeComprobante=""P"">
  <cfdi:Emisor Rfc=""PMO120101AB1"" Nombre=""Proveedora de Materiales""/>
  <cfdi:Receptor Rfc=""MXC010101AA1""/>
  <cfdi:Complemento>
    <pago10:Pagos Version=""1.0"">
      <pago10:Pago FechaPago=""{payDate}"" FormaDePagoP=""03"" MonedaP=""MXN"" Monto=""{amount}"" NumOperacion=""{number}""/>
    </pago10:Pagos>
    <tfd:TimbreFiscalDigital xmlns:tfd=""http://www.sat.gob.mx/TimbreFiscalDigital"" Version=""1.1"" UUID=""{uuid}""/>
  </cfdi:Complemento>
</cfdi:Comprobante>");
    return path;
}
