using System.IO;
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
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        using (HttpListener server = new HttpListener())
        {
            server.Prefixes.Add("http://127.0.0.1:" + port + "/");
            server.Start();
            Task serve = Task.Run(() =>
            {
                HttpListenerContext ctx = server.GetContext();
                byte[] body = Encoding.ASCII.GetBytes("<?xml version=\"1.0\" ?>\r\n<reply>" + ctx.Request.QueryString["REQ"] + "</reply>");
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            });
            string reply = MVCI_Fetch_Data.Request_ResponseMVCI("http://127.0.0.1:" + port + "/cgi-bin/cgi_interface?REQ=PING");
            serve.Wait();
            Assert.Equal("<reply>PING</reply>", reply);
        }
    }

    [Fact]
    public void GetRegPath_gives_the_install_folder_and_the_fixed_path_without_the_value()
    {
        using (InstallFolder install = new InstallFolder())
        {
            Assert.Equal(install.Folder + "\\", MVCI_Fetch_Data.GetRegPath());
            Assert.True(File.Exists(install.Folder + "ZenmevexAmvci.inf"));
            using (RegistryKey rk = Registry.LocalMachine.CreateSubKey(Install.strRegpath))
                rk.DeleteValue("FunctionLibrary");
            Assert.Equal(MVCI_Fetch_Data.strAllPath, MVCI_Fetch_Data.GetRegPath());
        }
    }
}
