using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.Loader;
using SharpSoundDevice.VST;
using Xunit;

namespace SharpSoundDevice.Tests
{
    // The resolver's state is static, so every test here uses names that no other test uses.
    public class AssemblyLoaderTests
    {
        private static readonly string LibraryFolder = Path.GetDirectoryName(typeof(AssemblyLoader).Assembly.Location);

        // Writes an assembly that the runtime cannot find by itself into the given folder.
        private static string Emit(string name, string folder)
        {
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, name + ".dll");
            PersistedAssemblyBuilder builder = new PersistedAssemblyBuilder(new AssemblyName(name), typeof(object).Assembly);
            builder.DefineDynamicModule(name).DefineType(name + ".Marker", TypeAttributes.Public).CreateType();
            builder.Save(path);
            return path;
        }

        [Fact]
        public void PluginAssemblyIsLoadedFromThePluginSubfolder()
        {
            string path = Emit("PluginA.Dependency", Path.Combine(LibraryFolder, "PluginA"));
            AssemblyLoader.AddAssemblyResolver("PluginA");

            Assert.Equal(path, Assembly.Load("PluginA.Dependency").Location);
        }

        [Fact]
        public void ResolverProbesTheDllNameAndTheLibraryFolderAndFailsAsUsualOtherwise()
        {
            string inSubfolder = Emit("PluginB.Dependency", Path.Combine(LibraryFolder, "PluginB"));
            AssemblyLoader.AddAssemblyResolver("PluginB.dll");
            Assert.Equal(inSubfolder, Assembly.Load("PluginB.Dependency").Location);

            // The test runner itself finds files in the tests' folder, which holds the library too,
            // so a copy of the library in a folder of its own probes its folder.
            string copyFolder = Path.Combine(LibraryFolder, "LibraryCopy");
            string inLibraryFolder = Emit("PluginC.Shared", copyFolder);
            File.Copy(typeof(AssemblyLoader).Assembly.Location, Path.Combine(copyFolder, "SharpSoundDevice.dll"), true);
            Assembly copy = new AssemblyLoadContext("LibraryCopy").LoadFromAssemblyPath(Path.Combine(copyFolder, "SharpSoundDevice.dll"));
            copy.GetType(typeof(AssemblyLoader).FullName).GetMethod("AddAssemblyResolver").Invoke(null, new object[] { "PluginC" });
            Assert.Equal(inLibraryFolder, Assembly.Load("PluginC.Shared").Location);
            Assert.Throws<FileNotFoundException>(() => Assembly.Load("PluginB.Nowhere"));
        }
    }
}
