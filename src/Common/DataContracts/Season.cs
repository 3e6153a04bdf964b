/*
 * Data contract for a season, serialized with only its name.
 */
using System.Runtime.Serialization;

namespace Jalbeno.WCF.Common.Contracts.DataContracts
{
    [DataContract]
    public class Season
    {
        [DataMember]
        public string Name { get; set; }
    }
}
