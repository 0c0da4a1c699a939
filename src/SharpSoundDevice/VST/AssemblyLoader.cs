/*
 * Resolves assemblies the runtime cannot find by probing, for each registered name, a subfolder
 * named after it and then the base folder. AddAssemblyResolver records a name with the directory
 * of the executing assembly and attaches LoadAsm to the current AppDomain only once. LoadAsm then
 * runs on each failed load and returns the first existing file, or null.
 */
using System;

using System.Collections.Generic;
using System.Reflection;
using System.IO;

namespace SharpSoundDevice.VST
{
    public class AssemblyLoader
    {
        /// <summary>
        /// Guards the AssemblyResolve subscription so repeated registrations attach only one
        /// handler.
        /// </summary>
        private static bool Loaded = false;
        // a dictionary from string (name of project/assembly to load) to string (path containing its .dll) for searching path needed to load the assemblies.
        static Dictionary<string, string> pluginPaths = new Dictionary<string, string>();
        private static Assembly LoadAsm(object sender, System.ResolveEventArgs args)
        {
            try
            {
                string dllName = new AssemblyName(args.Name).Name + ".dll";
                foreach (KeyValuePair<string, string> pair in pluginPaths)
                {
                    string projectName = pair.Key,
                           projectPath = pair.Value;


                    if(projectName.EndsWith(".dll"))
                    {
                        projectName = projectName.Substring(0, projectName.Length-4);
                    }

                    string dllPathInProject = null;
                    string dllPath1 = Path.Combine(projectPath, projectName, dllName);
                    string dllPath2 = Path.Combine(projectPath, dllName);

                    if (File.Exists(dllPath1))
                    {
                        dllPathInProject = dllPath1;
                    }
                    else if (File.Exists(dllPath2))
                    {
                        dllPathInProject = dllPath2;
                    }
                    else
                    {
                        continue;
                    }

                    // Returns on the first hit; an entry whose folders hold neither file is
                    // skipped by the continue above.
                    return Assembly.LoadFrom(dllPathInProject);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                Console.WriteLine(e.StackTrace);
                if (e.InnerException != null)
                {
                    Console.WriteLine(e.InnerException.Message);
                    Console.WriteLine(e.InnerException.StackTrace);
                }
            }
            // Reached when no entry matched or something threw, including a malformed requested
            // name; null tells the runtime this handler could not supply the assembly.
            return null;
        }

        public static void AddAssemblyResolver(string assemblyName)
        {
            try
            {
                string vstBridgeProxyPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                // Duplicate names are ignored, so the path recorded at the first registration
                // stays.
                if (!pluginPaths.ContainsKey(assemblyName))
                {
                    pluginPaths.Add(assemblyName, vstBridgeProxyPath);
                }
                if(Loaded == false)
                {
                    AppDomain.CurrentDomain.AssemblyResolve += LoadAsm;
                    Loaded = true;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }
    }
}
