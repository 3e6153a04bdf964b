/*
 * Checks that disposing a report response closes and clears its stream, and that the example's
 * end-to-end run prints the expected lines.
 */
using System;
using System.IO;
using Jalbeno.WCF.MonthReportService.Contracts.MessageContracts;
using Xunit;

namespace Jalbeno.WCF.MonthReportService.Contracts.Tests
{
    public class MonthReportServiceTests
    {
        [Fact]
        public void DisposeClosesTheStreamAndMayBeRepeated()
        {
            var stream = new MemoryStream();
            var response = new CreatePersonalMonthReportPrintResponse { FileByteStream = stream };
            response.Dispose();
            // A second Dispose must not throw once the stream is already null.
            response.Dispose();
            Assert.False(stream.CanRead);
            Assert.Null(response.FileByteStream);
        }

        [Fact]
        public void ExamplePrintsTheSeasonsAndTheReport()
        {
            var output = new StringWriter();
            // Redirecting Console before Main captures everything the example writes.
            Console.SetOut(output);
            Example.MonthReportService.Main();
            Assert.Equal("Summer\nWinter\nreport.txt\n3 months from 2026-11\n", output.ToString());
        }
    }
}
