/*
 * These tests use a separate subkey under the current user's hive, and each Read uses a new
 * ModifyRegistry, so a value can only come back through the registry. xUnit disposes each test's
 * class instance, so the test subkey tree is deleted after every test.
 */
using System;

using Microsoft.Win32;

using Xunit;

namespace RegUtils.Tests
{
    /// <summary>
    /// What Params rests on: each window makes its own ModifyRegistry on the same key.
    /// </summary>
    public class ModifyRegistryTests : IDisposable
    {
        const string TestKey = @"SOFTWARE\TorraDor\TELRITRO.Tests";

        static ModifyRegistry Novi(string subKey)
        {
            ModifyRegistry mr = new ModifyRegistry();
            mr.BaseRegistryKey = Registry.CurrentUser;
            mr.SubKey = subKey;
            return mr;
        }

        /// <summary>
        /// Passing false means no exception is thrown when the key is already absent.
        /// </summary>
        public void Dispose() => Registry.CurrentUser.DeleteSubKeyTree(TestKey, false);

        [Fact]
        public void ValueWrittenByOneIsReadByANewOne()
        {
            Novi(TestKey).Write("Put", @"C:\Podaci");
            Assert.Equal(@"C:\Podaci", Novi(TestKey).Read("Put"));
        }

        [Fact]
        public void MissingValueAndMissingKeyReadAsNull()
        {
            Novi(TestKey).Write("Put", @"C:\Podaci");
            Assert.Null(Novi(TestKey).Read("DisplayMessages"));
            // This subkey is never created, so OpenSubKey returns null and Read's null-conditional
            // yields null.
            Assert.Null(Novi(TestKey + @"\Nema").Read("Put"));
        }
    }
}
