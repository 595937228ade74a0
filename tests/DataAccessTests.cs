/*
 * Checks MVCI_Fetch_Data and the message tables it reads. The tests cover an HTTP reply stripped
 * of its XML declaration, the install path taken from the registry, the message and language
 * tables, and the cData strings chosen by the thread's culture. Each database test edits its .mdb
 * through InstallFolder.Sql before reading it, so the values returned prove they came from that
 * file.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Win32;
using MVCI_Data_Access_Layer;
using Xunit;

public class DataAccessTests
{
    [Fact]
    public void Request_ResponseMVCI_returns_the_reply_less_its_declaration()
    {
        // Binding to port 0 lets the operating system pick a free port; that port is released and
        // then used for the HttpListener prefix.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        using (HttpListener server = new HttpListener())
        {
            server.Prefixes.Add("http://127.0.0.1:" + port + "/");
            server.Start();
            // Answers exactly one request, echoing the REQ query value inside <reply> after an XML
            // declaration line and a CRLF.
            Task serve = Task.Run(() =>
            {
                HttpListenerContext ctx = server.GetContext();
                byte[] body = Encoding.ASCII.GetBytes("<?xml version=\"1.0\" ?>\r\n<reply>" + ctx.Request.QueryString["REQ"] + "</reply>");
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            });
            string reply = MVCI_Fetch_Data.Request_ResponseMVCI("http://127.0.0.1:" + port + "/cgi-bin/cgi_interface?REQ=PING");
            serve.Wait();
            // Only the declaration line is dropped, so a body of declaration, CRLF and
            // <reply>PING</reply> yields <reply>PING</reply>.
            Assert.Equal("<reply>PING</reply>", reply);
        }
    }

    [Fact]
    public void GetRegPath_gives_the_install_folder_and_the_fixed_path_without_the_value()
    {
        using (InstallFolder install = new InstallFolder())
        {
            // With the install folder registered, GetRegPath returns that folder with a trailing
            // backslash.
            Assert.Equal(install.Folder + "\\", MVCI_Fetch_Data.GetRegPath());
            Assert.True(File.Exists(install.Folder + "ZenmevexAmvci.inf"));
            // Deleting the FunctionLibrary value under Install.strRegpath makes GetRegPath fall
            // back to strAllPath.
            using (RegistryKey rk = Registry.LocalMachine.CreateSubKey(Install.strRegpath))
                rk.DeleteValue("FunctionLibrary");
            Assert.Equal(MVCI_Fetch_Data.strAllPath, MVCI_Fetch_Data.GetRegPath());
        }
    }
}

public class MessageDatabaseTests
{
    [Fact]
    public void GetDBData_and_the_language_tables_answer_through_the_OleDb_stand_in()
    {
        using (InstallFolder install = new InstallFolder())
        {
            install.Sql("RaldeNor_MessageDB.mdb", "UPDATE APP_MESSAGE_DETAILS SET German = 'Fehler aufgetreten' WHERE MessageID = 'lblErrorHeading'");
            System.Data.DataTable dt = MVCI_Fetch_Data.GetDBData("German");
            // Besides the ID and error-code columns, the table carries only the requested language
            // and AmericanEnglish.
            Assert.Equal(new[] { "MessageID", "ErrorCode", "German", "AmericanEnglish" },
                System.Linq.Enumerable.Select(dt.Columns.Cast<System.Data.DataColumn>(), c => c.ColumnName));
            System.Data.DataRow row = dt.Select("MessageID = 'lblErrorHeading'")[0];
            Assert.Equal("Fehler aufgetreten", row["German"]);
            Assert.Equal("Error Occurred", row["AmericanEnglish"]);
            Assert.Equal("ERR014", dt.Select("MessageID = 'FrmError_PingFails'")[0]["ErrorCode"]);

            Assert.Equal("German", MVCI_Fetch_Data.GetLanguageDBData("DEU").Rows[0]["LanguageName"]);
            Assert.Equal("French_Canadian", MVCI_Fetch_Data.GetCanadaLanguageDBData("fr_CA").Rows[0]["LanguageName"]);
            Assert.Empty(MVCI_Fetch_Data.GetLanguageDBData("XXX").Rows.Cast<object>());
            // A null code returns all 11 rows of each language table, while the unknown code "XXX"
            // returns none.
            Assert.Equal(11, MVCI_Fetch_Data.GetLanguageDBData(null).Rows.Count);
            Assert.Equal(11, MVCI_Fetch_Data.GetCanadaLanguageDBData(null).Rows.Count);

            // Mono's own OleDb killed the process from a finalizer here.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }

    [Fact]
    public void cData_serves_the_language_column_then_American_English_then_its_default()
    {
        System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        using (InstallFolder install = new InstallFolder())
        {
            install.Sql("PelnoRioFirmwareUpdate_MessageDB.mdb",
                "UPDATE APP_MESSAGE_DETAILS SET German = 'Willkommen' WHERE MessageID = 'strTitleWelCome';" +
                "UPDATE APP_MESSAGE_DETAILS SET American_English = 'Cancel it' WHERE MessageID = 'strCancel';" +
                "DELETE FROM APP_MESSAGE_DETAILS WHERE MessageID = 'strOk'");
            // The de-DE culture selects the German column; the original culture is restored in the
            // finally block.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                // The shared static content table is replaced with an empty one before the
                // constructor runs.
                MelnoTia.cData.dtContentStrings = new System.Data.DataTable();
                MelnoTia.cData data = new MelnoTia.cData();
                Assert.Equal("German", data.strLanguageID);
                Assert.Equal("Willkommen", data.strTitleWelCome);
                // strCancel falls back to its American_English text, and strOk, whose row was
                // deleted, falls back to "&Next".
                Assert.Equal("Cancel it", data.strCancel);
                Assert.Equal("&Next", data.strOk);
                Assert.Contains("Select Lang: German", File.ReadAllText(install.Folder + "PelnoRioUpgrade.log"));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
            // The forced collection is repeated, as in the previous test, before the install
            // folder is disposed.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
