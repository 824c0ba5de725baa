// Stand-in for Visual Studio's application object (EnvDTE._DTE) and the host objects reached from it
// (Solution, ItemOperations, Commands, Projects, Document...): Visual Studio is a host program that does not run
// here. Each call the add-in makes is printed as "host: ..."; a member that leads to another
// host object answers with a stand-in for it, the others with an empty value. Nothing is done.
using System;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using EnvDTE;

namespace VisualStudio
{
    public class HostObject : RealProxy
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
            string text = string.Format("{0}.{1}({2})", name, call.MethodName, string.Join(", ", call.InArgs));
            Console.WriteLine("host: " + text);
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

}
