using System;
using System.IO;
using System.Reflection;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace GARVATRA.Tests
{
    /// <summary>
    /// Builds the system and the main form as Program.Main does, and reaches the handlers the
    /// controls call.
    /// </summary>
    static class TestSystem
    {
        private const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        // A new system for each test; the main form is built once, after the system.
        public static PRIDEVIO Start()
        {
            Program.system = new clsMainSystem();
            if (Program.main_form == null) Program.main_form = new PRIDEVIO();
            return Program.main_form;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, ANY).GetValue(owner);
        }

        public static void Click(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, ANY).Invoke(owner, new object[] { owner, EventArgs.Empty });
        }

        public static string WriteFile(string text, string extension = ".pridevio")
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + extension);
            File.WriteAllText(path, text);
            return path;
        }
    }
}
