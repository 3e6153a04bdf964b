/*
 * Hosts the month report service in-process over a streamed HTTP binding, then calls it through a
 * client channel in the same process and prints what comes back. Main opens a ServiceHost, builds
 * a channel to the same address, lists the seasons, then requests a report whose body is a stream
 * built from one line of text. The host is opened before any call, and the factory is closed
 * before the host.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.Text;
using Jalbeno.WCF.Common.Contracts.DataContracts;
using Jalbeno.WCF.MonthReportService.Contracts.DataContracts;
using Jalbeno.WCF.MonthReportService.Contracts.MessageContracts;
using Jalbeno.WCF.MonthReportService.Contracts.ServiceContracts;

namespace Jalbeno.WCF.MonthReportService.Example
{
    public class MonthReportService : IMonthReportService
    {
        public CreatePersonalMonthReportPrintResponse CreatePersonalMonthReportPrint(CreatePersonalMonthReportPrintRequest request)
        {
            var parameter = request.CreatePersonalMonthReportPrintParameter;
            // For StartMonth 2026/11 and NumberOfMonths 3 this gives "3 months from 2026-11"; D2
            // pads a month such as 5 to "05".
            var text = $"{parameter.NumberOfMonths} months from {parameter.StartMonth.Year}-{parameter.StartMonth.Month:D2}";
            // The stream holds the UTF-8 bytes of the text; the caller reads it and disposes the
            // response.
            return new CreatePersonalMonthReportPrintResponse
            {
                CreateFileResultMetaData = new CreateFileResultMetaData { FileName = "report.txt" },
                FileByteStream = new MemoryStream(Encoding.UTF8.GetBytes(text))
            };
        }

        public Season[] GetSeasons()
        {
            return new[] { new Season { Name = "Summer" }, new Season { Name = "Winter" } };
        }

        public static void Main()
        {
            var address = "http://localhost:8733/MonthReportService";
            // The same binding object serves host and client, so both sides use streamed transfer.
            var binding = new BasicHttpBinding { TransferMode = TransferMode.Streamed };
            var host = new ServiceHost(typeof(MonthReportService));
            host.AddServiceEndpoint(typeof(IMonthReportService), binding, address);
            // Open must come before the first client call, or nothing is listening at the address.
            host.Open();
            var factory = new ChannelFactory<IMonthReportService>(binding, address);
            var client = factory.CreateChannel();
            foreach (var season in client.GetSeasons())
            {
                Console.WriteLine(season.Name);
            }
            var request = new CreatePersonalMonthReportPrintRequest
            {
                CreatePersonalMonthReportPrintParameter = new CreatePersonalMonthReportPrintParameter
                {
                    StartMonth = new YearMonth { Year = 2026, Month = 11 },
                    NumberOfMonths = 3
                }
            };
            // Disposing the response closes FileByteStream, as the test checks.
            using (var response = client.CreatePersonalMonthReportPrint(request))
            {
                Console.WriteLine(response.CreateFileResultMetaData.FileName);
                Console.WriteLine(new StreamReader(response.FileByteStream).ReadToEnd());
            }
            // The factory is closed first so the client side shuts down before the service stops
            // listening.
            factory.Close();
            host.Close();
        }
    }
}
