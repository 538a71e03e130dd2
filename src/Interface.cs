/*
 * Exposes two service lookups through a MarshalByRefObject, so callers can use it by reference
 * across application domains; each method builds a new service object per call and passes its out
 * values straight back.
 */
using Digital.SolsaRia.Services;
using System;
namespace Digital.SolsaRia.Interface
{
    //定义接口
    public interface Iserver
    {
        //定义内部服务
        bool GetDESKey(out string key, out int author, out string errorMessage);
        void GetEnterpriseInfo(out string etaxIIPath, out string userFolder, out string code, out string name);
    }

    //定义接口类
    public class ETaxIIInterface : MarshalByRefObject, Iserver
    {
        public ETaxIIInterface()
        {
        }

        public bool GetDESKey(out string key, out int author, out string errorMessage)
        {
            // Nothing is cached between calls; the boolean result and all three out values come
            // from the ControlServer unchanged.
            ControlServer server = new ControlServer();
            return server.GetDESKey(out key, out author, out errorMessage);
        }

        public void GetEnterpriseInfo(out string etaxIIPath, out string userFolder, out string code, out string name)
        {
            CommandServer server = new CommandServer();
            server.GetEnterpriseInfo(out etaxIIPath, out userFolder, out code, out name);
        }
    }
}
