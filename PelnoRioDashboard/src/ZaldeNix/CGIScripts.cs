/*
 * Sends one command to the device's web command interface and returns the reply text. The command
 * string is appended as the query of an HTTP POST to the cgi-bin/cgi_interface path on the given
 * host. The body is that same URL text. The whole response body is read, echoed to the console and
 * returned. Network and HTTP errors are not caught here, so callers see them as exceptions.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using System.Net.NetworkInformation;

namespace ZaldeNix
{
    /// <summary>
    /// This is the CGIScripts Class
    /// </summary>
    public class CGIScripts
    {
        /// <summary>
        /// This is the Webrequest Post method
        /// </summary>
        /// <param name="_ip"></param>
        /// <param name="_parameter"></param>
        /// <returns></returns>
        public string WebRequestPost(string _ip, string _parameter)
        {

            WebRequest request = WebRequest.Create("http://" + _ip + @"/cgi-bin/cgi_interface?" + _parameter);
            // Set the Method property of the request to POST.
            request.Method = "POST";
            // Create POST data and convert it to a byte array.
            string postData = "http://" + _ip + @"//cgi-bin/cgi_interface?" + _parameter;
            // ContentLength below is set from this byte count, not the character count, and it
            // must be set before GetRequestStream is called.
            byte[] byteArray = Encoding.UTF8.GetBytes(postData);
            // Set the ContentType property of the WebRequest.
            request.ContentType = "application/x-www-form-urlencoded";
            // Set the ContentLength property of the WebRequest.
            request.ContentLength = byteArray.Length;
            // Get the request stream.
            Stream dataStream = request.GetRequestStream();
            // Write the data to the request stream.
            dataStream.Write(byteArray, 0, byteArray.Length);
            // Close the Stream object.
            dataStream.Close();
            // Get the response.
            WebResponse response = request.GetResponse();
            // Get the stream containing content returned by the server.
            dataStream = response.GetResponseStream();
            // Open the stream using a StreamReader for easy access.
            StreamReader reader = new StreamReader(dataStream);
            // Read the content.
            string responseFromServer = reader.ReadToEnd();
            // Closing the reader closes the response stream, and the response frees the connection.
            reader.Close();
            response.Close();
            // Display the content.
            Console.WriteLine(responseFromServer);
            // GetResponse throws a WebException for an unreachable host or a non-success status,
            // so reaching this line means the server replied successfully.
            return responseFromServer;
        }
    }
}
