using System;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using EnvDTE;
using Extensibility;
using VbToCs;

namespace WizardHost
{
    /// <summary>
    /// A plain stand-in for Visual Studio's application object and the host objects reached from it
    /// (Solution, ItemOperations, Projects, Document...). Each call is recorded on the console; a member that
    /// leads to another host object answers with a stand-in for it, and the others with an empty value.
    /// </summary>
    class HostObject : RealProxy
    {
        readonly string name;

        public HostObject(Type type, string name) : base(type)
        {
            this.name = name;
        }

        public static T Create<T>(string name)
        {
            return (T)new HostObject(typeof(T), name).GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage message)
        {
            var call = (IMethodCallMessage)message;
            Console.WriteLine("host: {0}.{1}({2})", name, call.MethodName, string.Join(", ", call.InArgs));
            Type type = ((MethodInfo)call.MethodBase).ReturnType;
            object value = null;
            if (call.MethodName == "get_Version") value = "7.10";
            else if (call.MethodName == "GetObject") value = new HostObject(typeof(Projects), call.GetArg(0).ToString()).GetTransparentProxy();
            else if (type == typeof(System.Collections.IEnumerator)) value = new object[0].GetEnumerator();
            else if (type.IsInterface) value = new HostObject(type, name + "." + call.MethodName.Replace("get_", "")).GetTransparentProxy();
            else if (type.IsValueType && type != typeof(void)) value = Activator.CreateInstance(type);
            return new ReturnMessage(value, null, 0, call.LogicalCallContext, call);
        }
    }

    static class Program
    {
        [STAThread]
        static void Main()
        {
            var connect = new Connect();
            Array custom = new object[0];
            connect.OnConnection(HostObject.Create<_DTE>("DTE"), ext_ConnectMode.ext_cm_AfterStartup, null, ref custom);
            object input = null, output = null;
            bool handled = false;
            connect.Exec("VbToCs.Connect.Convert", vsCommandExecOption.vsCommandExecOptionDoDefault, ref input, ref output, ref handled);
            connect.OnDisconnection(ext_DisconnectMode.ext_dm_HostShutdown, ref custom);
        }
    }
}
