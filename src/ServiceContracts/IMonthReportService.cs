/*
 * WCF contract with two operations: one takes a message-contract request and returns a streamed
 * file response, the other returns Season data.
 */
using System.ServiceModel;
using Jalbeno.WCF.MonthReportService.Contracts.MessageContracts;
using Jalbeno.WCF.Common.Contracts.DataContracts;

namespace Jalbeno.WCF.MonthReportService.Contracts.ServiceContracts
{
    [ServiceContract]
    public interface IMonthReportService
    {
        [OperationContract]
        CreatePersonalMonthReportPrintResponse CreatePersonalMonthReportPrint(CreatePersonalMonthReportPrintRequest request);

        [OperationContract]
        Season[] GetSeasons();
    }
}
