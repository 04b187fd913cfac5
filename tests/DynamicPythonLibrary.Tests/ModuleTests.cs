/*
 * Tests a class factory that finds a type by name in an assembly file and creates instances of it,
 * and the module-support routines on Module1. Created and Hidden are the factory's targets:
 * Created records which constructor ran, and Hidden has only a private one. The Module1 tests
 * cover language-support setup in a separate AppDomain whose unload runs the registered handlers,
 * a reference-counted lock, a root that holds a string until destruction, and reading a native
 * GUID.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CrtImplementationDetails;
using ModuleSupport;
using Xunit;

namespace DynamicPythonLibrary.Tests
{
    public class Created
    {
        /// <summary>
        /// Set by each constructor so a test can tell which overload the factory picked.
        /// </summary>
        public readonly string Constructor;

        public Created() { Constructor = "()"; }
        public Created(string name, int count) { Constructor = name + count; }
        public Created(Dictionary<string, string> definition) { Constructor = "dict " + definition["Name"]; }
    }

    public class Hidden
    {
        private Hidden() { }
    }

    public class ModuleTests
    {
        [Fact]
        public void FactoryFindsClassInAssemblyFileAndCreatesIt()
        {
            var factory = new RenbelixHilApiClassFactory();
            string path = typeof(Created).Assembly.Location;
            // A name not found in the assembly yields null, and CreateObject(null) also returns
            // null.
            Assert.Null(factory.GetClassType(path, "NotThere"));
            Type type = factory.GetClassType(path, "Created");
            Assert.Equal(typeof(Created), type);
            Assert.Equal("()", ((Created)factory.CreateObject(type)).Constructor);
            Assert.Equal("x3", ((Created)factory.CreateObject(type, new object[] { "x", 3 })).Constructor);
            // With a second argument of 1 the factory reaches Hidden's private constructor; with 0
            // it does not and MissingMethodException results.
            Assert.IsType<Hidden>(factory.CreateObject(typeof(Hidden), 1));
            Assert.Throws<MissingMethodException>(() => factory.CreateObject(typeof(Hidden), 0));
            Assert.Equal("dict D", ((Created)factory.CreateObject(type, new Dictionary<string, string> { { "Name", "D" } })).Constructor);
            Assert.Null(factory.CreateObject(factory.GetClassType(path, "NotThere")));
        }

        // Loads the module in its own domain as Python's process would, then unloads it.
        [Fact]
        public void UnloadRunsHandlersAndShutsModuleDown()
        {
            // Clears the variable so a value left by an earlier run cannot pass the test;
            // environment variables belong to the process, which lets the handler report from the
            // unloaded domain.
            Environment.SetEnvironmentVariable("MODULE_SHUT_DOWN", null);
            var setup = new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(typeof(ModuleTests).Assembly.Location) };
            AppDomain domain = AppDomain.CreateDomain("module", null, setup);
            domain.DoCallBack(StartModule);
            AppDomain.Unload(domain);
            // After unload, Uninitialized is 1 and DomainCount is back to 0.
            Assert.Equal("1 0", Environment.GetEnvironmentVariable("MODULE_SHUT_DOWN"));
        }

        static unsafe void StartModule()
        {
            // Registered before initialization so the handler runs when the domain unloads.
            ModuleUninitializer._ModuleUninitializer.AddHandler((s, e) => Environment.SetEnvironmentVariable("MODULE_SHUT_DOWN", Module1.Uninitialized + " " + Module1.DomainCount));
            LanguageSupport t;
            Module1.ConstructLanguageSupport(&t);
            Module1.InitializeLanguageSupport(&t);
            Assert.Equal(1, Module1.DomainCount);
        }

        [Fact]
        public void LockLivesWhileReferenced()
        {
            Module1.AddLockRef();
            Module1.AddLockRef();
            object lockObject = Module1.GetLock();
            // After removing one of two references, the lock still exists and is the same object.
            Module1.RemoveLockRef();
            Assert.True(Module1.IsLockInitialized());
            Assert.Same(lockObject, Module1.GetLock());
            Module1.RemoveLockRef();
            // The last removal releases the lock, leaving no handle.
            Assert.False(Module1.IsLockInitialized());
            Assert.Null(Module1.GetLockHandle());
        }

        [Fact]
        public unsafe void RootHoldsMessageUntilDestructed()
        {
            LanguageSupport t;
            Module1.ConstructLanguageSupport(&t);
            Module1.AssignRoot(&t.ErrorMessage, "failed");
            Assert.Equal("failed", Module1.GetRoot(&t.ErrorMessage));
            Module1.DestructLanguageSupport(&t);
            // Destruction releases the root and zeroes its handle.
            Assert.Equal(0, t.ErrorMessage.handle);
        }

        [Fact]
        public unsafe void FromGuidReadsNativeGuid()
        {
            Guid guid = Guid.NewGuid();
            // The byte array is pinned so its address stays fixed while FromGuid reads it as a
            // _GUID.
            fixed (byte* native = guid.ToByteArray())
            {
                Assert.Equal(guid, Module1.FromGuid((_GUID*)native));
            }
        }
    }
}
