using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using Erp.BO;
using Erp.Proxy.BO;
using Xunit;

namespace MXAPPaymentFolioImport.Tests
{
    public class ParametersTests
    {
        /// <summary>
        /// Row 0 is the row under test, because each dataset used here carries a single parameter
        /// row; on an empty table, Rows[0] throws.
        /// </summary>
        private static DataRow Param(DataSet ds)
        {
            return ds.Tables["MXAPPaymentFolioImportParam"].Rows[0];
        }

        /// <summary>
        /// Only the key columns and RowMod are filled; the other columns keep what NewRow gives
        /// them. "A" marks the row as one to add.
        /// </summary>
        private static MXAPPaymentFolioImportDataSet NewRow(string company, string userID, string rowMod)
        {
            MXAPPaymentFolioImportDataSet ds = new MXAPPaymentFolioImportDataSet();
            DataRow row = ds.Tables["MXAPPaymentFolioImportParam"].NewRow();
            row["Company"] = company;
            row["UserID"] = userID;
            row["RowMod"] = rowMod;
            ds.Tables["MXAPPaymentFolioImportParam"].Rows.Add(row);
            return ds;
        }

        [Fact]
        public void GetNewParameters_gives_one_new_row_for_the_session_with_initial_values()
        {
            // Company and UserID come from the session, RowMod is "A" for a row not yet saved, the
            // XPath columns start empty and every IsUsed flag starts true.
            MXAPPaymentFolioImportDataSet ds = Session.Proxy("nina", "P1").GetNewParameters();

            Assert.Single(ds.Tables["MXAPPaymentFolioImportParam"].Rows);
            DataRow row = Param(ds);
            Assert.Equal(new object[] { "P1", "nina", "A", "", "", true, true, true, true },
                new[] { row["Company"], row["UserID"], row["RowMod"], row["SupTaxIdXPath"], row["CheckAmtXPath"], row["PayDateIsUsed"], row["PayMethodIsUsed"], row["CheckAmtIsUsed"], row["CheckNumIsUsed"] });
        }

        [Fact]
        public void Saved_defaults_survive_a_new_proxy_and_RemoveDefaults_brings_back_the_initial_values()
        {
            MXAPPaymentFolioImportImpl proxy = Session.Proxy("omar", "P2");
            MXAPPaymentFolioImportDataSet ds = proxy.GetNewParameters();
            Param(ds)["SupTaxIdXPath"] = "/cfdi:Comprobante/cfdi:Emisor/@Rfc";
            Param(ds)["CheckNumIsUsed"] = false;
            // SaveDefaults stores the row under this company and user, so a second proxy for the
            // same pair gets the saved values from GetNewParameters instead of the initial ones.
            proxy.SaveDefaults(ds);

            MXAPPaymentFolioImportDataSet fresh = Session.Proxy("omar", "P2").GetNewParameters();
            Assert.Equal("/cfdi:Comprobante/cfdi:Emisor/@Rfc", Param(fresh)["SupTaxIdXPath"]);
            Assert.Equal(false, Param(fresh)["CheckNumIsUsed"]);

            Param(fresh)["SupTaxIdXPath"] = "/other";
            // GetDefaults overwrites the locally edited column with the stored value, so the edit
            // to /other is lost.
            proxy.GetDefaults(fresh);
            Assert.Equal("/cfdi:Comprobante/cfdi:Emisor/@Rfc", Param(fresh)["SupTaxIdXPath"]);

            // Once the defaults are removed, both reads fall back: GetNewParameters gives the
            // initial true flag again, and GetDefaults leaves the edited value in place because
            // nothing is stored to copy over it.
            proxy.RemoveDefaults();
            Assert.Equal(true, Param(proxy.GetNewParameters())["CheckNumIsUsed"]);
            Param(fresh)["SupTaxIdXPath"] = "/other";
            proxy.GetDefaults(fresh);
            Assert.Equal("/other", Param(fresh)["SupTaxIdXPath"]);
        }

