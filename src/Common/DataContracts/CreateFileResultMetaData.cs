/*
 * Data contract carrying the file name that goes with a streamed file result.
 */
using System.Runtime.Serialization;

namespace Jalbeno.WCF.Common.Contracts.DataContracts
{
    [DataContract]
    public class CreateFileResultMetaData
    {
        [DataMember]
        public string FileName { get; set; }
    }
}
