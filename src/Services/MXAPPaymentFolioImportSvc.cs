/*
 * Matches payment receipt XML files to AP payments, writes each receipt's fiscal folio onto its
 * payment, and keeps each user's XPath parameters between sessions. ParseXmls reads each file at
 * the XPaths of the dataset's first parameter row, lists the agreeing payments as candidates and
 * matches a file when exactly one agrees. OnMatchedChanged lets a caller pick or drop a match, and
 * UpdateFiscalFolio writes the folios of matched files. Parameters live in
 * Database.SavedParameters as serialized rows keyed case-insensitively by company and user, scoped
 * by the constructor's company and user.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Xml;
using Erp.Tablesets;
using Ice.Data;

namespace Erp.Services.BO
{
    /// <summary>
    /// AP payment fiscal folio import: the service behind Erp.Contracts.MXAPPaymentFolioImportSvcContract,
    /// created for one session; every operation works in the session's company and user.
    /// </summary>
    public class MXAPPaymentFolioImportSvc : Erp.Contracts.MXAPPaymentFolioImportSvcContract
    {
        /// <summary>
        /// Set once per session; every lookup of payments, vendors and saved parameters is limited
        /// to this company.
        /// </summary>
        private readonly string _company;
        private readonly string _userID;

        public MXAPPaymentFolioImportSvc(string company, string userID)
        {
            _company = company;
            _userID = userID;
        }

        public MXAPPaymentFolioImportTableset GetNewParameters()
        {
            MXAPPaymentFolioImportTableset ds = new MXAPPaymentFolioImportTableset();
            // Loading defaults below copies only the XPaths and their flags, so the row keeps this
            // RowMod and its own SysRowID.
            ds.MXAPPaymentFolioImportParam.Add(new MXAPPaymentFolioImportParamRow { Company = _company, UserID = _userID, RowMod = "A" });
            GetDefaults(ref ds);
            return ds;
        }

        public void GetDefaults(ref MXAPPaymentFolioImportTableset ds)
        {
            // With no saved defaults the dataset is left as it is, so a dataset without a
            // parameter row only faults here when defaults exist.
            MXAPPaymentFolioImportParamRow saved = FindSaved(_userID);
            if (saved != null)
            {
                CopyParameters(saved, ParamRow(ds));
            }
        }

        public void SaveDefaults(ref MXAPPaymentFolioImportTableset ds)
        {
            MXAPPaymentFolioImportParamRow row = ParamRow(ds);
            // The session's user replaces whatever UserID the row holds, and Save replaces its
            // Company, so these defaults land under the session's own key.
            row.UserID = _userID;
            Save(row);
        }

        public void RemoveDefaults()
        {
            // Removing nothing is not an error.
            Database.SavedParameters.RemoveAll(s => IsKey(s, _userID));
        }

        public MXAPPaymentFolioImportTableset ParseXmls(MXAPPaymentFolioImportTableset ds, string[] filenames)
        {
            MXAPPaymentFolioImportParamRow param = ParamRow(ds);
            foreach (string filename in filenames)
            {
                // A name given again, in any letter case, in this or an earlier call, first drops
                // that file's earlier result and candidates, so only its last result stays.
                ds.PaymentXmlFile.RemoveAll(f => Same(f.FileName, filename));
                ds.APPaymentFolioImport.RemoveAll(a => Same(a.FileName, filename));
                PaymentXmlFileRow file = new PaymentXmlFileRow { FileName = filename };
                // The row is added before the file is read, so a file that cannot be read still
                // appears, with its error message and whatever values were read before the
                // failure.
                ds.PaymentXmlFile.Add(file);
                try
                {
                    ReadFile(param, file);
                }
                catch (Exception exc)
                {
                    // Any exception, from a missing file or node to a value that does not parse,
                    // only marks this file. The loop goes on with the next one, and this file gets
                    // no candidates.
                    file.ErrorMessage = exc.Message;
                    continue;
                }
                List<APPayment> candidates = Candidates(param, file);
                foreach (APPayment payment in candidates)
                {
                    ds.APPaymentFolioImport.Add(new APPaymentFolioImportRow
                    {
                        FileName = filename,
                        HeadNum = payment.HeadNum,
                        CheckAmt = payment.CheckAmt,
                        CheckDate = payment.CheckDate,
                        CheckNum = payment.CheckNum,
                        PayMethod = payment.PayMethod,
                        SupplierTaxId = file.SupplierTaxId,
                        FiscalFolio = file.FiscalFolio,
                    });
                }
                // Exactly one candidate is matched at once. With zero or several the file stays
                // unmatched, and the message says which case applies, e.g. 2 candidates give "2 AP
                // payments match the file: choose one.".
                if (candidates.Count == 1)
                {
                    file.HeadNum = candidates[0].HeadNum;
                    // Going through OnMatchedChanged also unmatches any other file matched to the
                    // same payment and clears this file's message.
                    OnMatchedChanged(ds, true, filename);
                }
                else
                {
                    file.ErrorMessage = candidates.Count == 0
                        ? "No AP payment matches the file."
                        : string.Format("{0} AP payments match the file: choose one.", candidates.Count);
                }
            }
            return ds;
        }

        public MXAPPaymentFolioImportTableset OnMatchedChanged(MXAPPaymentFolioImportTableset ds, bool newIsMatched, string filename)
        {
            PaymentXmlFileRow file = ds.PaymentXmlFile.FirstOrDefault(f => Same(f.FileName, filename));
            if (file == null)
            {
                throw Fault("The file {0} was not parsed.", filename);
            }
            if (newIsMatched)
            {
                // A match must name a payment listed as a candidate of this same file, so HeadNum
                // has to be set to one of those candidates before the call.
                if (!ds.APPaymentFolioImport.Any(a => Same(a.FileName, file.FileName) && a.HeadNum == file.HeadNum))
                {
                    throw Fault("AP payment {0} does not match the file {1}.", file.HeadNum, filename);
                }
                // Other files matched to the same payment are unmatched, so this path leaves one
                // matched file per payment, and that file's folio is the one UpdateFiscalFolio
                // writes.
                foreach (PaymentXmlFileRow other in ds.PaymentXmlFile.Where(f => f != file && f.IsMatched && f.HeadNum == file.HeadNum))
                {
                    other.IsMatched = false;
                }
                file.ErrorMessage = string.Empty;
            }
            // Unmatching needs no check and keeps the file's HeadNum and message.
            file.IsMatched = newIsMatched;
            return ds;
        }

        public int UpdateFiscalFolio(MXAPPaymentFolioImportTableset ds)
        {
            int updated = 0;
            foreach (PaymentXmlFileRow file in ds.PaymentXmlFile.Where(f => f.IsMatched))
            {
                // Only company and HeadNum are checked here. A payment no longer in the database
                // is skipped without error and not counted.
                APPayment payment = Database.APPayments.FirstOrDefault(p => Same(p.Company, _company) && p.HeadNum == file.HeadNum);
                if (payment != null)
                {
                    // Any folio the payment already had is overwritten.
                    payment.FiscalFolio = file.FiscalFolio;
                    updated++;
                }
            }
            return updated;
        }

        public MXAPPaymentFolioImportTableset GetByID(string company, string userID)
        {
            // A company other than the session's is reported as not found rather than read.
            MXAPPaymentFolioImportParamRow saved = Same(company, _company) ? FindSaved(userID) : null;
            if (saved == null)
            {
                throw Fault("The parameters of company {0}, user {1} were not found.", company, userID);
            }
            return Tableset(new[] { saved });
        }

        public MXAPPaymentFolioImportListTableset GetList(string whereClause, int pageSize, int absolutePage, out bool morePages)
        {
            MXAPPaymentFolioImportListTableset list = new MXAPPaymentFolioImportListTableset();
            foreach (MXAPPaymentFolioImportParamRow row in Query(whereClause, pageSize, absolutePage, out morePages))
            {
                // A list row carries only the saved row's SysRowID; GetBySysRowID or
                // GetBySysRowIDs fetches the full row.
                list.MXAPPaymentFolioImportList.Add(new MXAPPaymentFolioImportListRow { SysRowID = row.SysRowID, RowMod = string.Empty });
            }
            return list;
        }

        public MXAPPaymentFolioImportTableset GetRows(string whereClauseMXAPPaymentFolioImportParam, string whereClauseAPPaymentFolioImport, string whereClausePaymentXmlFile, int pageSize, int absolutePage, out bool morePages)
        {
            return Tableset(Query(whereClauseMXAPPaymentFolioImportParam, pageSize, absolutePage, out morePages));
        }

        public MXAPPaymentFolioImportTableset GetBySysRowID(Guid id)
        {
            MXAPPaymentFolioImportTableset ds = GetBySysRowIDs(new List<Guid> { id });
            if (ds.MXAPPaymentFolioImportParam.Count == 0)
            {
                throw Fault("The parameters with SysRowID {0} were not found.", id);
            }
            return ds;
        }

        public MXAPPaymentFolioImportTableset GetBySysRowIDs(List<Guid> ids)
        {
            // Ids that are not saved for this company are skipped. A repeated id yields its row
            // once, since each saved row is tested once.
            return Tableset(SavedRows().Where(row => ids.Contains(row.SysRowID)));
        }

        public void Update(ref MXAPPaymentFolioImportTableset ds)
        {
            foreach (MXAPPaymentFolioImportParamRow row in ds.MXAPPaymentFolioImportParam)
            {
                // Added and changed rows are saved the same way, keyed by company and UserID. Save
                // rewrites the row in place with the session's Company, an empty RowMod and a
                // SysRowID.
                if (row.RowMod == "A" || row.RowMod == "U")
                {
                    Save(row);
                }
                else if (row.RowMod == "D" && Database.SavedParameters.RemoveAll(s => IsKey(s, row.UserID)) == 0)
                {
                    // A deleted row must have saved parameters under its UserID. This fault stops
                    // the loop, and rows handled before it stay saved or removed.
                    throw Fault("The parameters of company {0}, user {1} were not found.", _company, row.UserID);
                }
            }
            // Deleted rows leave the dataset only after every row went through. If a fault stops
            // the loop, the dataset keeps them, and rows saved before the fault stay rewritten in
            // place.
            ds.MXAPPaymentFolioImportParam.RemoveAll(row => row.RowMod == "D");
        }

        public Ice.BOUpdErrorTableset UpdateExt(ref UpdExtMXAPPaymentFolioImportTableset ds, bool continueProcessingOnError, bool rollbackParentOnChildError, out bool errorsOccurred)
        {
            Ice.BOUpdErrorTableset errors = new Ice.BOUpdErrorTableset();
            List<MXAPPaymentFolioImportParamRow> result = new List<MXAPPaymentFolioImportParamRow>();
            foreach (MXAPPaymentFolioImportParamRow input in ds.MXAPPaymentFolioImportParam)
            {
                // The input is merged onto the saved row of its UserID, or onto a new row of the
                // session's company when there is none, so values the input does not specify keep
                // their saved ones.
                MXAPPaymentFolioImportParamRow saved = FindSaved(input.UserID);
                MXAPPaymentFolioImportParamRow row = saved ?? new MXAPPaymentFolioImportParamRow { Company = _company, UserID = input.UserID };
                foreach (PropertyInfo property in typeof(MXAPPaymentFolioImportParamRow).GetProperties())
                {
                    if (property.CanWrite && input.IsPropertySpecified(property.Name))
                    {
                        property.SetValue(row, property.GetValue(input));
                    }
                }
                if (string.IsNullOrEmpty(row.RowMod))
                {
                    // Save clears RowMod on stored rows, so when the input gives none an existing
                    // row counts as "U" and a new one as "A".
                    row.RowMod = saved == null ? "A" : "U";
                }
                MXAPPaymentFolioImportTableset one = Tableset(new[] { row });
                try
                {
                    // Each row goes through Update in its own tableset, so one row's fault does
                    // not undo the rows before it.
                    Update(ref one);
                    result.AddRange(one.MXAPPaymentFolioImportParam);
                }
                catch (FaultException exc) when (continueProcessingOnError)
                {
                    // Faults are collected only when continueProcessingOnError is set. Otherwise
                    // the fault leaves the method with ds unchanged and earlier rows already
                    // saved. A failed row is returned as the caller sent it.
                    errors.BOUpdError.Add(new Ice.BOUpdErrorRow { TableName = input.GetTableName(), RowKeys = input.ToString(), ErrorText = exc.Message });
                    result.Add(input);
                }
            }
            // The dataset is replaced by the results in input order: saved rows as stored, failed
            // rows as sent. Rows deleted by Update are not returned.
            ds.MXAPPaymentFolioImportParam.Clear();
            ds.MXAPPaymentFolioImportParam.AddRange(result);
            errorsOccurred = errors.BOUpdError.Count > 0;
            return errors;
        }

        public void Dispose()
        {
        }

        private static FaultException<Ice.Common.EpicorFaultDetail> Fault(string format, params object[] args)
        {
            // The detail carries nothing; the fault's message is the formatted text.
            return new FaultException<Ice.Common.EpicorFaultDetail>(new Ice.Common.EpicorFaultDetail(), string.Format(format, args));
        }

        private static bool Same(string a, string b)
        {
            // The comparison is ordinal and ignores case, so two nulls are equal and null differs
            // from an empty string.
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        private bool IsKey(SavedParameters saved, string userID)
        {
            return Same(saved.Company, _company) && Same(saved.UserID, userID);
        }

        private static MXAPPaymentFolioImportParamRow ParamRow(MXAPPaymentFolioImportTableset ds)
        {
            // Only the first parameter row is used; every caller ignores any further rows.
            MXAPPaymentFolioImportParamRow row = ds.MXAPPaymentFolioImportParam.FirstOrDefault();
            if (row == null)
            {
                throw Fault("The dataset holds no parameter row.");
            }
            return row;
        }

        /// <summary>Reads the file's values at the parameters' XPaths: the tax id and folio always, the others where used.</summary>
        private static void ReadFile(MXAPPaymentFolioImportParamRow param, PaymentXmlFileRow file)
        {
            XmlDocument document = new XmlDocument();
            document.Load(file.FileName);
            XmlNamespaceManager namespaces = new XmlNamespaceManager(document.NameTable);
            // Every prefix declared on any element is registered, however deep, so XPaths can use
            // prefixes declared inside the document. A default namespace, a plain xmlns attribute
            // with an empty prefix, is not registered.
            foreach (XmlElement element in document.GetElementsByTagName("*"))
            {
                foreach (XmlAttribute attribute in element.Attributes)
                {
                    if (attribute.Prefix == "xmlns")
                    {
                        namespaces.AddNamespace(attribute.LocalName, attribute.Value);
                    }
                }
            }
            Func<string, string> read = xpath =>
            {
                XmlNode node = document.SelectSingleNode(xpath, namespaces);
                if (node == null)
                {
                    throw new FormatException(string.Format("The file has no value at {0}.", xpath));
                }
                // An attribute node gives its value; an element, whose Value is null, gives its
                // text.
                return node.Value ?? node.InnerText;
            };
            // The tax id and folio are read whatever the flags say. A missing node throws
            // FormatException, which ParseXmls turns into the file's message.
            file.SupplierTaxId = read(param.SupTaxIdXPath);
            file.FiscalFolio = read(param.FiscalFolioXPath);
            if (param.PayDateIsUsed)
            {
                // Parsed with the invariant culture, so "2026-12-01T09:30:00" gives 09:30 on 1
                // December 2026; Candidates compares only the date part.
                file.CheckDate = DateTime.Parse(read(param.PayDateXPath), CultureInfo.InvariantCulture);
            }
            if (param.PayMethodIsUsed)
            {
                file.PayMethod = read(param.PayMethodXPath);
            }
            if (param.CheckAmtIsUsed)
            {
                // "11600.00" gives 11600.00m, which equals a CheckAmt of 11600m because decimal
                // equality ignores trailing zeros.
                file.CheckAmt = decimal.Parse(read(param.CheckAmtXPath), NumberStyles.Number, CultureInfo.InvariantCulture);
            }
            if (param.CheckNumIsUsed)
            {
                // NumberStyles.Integer accepts no decimal point or group separator, so "5001.0"
                // fails and the file gets an error message.
                file.CheckNum = int.Parse(read(param.CheckNumXPath), NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>The company's payments to the vendor of the file's tax id that agree with each value used.</summary>
        private List<APPayment> Candidates(MXAPPaymentFolioImportParamRow param, PaymentXmlFileRow file)
        {
            // A tax id may belong to several vendor numbers of the company; payments of any of
            // them count.
            List<int> vendors = Database.Vendors.Where(v => Same(v.Company, _company) && Same(v.TaxPayerID, file.SupplierTaxId)).Select(v => v.VendorNum).ToList();
            // Each flag that is off drops its test. When PayDateIsUsed is set, ReadFile has set
            // file.CheckDate, and a payment without a date never matches. Trace: rep-5002.xml
            // gives vendor 10, 2 Dec 2026, "03", 2320.00 and 5002, which payments 2 and 3 both
            // satisfy.
            return Database.APPayments.Where(p => Same(p.Company, _company) && vendors.Contains(p.VendorNum)
                && (!param.PayDateIsUsed || (p.CheckDate.HasValue && p.CheckDate.Value.Date == file.CheckDate.Value.Date))
                && (!param.PayMethodIsUsed || Same(p.PayMethod, file.PayMethod))
                && (!param.CheckAmtIsUsed || p.CheckAmt == file.CheckAmt)
                && (!param.CheckNumIsUsed || p.CheckNum == file.CheckNum)).ToList();
        }

        private static MXAPPaymentFolioImportTableset Tableset(IEnumerable<MXAPPaymentFolioImportParamRow> rows)
        {
            MXAPPaymentFolioImportTableset ds = new MXAPPaymentFolioImportTableset();
            ds.MXAPPaymentFolioImportParam.AddRange(rows);
            return ds;
        }

        /// <summary>The XPaths and their IsUsed flags, the values a user keeps as defaults.</summary>
        private static void CopyParameters(MXAPPaymentFolioImportParamRow from, MXAPPaymentFolioImportParamRow to)
        {
            // Company, UserID, SysRowID and RowMod are not copied, so the target keeps its own key
            // and state.
            to.SupTaxIdXPath = from.SupTaxIdXPath;
            to.FiscalFolioXPath = from.FiscalFolioXPath;
            to.PayDateXPath = from.PayDateXPath;
            to.PayMethodXPath = from.PayMethodXPath;
            to.CheckAmtXPath = from.CheckAmtXPath;
            to.CheckNumXPath = from.CheckNumXPath;
            to.PayDateIsUsed = from.PayDateIsUsed;
            to.PayMethodIsUsed = from.PayMethodIsUsed;
            to.CheckAmtIsUsed = from.CheckAmtIsUsed;
            to.CheckNumIsUsed = from.CheckNumIsUsed;
        }

        /// <summary>
        /// Saves the row as the company's row of its user: when it has no SysRowID, that of the row saved
        /// before, else a new one; RowMod cleared.
        /// </summary>
        private void Save(MXAPPaymentFolioImportParamRow row)
        {
            row.Company = _company;
            // RowMod is cleared before serializing, so stored rows carry none; UpdateExt uses this
            // to tell "U" from "A".
            row.RowMod = string.Empty;
            SavedParameters saved = Database.SavedParameters.FirstOrDefault(s => IsKey(s, row.UserID));
            if (row.SysRowID == Guid.Empty)
            {
                // A row sent without a SysRowID takes the stored one, so saving a user's defaults
                // again keeps the same SysRowID; a row that carries one keeps it.
                row.SysRowID = saved == null ? Guid.NewGuid() : Load(saved).SysRowID;
            }
            MemoryStream stream = new MemoryStream();
            row.Serialize(stream);
            if (saved == null)
            {
                saved = new SavedParameters { Company = _company, UserID = row.UserID };
                Database.SavedParameters.Add(saved);
            }
            // Each company and user has one entry: the first entry with the key is overwritten,
            // and a missing one is added.
            saved.Data = stream.ToArray();
        }

        private static MXAPPaymentFolioImportParamRow Load(SavedParameters saved)
        {
            MXAPPaymentFolioImportParamRow row = new MXAPPaymentFolioImportParamRow();
            row.Deserialize(new MemoryStream(saved.Data));
            return row;
        }

        private MXAPPaymentFolioImportParamRow FindSaved(string userID)
        {
            SavedParameters saved = Database.SavedParameters.FirstOrDefault(s => IsKey(s, userID));
            // Each load deserializes a fresh row, so changes to it do not reach the store until
            // Save.
            return saved == null ? null : Load(saved);
        }

        private IEnumerable<MXAPPaymentFolioImportParamRow> SavedRows()
        {
            return Database.SavedParameters.Where(s => Same(s.Company, _company)).Select(Load).ToList();
        }

        /// <summary>
        /// The company's saved rows that satisfy the where clause (a DataTable filter expression, blank for
        /// all), page <paramref name="absolutePage"/> (from 0) of <paramref name="pageSize"/> rows (0 for all).
        /// </summary>
        private List<MXAPPaymentFolioImportParamRow> Query(string whereClause, int pageSize, int absolutePage, out bool morePages)
        {
            MXAPPaymentFolioImportTableset saved = Tableset(SavedRows());
            Erp.BO.MXAPPaymentFolioImportDataSet table = new Erp.BO.MXAPPaymentFolioImportDataSet();
            Ice.DatasetAdapter.Copy(saved, table);
            DataTable rows = table.Tables["MXAPPaymentFolioImportParam"];
            // DataTable.Select evaluates the filter expression, and a blank clause returns all
            // rows. Each DataRow is mapped back by its index, which points at the right tableset
            // row because the copy adds rows in the same order.
            List<MXAPPaymentFolioImportParamRow> found = rows.Select(whereClause).Select(r => saved.MXAPPaymentFolioImportParam[rows.Rows.IndexOf(r)]).ToList();
            // Trace: 5 rows found, pageSize 2, absolutePage 1 gives skip 2, take 2, rows 3 and 4,
            // and morePages 5 > 4 true. A pageSize of 0 takes every row from the start, so
            // morePages is false.
            int skip = pageSize == 0 ? 0 : absolutePage * pageSize;
            int take = pageSize == 0 ? found.Count : pageSize;
            morePages = found.Count > skip + take;
            return found.Skip(skip).Take(take).ToList();
        }
    }
}
