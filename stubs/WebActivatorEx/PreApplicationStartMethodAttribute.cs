// Stand-in for WebActivatorEx (not served by NuGet here): the attribute that names a program's start method and the
// ASP.NET pre-start hook that runs every such method of the application's assemblies before Application_Start.
using System;
using System.Reflection;

[assembly: System.Web.PreApplicationStartMethod(typeof(WebActivatorEx.ActivationManager), "Run")]

namespace WebActivatorEx
{
    /// <summary>Names a static method of a type that runs when the ASP.NET application starts, before Application_Start.</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class PreApplicationStartMethodAttribute : Attribute
    {
        public PreApplicationStartMethodAttribute(Type type, string methodName)
        {
            Type = type;
            MethodName = methodName;
        }

        public Type Type { get; }

        public string MethodName { get; }

        public void InvokeMethod()
        {
            Type.GetMethod(MethodName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
        }
    }

    /// <summary>ASP.NET's pre-start hook: runs the start methods that the application's assemblies name.</summary>
    public static class ActivationManager
    {
        public static void Run()
        {
            foreach (Assembly assembly in System.Web.Compilation.BuildManager.GetReferencedAssemblies())
            {
                foreach (PreApplicationStartMethodAttribute start in assembly.GetCustomAttributes(typeof(PreApplicationStartMethodAttribute), false))
                {
                    start.InvokeMethod();
                }
            }
        }
    }
}
