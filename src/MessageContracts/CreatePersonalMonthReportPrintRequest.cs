/*
 * Sends the print parameter as a message header; MustUnderstand makes a receiver that cannot
 * process it reject the message.
 */
using System.ServiceModel;
using Jalbeno.WCF.MonthReportService.Contracts.DataContracts;

namespace Jalbeno.WCF.MonthReportService.Contracts.MessageContracts
{
    [MessageContract]
    public class CreatePersonalMonthReportPrintRequest
    {
        [MessageHeader(MustUnderstand =true)]
        public CreatePersonalMonthReportPrintParameter CreatePersonalMonthReportPrintParameter { get; set; }
    }
}
