/*
 * Stand-in for the VCI driver's installer, which can't run here. It prepares an install folder:
 * it points the registry value that every program reads to find its install folder
 * (HKLM\SOFTWARE\PassThruSupport.04.04\MidRangeVCI-AftermarketJ2534 -> FunctionLibrary, a path
 * ending in PelnoRio0201.dll) into the folder, and writes there the settings files the programs
 * read, in the format they read and write themselves. Every VCI address points at loopback.
 * The message databases are made from the SQL text shipped with their programs, and the built
 * dashboard (bin/PelnoRioDashboard) is copied in, where the connection manager starts it.
 * Firmware/ gets a test firmware image of version 2.1.0 and its MARKER file. An image is one
 * header line, "PELNORIO-FW <version> <SHA-256 of the contents, hexadecimal>", then its contents.
 * Usage: mono Install.exe <folder> [GLOBAL|CANADA]
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;
using Mono.Data.Sqlite;

public static class Install
{
    public const string strRegpath = @"SOFTWARE\PassThruSupport.04.04\MidRangeVCI-AftermarketJ2534";

    public static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("usage: Install.exe <folder> [GLOBAL|CANADA]");
            return 2;
        }
        string strFolder = Path.GetFullPath(args[0]).TrimEnd('/') + "/";
        string strDestination = args.Length > 1 ? args[1].ToUpper() : "GLOBAL";
        Directory.CreateDirectory(strFolder);

        using (RegistryKey rk = Registry.LocalMachine.CreateSubKey(strRegpath))
        {
            rk.SetValue("FunctionLibrary", strFolder + "PelnoRio0201.dll");
        }
        File.WriteAllLines(strFolder + "ZenmevexAmvci.inf", new string[] { "DebugEnable=0", "Address_USB=127.0.0.1:7070",
            "Address_Wireless=0.0.0.0:7070", "Address_Wireless_VCI_AP=0.0.0.0:7070", "Address_Ethernet=127.0.0.1:7070",
            "Default_VCI_Wireless=No", "Previous_VCI_Wireless=No" });
        File.WriteAllLines(strFolder + "Destinfo.ini", new string[] { "[SETUP]", "Destination=" + strDestination });
        CreateDatabase(strFolder + "RaldeNor_MessageDB.mdb", "RaldeNor_MessageDB.sql");
        CreateDatabase(strFolder + "PelnoRioFirmwareUpdate_MessageDB.mdb", "PelnoRioFirmwareUpdate_MessageDB.sql");
        Directory.CreateDirectory(strFolder + "Firmware");
        File.WriteAllBytes(strFolder + "Firmware/PelnoRioFirmware.img", FirmwareImage("2.1.0", Encoding.ASCII.GetBytes("VCI test firmware 2.1.0\n")));
        File.WriteAllText(strFolder + "Firmware/MARKER", "PelnoRioFirmware.img\n");
        string strDashboard = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "PelnoRioDashboard");
        if (Directory.Exists(strDashboard))
        {
            foreach (string strFile in Directory.GetFiles(strDashboard))
                File.Copy(strFile, strFolder + Path.GetFileName(strFile), true);
        }
        Console.WriteLine("Install folder ready: " + strFolder);
        return 0;
    }

    /// <summary>
    /// Makes a SQLite database file from a SQL script that lies beside this program.
    /// </summary>
    public static void CreateDatabase(string strFile, string strScript)
    {
        string strSql = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strScript));
        File.Delete(strFile);
        using (SqliteConnection conn = new SqliteConnection("Data Source=" + strFile))
        {
            conn.Open();
            using (SqliteCommand cmd = new SqliteCommand(strSql, conn))
                cmd.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// A firmware image: the header line, then the contents.
    /// </summary>
    public static byte[] FirmwareImage(string strVersion, byte[] contents)
    {
        using (SHA256 sha = SHA256.Create())
        {
            byte[] header = Encoding.ASCII.GetBytes("PELNORIO-FW " + strVersion + " " + BitConverter.ToString(sha.ComputeHash(contents)).Replace("-", "") + "\n");
            byte[] image = new byte[header.Length + contents.Length];
            header.CopyTo(image, 0);
            contents.CopyTo(image, header.Length);
            return image;
        }
    }
}
