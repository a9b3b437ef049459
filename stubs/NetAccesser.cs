// Stand-in for the host framework's Romens.RCP.NET.NetAccesser, which posts a call to a facade of
// the application server. This one calls the stand-in server's facade (namespace MonthDealServer)
// in process, over the data file that facadeURL names.
namespace Romens.RCP.NET
{
    using MonthDealServer;
    using System;
    using System.Collections;
    using System.Reflection;

    public class NetAccesser
    {
        private readonly string facadeURL;

        public NetAccesser(string facadeURL, string linkType)
        {
            this.facadeURL = facadeURL;
        }

        public bool HasError { get; private set; }

        public Exception Error { get; private set; }

        /// <summary>
        /// Calls methodName of the facade facadeName and returns its result. A failure sets HasError
        /// and Error, with the server's message, and returns null.
        /// </summary>
        public object DoPostBack(string facadeName, string userGuid, string methodName, Hashtable table, int timeout, bool flag)
        {
            this.HasError = false;
            this.Error = null;
            try
            {
                Type facade = typeof(MonthDealSystem).Assembly.GetType("MonthDealServer." + facadeName, true);
                MethodInfo method = facade.GetMethod(methodName);
                if (method == null)
                {
                    throw new MissingMethodException(facadeName, methodName);
                }
                return method.Invoke(Activator.CreateInstance(facade, this.facadeURL), new object[] { table });
            }
            catch (Exception ex)
            {
                this.HasError = true;
                this.Error = ex is TargetInvocationException ? ex.InnerException : ex;
                return null;
            }
        }
    }
}
