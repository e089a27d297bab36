/*
 * Data contract for fault details, pairing a readable message with an error code string, which the
 * service contract names as a typed fault.
 */
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Fentetix.Wcf.ExContracts
{
    [DataContract]
    public class ExceptionMsg
    {
        [DataMember]
        public string Message
        {
            get;
            set;
        }

        [DataMember]
        public string ErrorCode
        {
            get;
            set;
        }
    }
}
