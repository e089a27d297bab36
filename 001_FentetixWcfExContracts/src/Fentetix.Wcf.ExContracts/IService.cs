/*
 * Declares two service operations; only Devide lists ExceptionMsg as a fault contract that clients
 * can expect as typed fault detail.
 */
using System.ServiceModel;

namespace Fentetix.Wcf.ExContracts
{
    [ServiceContract]
    public interface IService
    {
        [OperationContract]
        string GetWelcomeInfo(string name);

        [OperationContract]
        [FaultContract(typeof(ExceptionMsg))]
        int Devide(int x, int y);
    }
}
