/*
 * Checks that a parameter row written by its own Serialize reads back into a new row with the same
 * values and the same bits of specified properties, so that a row can be sent between client and
 * server without loss.
 */
using System;
using System.IO;
using Erp.Tablesets;
using Xunit;

// Tests share the stand-in database: they run one after the other, each in its own company or user.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MXAPPaymentFolioImport.Tests
{
    public class ParameterRowTests
    {
        [Fact]
        public void A_parameter_row_reads_back_whole_from_what_its_Serialize_wrote()
        {
            MXAPPaymentFolioImportParamRow row = new MXAPPaymentFolioImportParamRow
            {
                Company = "MX01",
                UserID = "ana",
                SupTaxIdXPath = "/cfdi:Comprobante/cfdi:Emisor/@Rfc",
                FiscalFolioXPath = "//tfd:TimbreFiscalDigital/@UUID",
                CheckNumIsUsed = false,
                SysRowID = Guid.NewGuid(),
            };
            MemoryStream stream = new MemoryStream();
            row.Serialize(stream);
            // Deserialize reads from the current position, so the stream is rewound first; left at
            // the end, the copy would find nothing to read.
            stream.Position = 0;

            MXAPPaymentFolioImportParamRow copy = new MXAPPaymentFolioImportParamRow();
            copy.Deserialize(stream);

            // Equal length and position show that Deserialize consumed exactly what Serialize
            // wrote, no more and no less.
            Assert.Equal(stream.Length, stream.Position);
            Assert.Equal(row.SpecifiedProperties, copy.SpecifiedProperties);
            // PayDateXPath and PayDateIsUsed were never assigned above, yet the copy is expected
            // to hold an empty string and true, values the row holds without being set.
            Assert.Equal(
                new object[] { "MX01", "ana", row.SupTaxIdXPath, row.FiscalFolioXPath, "", false, true, row.SysRowID },
                new object[] { copy.Company, copy.UserID, copy.SupTaxIdXPath, copy.FiscalFolioXPath, copy.PayDateXPath, copy.CheckNumIsUsed, copy.PayDateIsUsed, copy.SysRowID });
            // The specified bits follow assignment, not value: CheckNumIsUsed was assigned and is
            // marked, while PayDateXPath, left unset, is not, although it still reads back as an
            // empty string.
            Assert.True(copy.IsPropertySpecified("CheckNumIsUsed"));
            Assert.False(copy.IsPropertySpecified("PayDateXPath"));
        }
    }
}
