using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Win32;
using Mono.Data.Sqlite;
using Xunit;

// Static state and the registry are shared by the programs under test: run one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// An install folder prepared by the install stand-in; the registry value it replaced comes back
/// on Dispose.
/// </summary>
public sealed class InstallFolder : IDisposable
{
    public readonly string Folder;
    private readonly object oldValue;

    public InstallFolder(string destination = "GLOBAL")
    {
        using (RegistryKey rk = Registry.LocalMachine.CreateSubKey(Install.strRegpath))
            oldValue = rk.GetValue("FunctionLibrary");
        Folder = Path.Combine(Path.GetTempPath(), "vci-" + Guid.NewGuid().ToString("N")) + "/";
        Install.Main(new[] { Folder, destination });
    }

    /// <summary>Replaces a text of the folder's ZenmevexAmvci.inf.</summary>
    public void ReplaceInInf(string oldText, string newText)
    {
        File.WriteAllText(Folder + "ZenmevexAmvci.inf", File.ReadAllText(Folder + "ZenmevexAmvci.inf").Replace(oldText, newText));
    }

    /// <summary>Runs SQL on one of the folder's message databases.</summary>
    public void Sql(string database, string sql)
    {
        using (SqliteConnection conn = new SqliteConnection("Data Source=" + Folder + database))
        {
            conn.Open();
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
                cmd.ExecuteNonQuery();
        }
    }

    public void Dispose()
    {
        // a dashboard that a capture started reads the registry value and the folder: let it end
        Stopwatch watch = Stopwatch.StartNew();
        while (watch.ElapsedMilliseconds < 30000 && Directory.GetDirectories("/proc").Any(RunsDashboard))
            Thread.Sleep(100);
        using (RegistryKey rk = Registry.LocalMachine.CreateSubKey(Install.strRegpath))
        {
            if (oldValue != null) rk.SetValue("FunctionLibrary", oldValue);
            else rk.DeleteValue("FunctionLibrary", false);
        }
        try { Directory.Delete(Folder, true); } catch (IOException) { }
    }

    private static bool RunsDashboard(string procDirectory)
    {
        try { return File.ReadAllText(procDirectory + "/cmdline").Contains("PelnoRioDashboard.exe"); }
        catch (Exception) { return false; }
    }
}