        [Fact]
        public void Saved_rows_are_read_by_key_and_by_SysRowID_and_a_missing_key_is_not_found()
        {
            MXAPPaymentFolioImportImpl proxy = Session.Proxy("pia", "P3");
            MXAPPaymentFolioImportDataSet ds = proxy.GetNewParameters();
            Param(ds)["FiscalFolioXPath"] = "//tfd:TimbreFiscalDigital/@UUID";
            proxy.SaveDefaults(ds);

            // GetByID takes the company and the user ID, the pair that keys the parameter row.
            DataRow byID = Param(proxy.GetByID("P3", "pia"));
            Assert.Equal("//tfd:TimbreFiscalDigital/@UUID", byID["FiscalFolioXPath"]);
            // The saved row carries a SysRowID that is not empty, and the lookups below use it.
            Guid id = (Guid)byID["SysRowID"];
            Assert.NotEqual(Guid.Empty, id);
            // Saving again under the same key is expected to keep the row's SysRowID, as the
            // GetBySysRowID assertion that follows requires.
            proxy.SaveDefaults(proxy.GetNewParameters());
            Assert.Equal("pia", Param(proxy.GetBySysRowID(id))["UserID"]);
            // A Guid that names no row is skipped without a fault, so two IDs give one row.
            Assert.Single(proxy.GetBySysRowIDs(new List<Guid> { id, Guid.NewGuid() }).Tables["MXAPPaymentFolioImportParam"].Rows);

            Assert.Contains("not found", Assert.ThrowsAny<FaultException>(() => proxy.GetByID("P3", "nobody")).Message);
            // A session of another company cannot read this company's row, even with the right
            // key.
            Assert.ThrowsAny<FaultException>(() => Session.Proxy("quin", "P3-other").GetByID("P3", "pia"));
            Assert.ThrowsAny<FaultException>(() => proxy.GetBySysRowID(Guid.NewGuid()));
        }

        [Fact]
        public void GetList_and_GetRows_filter_by_the_where_clause_and_page_with_morePages()
        {
            MXAPPaymentFolioImportImpl proxy = Session.Proxy("rosa", "P4");
            // Three rows of the same company are added through Update with RowMod "A".
            foreach (string user in new[] { "u1", "u2", "u3" })
            {
                proxy.Update(NewRow("P4", user, "A"));
            }
            bool morePages;

            // With a page size of 0, the whole filtered list comes back in one page: two of the
            // three rows, and no more pages.
            MXAPPaymentFolioImportListDataSet list = proxy.GetList("UserID <> 'u2'", 0, 0, out morePages);
            Assert.Equal(2, list.Tables["MXAPPaymentFolioImportList"].Rows.Count);
            Assert.False(morePages);

            // With a page size of 2, page 0 holds the first two users and reports more pages, and
            // page 1 holds the last one and reports none.
            MXAPPaymentFolioImportDataSet first = proxy.GetRows("", "", "", 2, 0, out morePages);
            Assert.Equal(new object[] { "u1", "u2" }, first.Tables["MXAPPaymentFolioImportParam"].Rows.Cast<DataRow>().Select(r => r["UserID"]));
            Assert.True(morePages);
            MXAPPaymentFolioImportDataSet second = proxy.GetRows("", "", "", 2, 1, out morePages);
            Assert.Equal(new object[] { "u3" }, second.Tables["MXAPPaymentFolioImportParam"].Rows.Cast<DataRow>().Select(r => r["UserID"]));
            Assert.False(morePages);
            // GetRows fills only the parameter table; the other two tables of the dataset stay
            // empty.
            Assert.Empty(second.Tables["APPaymentFolioImport"].Rows);
            Assert.Empty(second.Tables["PaymentXmlFile"].Rows);
        }

