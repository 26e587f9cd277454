using System;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Erp.BO;
using Erp.Proxy.BO;
using Ice.Data;
using Xunit;

namespace MXAPPaymentFolioImport.Tests
{
    public class PaymentImportTests
    {
        /// <summary>
        /// The vendor's TaxPayerID and the Emisor Rfc of every receipt share this value, so each
        /// receipt's supplier tax id names vendor 7.
        /// </summary>
        private const string Rfc = "AAA010101AAA";

        private static string Receipt(string amount, string number, string uuid)
        {
            // A new Guid name on each call keeps the files of different tests apart.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            // Amount and number are inserted as text, so a test can also write a value that does
            // not parse as a number.
            File.WriteAllText(path,
                "<cfdi:Comprobante xmlns:cfdi='http://www.sat.gob.mx/cfd/3' xmlns:pago10='http://www.sat.gob.mx/Pagos'>" +
                "<cfdi:Emisor Rfc='" + Rfc + "'/><cfdi:Complemento><pago10:Pagos><pago10:Pago FechaPago='2026-11-30T10:15:00' FormaDePagoP='03' Monto='" + amount + "' NumOperacion='" + number + "'/></pago10:Pagos>" +
                "<tfd:TimbreFiscalDigital xmlns:tfd='http://www.sat.gob.mx/TimbreFiscalDigital' UUID='" + uuid + "'/></cfdi:Complemento></cfdi:Comprobante>");
            return path;
        }

        /// <summary>A user of a company with vendor 7 of the receipts' tax id and payments 1, 2, ... of these amounts and check numbers.</summary>
        private static MXAPPaymentFolioImportImpl Company(string company, params (decimal Amount, int Number)[] payments)
        {
            Database.Vendors.Add(new Vendor { Company = company, VendorNum = 7, TaxPayerID = Rfc });
            for (int i = 0; i < payments.Length; i++)
            {
                // HeadNum counts from 1 in argument order, which the expected HeadNum values rely
                // on. Each payment has the receipts' pay method and day, so only the amount and
                // check number tell payments apart.
                Database.APPayments.Add(new APPayment { Company = company, HeadNum = i + 1, VendorNum = 7, CheckAmt = payments[i].Amount, CheckNum = payments[i].Number, CheckDate = new DateTime(2026, 11, 30), PayMethod = "03" });
            }
            return Session.Proxy("clerk-" + company, company);
        }

        /// <summary>
        /// Points each XPath at the matching attribute of a Receipt file. The four IsUsed flags
        /// keep their initial true, so pay date, pay method, amount and check number all take part
        /// in the match.
        /// </summary>
        private static MXAPPaymentFolioImportDataSet Parameters(MXAPPaymentFolioImportImpl proxy)
        {
            MXAPPaymentFolioImportDataSet ds = proxy.GetNewParameters();
            DataRow param = ds.Tables["MXAPPaymentFolioImportParam"].Rows[0];
            param["SupTaxIdXPath"] = "/cfdi:Comprobante/cfdi:Emisor/@Rfc";
            param["FiscalFolioXPath"] = "//tfd:TimbreFiscalDigital/@UUID";
            param["PayDateXPath"] = "//pago10:Pago/@FechaPago";
            param["PayMethodXPath"] = "//pago10:Pago/@FormaDePagoP";
            param["CheckAmtXPath"] = "//pago10:Pago/@Monto";
            param["CheckNumXPath"] = "//pago10:Pago/@NumOperacion";
            return ds;
        }

        private static DataRow FileRow(DataSet ds, string path)
        {
            // Single throws when a file has no row or more than one, so every lookup also checks
            // that the file appears exactly once.
            return ds.Tables["PaymentXmlFile"].Rows.Cast<DataRow>().Single(r => (string)r["FileName"] == path);
        }

