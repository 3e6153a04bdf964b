/*
 * Serializable print input: a starting YearMonth plus a month count, both sent as WCF data
 * members.
 */
using System.Runtime.Serialization;
using Jalbeno.WCF.Common.Contracts.DataContracts;

namespace Jalbeno.WCF.MonthReportService.Contracts.DataContracts
{
    [DataContract]
    public class CreatePersonalMonthReportPrintParameter
    {
        [DataMember]
        public YearMonth StartMonth { get; set; }

        [DataMember]
        public int NumberOfMonths { get; set; }
    }
}
