/*
 * Two service operations report bad input in two ways. GetWelcomeInfo reads a ParaAtt marker off
 * its own parameter through reflection and throws a plain exception for a disallowed null. Devide
 * throws a typed fault carrying an ExceptionMsg when the divisor is zero.
 */
using System;
using System.ServiceModel;
using Fentetix.Wcf.ExContracts;
using System.Reflection;

namespace Fentetix.Wcf.ExceptionHandler
{
    public class Service : IService 
    {
        public string GetWelcomeInfo([ParaAtt(CanSetNull=false)]string name) 
        {
            //检查当前方法的指定参数配置了自定义的attribute，如果是，那么检查其参数值是被为null
            //获取当前正在执行的方法
            ParameterInfo paraInfo = MethodBase.GetCurrentMethod().GetParameters()[0];
            ParaAtt att=Attribute.GetCustomAttribute(paraInfo, typeof(ParaAtt)) as ParaAtt;
            if (!att.CanSetNull) 
            {
                if (name == null) 
                {
                    throw new Exception("参数不能设置为null");
                }
            }

            return "Hello," + name;
        }

        public int Devide(int x,int y) 
        {
            //检查指定的数是否为0
            if (y == 0) 
            {
                ExceptionMsg msg = new ExceptionMsg();
                msg.Message="除数不能为0";
                msg.ErrorCode = "001";

                throw new FaultException<ExceptionMsg>(msg);
            }

            // Integer division truncates toward zero: 7/2 gives 3, and -7/2 gives -3.
            return x / y;
        }
    }

    [AttributeUsage(AttributeTargets.Parameter)]
    public class ParaAtt:Attribute
    {

        /// <summary>
        /// This defaults to false, so [ParaAtt] written without CanSetNull also forbids null.
        /// </summary>
        private bool canSetNull;
        public bool CanSetNull {
            get { return canSetNull; }
            set { canSetNull = value; }
        }
    }
}
