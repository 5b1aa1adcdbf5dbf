using Microsoft.Win32;

namespace RegUtils
{
    /// <summary>
    /// Reads and writes string values under BaseRegistryKey\SubKey.
    /// </summary>
    public class ModifyRegistry
    {
        public RegistryKey BaseRegistryKey { get; set; }
        public string SubKey { get; set; }

        /// <summary>
        /// Returns null when the subkey or the value is missing.
        /// </summary>
        public string Read(string KeyName)
        {
            using (RegistryKey sk = this.BaseRegistryKey.OpenSubKey(this.SubKey))
            {
                return sk?.GetValue(KeyName) as string;
            }
        }

        /// <summary>
        /// Creates the subkey when it is missing.
        /// </summary>
        public void Write(string KeyName, string Value)
        {
            using (RegistryKey sk = this.BaseRegistryKey.CreateSubKey(this.SubKey))
            {
                sk.SetValue(KeyName, Value);
            }
        }
    }
}