        private static int[] Candidates(DataSet ds, string path)
        {
            return ds.Tables["APPaymentFolioImport"].Rows.Cast<DataRow>().Where(r => (string)r["FileName"] == path).Select(r => (int)r["HeadNum"]).ToArray();
        }

        [Fact]
        public void ParseXmls_matches_a_file_to_its_one_payment_and_parsing_again_replaces_its_rows()
        {
            // Both payments have the same amount; only check number 12 agrees with the receipt, so
            // HeadNum 2 is the one match.
            MXAPPaymentFolioImportImpl proxy = Company("X1", (1500.50m, 11), (1500.50m, 12));
            string path = Receipt("1500.50", "12", "UUID-X1");

            MXAPPaymentFolioImportDataSet ds = proxy.ParseXmls(Parameters(proxy), new[] { path });
            // Parsing the same file again into the returned dataset must replace its rows; a
            // duplicate would make FileRow and the candidate check fail.
            ds = proxy.ParseXmls(ds, new[] { path });

            DataRow file = FileRow(ds, path);
            // The expected CheckDate is the receipt's FechaPago, time of day included, not the
            // payment's date.
            Assert.Equal(new object[] { true, 2, Rfc, "UUID-X1", 1500.50m, "", new DateTime(2026, 11, 30, 10, 15, 0) },
                new[] { file["IsMatched"], file["HeadNum"], file["SupplierTaxId"], file["FiscalFolio"], file["CheckAmt"], file["ErrorMessage"], file["CheckDate"] });
            Assert.Equal(new[] { 2 }, Candidates(ds, path));
            // Row 0 is this file's only candidate, and it pairs the payment's check number with
            // the file's folio.
            DataRow candidate = ds.Tables["APPaymentFolioImport"].Rows[0];
            Assert.Equal(new object[] { 12, "UUID-X1" }, new[] { candidate["CheckNum"], candidate["FiscalFolio"] });
        }

        [Fact]
        public void A_used_field_that_differs_leaves_the_file_unmatched_and_a_flag_set_to_false_drops_it_from_the_match()
        {
            MXAPPaymentFolioImportImpl proxy = Company("X2", (800m, 21));
            // The amount agrees, but the receipt's number 99 differs from check number 21, so
            // while CheckNumIsUsed is true no payment matches.
            string path = Receipt("800.00", "99", "UUID-X2");
            MXAPPaymentFolioImportDataSet ds = Parameters(proxy);

            DataRow unmatched = FileRow(proxy.ParseXmls(ds, new[] { path }), path);
            Assert.False((bool)unmatched["IsMatched"]);
            Assert.Equal("No AP payment matches the file.", unmatched["ErrorMessage"]);

            // With the flag off in the same parameters, check number leaves the comparison;
            // amount, date and pay method agree, so the file matches.
            ds.Tables["MXAPPaymentFolioImportParam"].Rows[0]["CheckNumIsUsed"] = false;
            Assert.True((bool)FileRow(proxy.ParseXmls(ds, new[] { path }), path)["IsMatched"]);
        }

