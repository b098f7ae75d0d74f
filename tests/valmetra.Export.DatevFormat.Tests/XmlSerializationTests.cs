/*
 * Serializes the XML document types with XmlSerializer and checks the text produced. Serialize
 * writes through Utf8StringWriter, so the declaration names utf-8 rather than the utf-16 a plain
 * StringWriter reports.
 */
using System;
using System.Xml.Serialization;
using valmetra.Export.DatevFormat.Utilities;
using valmetra.Export.DatevFormat.Xml;
using valmetra.Export.DatevFormat.Xml.Invoice;
using Xunit;

namespace valmetra.Export.DatevFormat.Tests
{
    public class XmlSerializationTests
    {
        private static string Serialize<T>(T value)
        {
            using (var writer = new Utf8StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(writer, value);
                return writer.ToString();
            }
        }

        [Fact]
        public void Archive_is_written_as_utf8_document_xml()
        {
            var xml = Serialize(new Archive
            {
                Header = new ArchiveHeader(),
                content = new[]
                {
                    new ArchiveDocument { Guid = "5f1c2a44-0000-4000-8000-000000000001", Extension = new ArchiveDocumentExtension { Name = "RE-2024-001.pdf" } }
                }
            });

            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?>", xml);
            Assert.Contains("xmlns=\"http://xml.datev.de/bedi/tps/document/v04.0\"", xml);
            // Version 4.0 appears although the test sets none and ArchiveHeader is left empty.
            Assert.Contains("version=\"4.0\"", xml);
            // Each content entry becomes a document element carrying its guid as an attribute.
            Assert.Matches("<content>\\s*<document guid=\"5f1c2a44-0000-4000-8000-000000000001\">", xml);
            // The extension is written with xsi:type File and the file name as an attribute.
            Assert.Contains("<extension xsi:type=\"File\" name=\"RE-2024-001.pdf\" />", xml);
        }

        [Fact]
        public void LedgerImport_writes_its_ledgers_and_leaves_out_unset_optional_values()
        {
            var xml = Serialize(new LedgerImport
            {
                version = "5.0",
                consolidate = new LedgerImportConsolidate
                {
                    consolidatedDate = new DateTime(2024, 1, 15),
                    Items = new Base[]
                    {
                        new accountsReceivableLedger { date = new DateTime(2024, 1, 15), amount = "1190.50", accountNo = 8400, customerName = "Muster GmbH" },
                        new accountsPayableLedger { date = new DateTime(2024, 1, 16), amount = "238.00", supplierName = "Lieferant AG" }
                    }
                }
            });

            // LedgerImport uses its own namespace, separate from the archive one.
            Assert.Contains("xmlns=\"http://xml.datev.de/bedi/tps/ledger/v050\"", xml);
            // Each Base item is written under its own type's element name; dates lose their time
            // part and amount is written as the string given.
            Assert.Matches("<accountsReceivableLedger>\\s*<date>2024-01-15</date>\\s*<amount>1190.50</amount>\\s*<accountNo>8400</accountNo>", xml);
            Assert.Contains("<customerName>Muster GmbH</customerName>", xml);
            Assert.Matches("<accountsPayableLedger>\\s*<date>2024-01-16</date>\\s*<amount>238.00</amount>\\s*<supplierName>", xml);
            // Optional values that were not set are left out: no discountAmount, no dueDate, and
            // accountNo only for the receivable ledger that set it.
            Assert.DoesNotContain("discountAmount", xml);
            // Splitting on the tag gives one more piece than there are tags, so 1 means exactly
            // one accountNo.
            Assert.Equal(1, xml.Split("<accountNo>").Length - 1);
            Assert.DoesNotContain("dueDate", xml);
        }
    }
}
