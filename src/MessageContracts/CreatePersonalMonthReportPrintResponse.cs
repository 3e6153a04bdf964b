/*
 * Streamed file reply: the metadata goes in a required header because a streamed body can hold
 * only the Stream itself.
 */
using System;
using System.ServiceModel;
using Jalbeno.WCF.Common.Contracts.DataContracts;
using System.IO;

namespace Jalbeno.WCF.MonthReportService.Contracts.MessageContracts
{
    [MessageContract]
    public class CreatePersonalMonthReportPrintResponse : IDisposable
    {
        [MessageHeader(MustUnderstand = true)]
        public CreateFileResultMetaData CreateFileResultMetaData { get; set; }

        [MessageBodyMember(Order = 1)]
        public Stream FileByteStream { get; set; }

        /// <summary>
        /// Clearing the reference after disposal makes a repeated Dispose call a no-op.
        /// </summary>
        public void Dispose()
        {
            FileByteStream?.Dispose();
            FileByteStream = null;
        }
    }
}