        [Fact]
        public void Several_candidates_stay_unmatched_until_OnMatchedChanged_picks_one_of_them()
        {
            // Two identical payments: each receipt agrees with both, which gives two candidates
            // and no automatic choice.
            MXAPPaymentFolioImportImpl proxy = Company("X3", (300m, 31), (300m, 31));
            string first = Receipt("300", "31", "UUID-X3-A");
            string second = Receipt("300", "31", "UUID-X3-B");
            MXAPPaymentFolioImportDataSet ds = proxy.ParseXmls(Parameters(proxy), new[] { first, second });
            Assert.False((bool)FileRow(ds, first)["IsMatched"]);
            Assert.Equal("2 AP payments match the file: choose one.", FileRow(ds, first)["ErrorMessage"]);
            Assert.Equal(new[] { 1, 2 }, Candidates(ds, first));

            // HeadNum 5 is not among the file's candidates, and unknown.xml has no file row, so
            // both calls are refused with a fault.
            FileRow(ds, first)["HeadNum"] = 5;
            Assert.ThrowsAny<FaultException>(() => proxy.OnMatchedChanged(ds, true, first));
            Assert.ThrowsAny<FaultException>(() => proxy.OnMatchedChanged(ds, true, "unknown.xml"));

            // Choosing candidate 2 matches the file and clears its message.
            FileRow(ds, first)["HeadNum"] = 2;
            ds = proxy.OnMatchedChanged(ds, true, first);
            Assert.Equal(new object[] { true, "" }, new[] { FileRow(ds, first)["IsMatched"], FileRow(ds, first)["ErrorMessage"] });

            // A payment is expected to belong to one file only: choosing payment 2 for the second
            // file unmatches the first.
            FileRow(ds, second)["HeadNum"] = 2;
            ds = proxy.OnMatchedChanged(ds, true, second);
            Assert.Equal(new object[] { false, true }, new[] { FileRow(ds, first)["IsMatched"], FileRow(ds, second)["IsMatched"] });

            // Passing false unmatches the named file.
            ds = proxy.OnMatchedChanged(ds, false, second);
            Assert.False((bool)FileRow(ds, second)["IsMatched"]);
        }

        [Fact]
        public void An_unreadable_file_or_value_gives_an_ErrorMessage_and_the_other_files_still_parse()
        {
            MXAPPaymentFolioImportImpl proxy = Company("X4", (50m, 41));
            // Three bad inputs: XML cut off inside a tag, an amount that is not a number, and a
            // path with no file.
            string broken = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            File.WriteAllText(broken, "<cfdi:Comprobante");
            string badAmount = Receipt("fifty", "41", "UUID-X4-A");
            string good = Receipt("50", "41", "UUID-X4-B");

            // The good file comes last, so its match shows that the earlier failures do not stop
            // the other files from being parsed.
            MXAPPaymentFolioImportDataSet ds = proxy.ParseXmls(Parameters(proxy), new[] { broken, badAmount, "missing.xml", good });

            foreach (string path in new[] { broken, badAmount, "missing.xml" })
            {
                Assert.False((bool)FileRow(ds, path)["IsMatched"]);
                Assert.NotEqual("", FileRow(ds, path)["ErrorMessage"]);
            }
            // The message names the value that could not be read.
            Assert.Contains("fifty", (string)FileRow(ds, badAmount)["ErrorMessage"]);
            Assert.True((bool)FileRow(ds, good)["IsMatched"]);
        }

        [Fact]
        public void UpdateFiscalFolio_writes_the_folio_of_each_matched_file_onto_its_payment_only()
        {
            // Payment 1 agrees with its receipts alone. Payments 2 and 3 are identical, so the
            // receipt that agrees with them stays unmatched.
            MXAPPaymentFolioImportImpl proxy = Company("X5", (10m, 51), (20m, 52), (20m, 52));
            string matched = Receipt("10", "51", "UUID-X5-A");
            string unmatched = Receipt("20", "52", "UUID-X5-B");
            string earlier = Receipt("10", "51", "UUID-X5-C");
            MXAPPaymentFolioImportDataSet ds = proxy.ParseXmls(Parameters(proxy), new[] { earlier, matched, unmatched });
            // Two files agree with payment 1; the one parsed later keeps the match, and the
            // earlier one is left unmatched.
            Assert.False((bool)FileRow(ds, earlier)["IsMatched"]);

            // The count returned is the number of payments written: one, because only one file is
            // matched.
            Assert.Equal(1, proxy.UpdateFiscalFolio(ds));

            // Only payment 1 gains a folio, the later file's. Payments 2 and 3 keep null, because
            // an unmatched file writes nothing.
            Assert.Equal(new[] { "UUID-X5-A", null, null }, Database.APPayments.Where(p => p.Company == "X5").OrderBy(p => p.HeadNum).Select(p => p.FiscalFolio));
        }
    }
}
