// Stand-in for the ERP database: in memory, shared by every service in the process, with only the
// tables and columns this business object reads and writes. A host (or a test) fills it.
using System;
using System.Collections.Generic;

namespace Ice.Data
{
    public static class Database
    {
        public static readonly List<User> Users = new List<User>();

        public static readonly List<Vendor> Vendors = new List<Vendor>();

        public static readonly List<APPayment> APPayments = new List<APPayment>();

        /// <summary>Saved parameter rows, one per Company and UserID, as the bytes the row's Serialize wrote.</summary>
        public static readonly List<SavedParameters> SavedParameters = new List<SavedParameters>();
    }

    public class User
    {
        public string UserID { get; set; }

        /// <summary>The company the user works in.</summary>
        public string CurComp { get; set; }
    }

    public class Vendor
    {
        public string Company { get; set; }

        public int VendorNum { get; set; }

        public string TaxPayerID { get; set; }
    }

    public class APPayment
    {
        public string Company { get; set; }

        public int HeadNum { get; set; }

        public int VendorNum { get; set; }

        public int CheckNum { get; set; }

        public decimal CheckAmt { get; set; }

        public DateTime? CheckDate { get; set; }

        public string PayMethod { get; set; }

        public string FiscalFolio { get; set; }
    }

    public class SavedParameters
    {
        public string Company { get; set; }

        public string UserID { get; set; }

        public byte[] Data { get; set; }
    }
}