        [Fact]
        public void Update_saves_added_and_changed_rows_deletes_deleted_ones_and_clears_RowMod()
        {
            MXAPPaymentFolioImportImpl proxy = Session.Proxy("sam", "P5");
            MXAPPaymentFolioImportDataSet ds = NewRow("P5", "sam", "A");
            proxy.Update(ds);
            // Update clears RowMod in the caller's own dataset once the row is saved, so the same
            // dataset can be edited and sent again.
            Assert.Equal("", Param(ds)["RowMod"]);

            Param(ds)["PayMethodXPath"] = "//pago10:Pago/@FormaDePagoP";
            // RowMod "U" marks the row as changed, and the next Update stores the new
            // PayMethodXPath.
            Param(ds)["RowMod"] = "U";
            proxy.Update(ds);
            Assert.Equal("//pago10:Pago/@FormaDePagoP", Param(proxy.GetByID("P5", "sam"))["PayMethodXPath"]);

            // Delete only marks the DataRow; after Update the row is gone from the caller's table
            // and can no longer be read from the store.
            Param(ds).Delete();
            proxy.Update(ds);
            Assert.Empty(ds.Tables["MXAPPaymentFolioImportParam"].Rows);
            Assert.ThrowsAny<FaultException>(() => proxy.GetByID("P5", "sam"));
        }

        [Fact]
        public void UpdateExt_sets_the_given_values_and_reports_a_failing_row_or_throws()
        {
            MXAPPaymentFolioImportImpl proxy = Session.Proxy("tom", "P6");
            MXAPPaymentFolioImportDataSet saved = NewRow("P6", "tom", "A");
            Param(saved)["CheckAmtXPath"] = "//pago10:Pago/@Monto";
            proxy.Update(saved);

            // Neither row names a company, so the session's company is expected. The first row
            // changes one flag of the saved row; the second asks to delete a row for a user that
            // was never saved.
            UpdExtMXAPPaymentFolioImportDataSet ds = new UpdExtMXAPPaymentFolioImportDataSet();
            DataTable table = ds.Tables["MXAPPaymentFolioImportParam"];
            table.Rows.Add(table.NewRow());
            table.Rows[0]["UserID"] = "tom";
            table.Rows[0]["CheckNumIsUsed"] = false;
            table.Rows.Add(table.NewRow());
            table.Rows[1]["UserID"] = "ghost";
            table.Rows[1]["RowMod"] = "D";
            bool errorsOccurred;

            // With the second argument false, the one failing row makes the whole call fail.
            Assert.ThrowsAny<FaultException>(() => proxy.UpdateExt(ds, false, false, out errorsOccurred));

            // With it true, the call returns instead of throwing: the failing row is reported in
            // BOUpdError with its table name and a text naming the user.
            Ice.BOUpdErrorDataSet errors = proxy.UpdateExt(ds, true, false, out errorsOccurred);
            Assert.True(errorsOccurred);
            DataRow error = errors.Tables["BOUpdError"].Rows.Cast<DataRow>().Single();
            Assert.Equal("MXAPPaymentFolioImportParam", error["TableName"]);
            Assert.Contains("ghost", (string)error["ErrorText"]);
            DataRow tom = Param(proxy.GetByID("P6", "tom"));
            // The good row is still saved: its flag changed, while the CheckAmtXPath stored before
            // was kept.
            Assert.Equal(new object[] { "//pago10:Pago/@Monto", false }, new[] { tom["CheckAmtXPath"], tom["CheckNumIsUsed"] });
        }

        [Fact]
        public void A_user_that_the_database_does_not_know_is_refused()
        {
            System.ServiceModel.Description.ClientCredentials stranger = new System.ServiceModel.Description.ClientCredentials();
            stranger.UserName.UserName = "stranger";
            // A user name given in ClientCredentials is used instead of the OS user. Creating the
            // proxy succeeds; the refusal comes with the first call.
            MXAPPaymentFolioImportImpl proxy = new MXAPPaymentFolioImportImpl(new EndpointAddress("net.tcp://localhost/ERP"), null, stranger, false);

            Assert.Throws<UnauthorizedAccessException>(() => proxy.GetNewParameters());
        }
    }
}
