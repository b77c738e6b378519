using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: TestFramework("Tests.LoadFirstFramework", "Tests")]

namespace Tests
{
    /// <summary>
    /// xunit's framework, which first loads on one thread every assembly the tests reach: Mono crashes
    /// now and then (SIGSEGV in g_str_hash while resolving an assembly reference) when the threads of
    /// the parallel test classes load the same assemblies at once as their first tests start.
    /// </summary>
    public class LoadFirstFramework : XunitTestFramework
    {
        public LoadFirstFramework(IMessageSink objSink) : base(objSink)
        {
            Load(typeof(LoadFirstFramework).Assembly, new HashSet<string>());
        }

        private static void Load(Assembly objAssembly, HashSet<string> setSeen)
        {
            foreach (AssemblyName objName in objAssembly.GetReferencedAssemblies())
            {
                if (!setSeen.Add(objName.FullName))
                {
                    continue;
                }
                try
                {
                    Load(Assembly.Load(objName), setSeen);
                }
                catch (IOException)
                {
                }
                catch (BadImageFormatException)
                {
                }
            }
        }
    }
}
