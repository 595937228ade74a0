/*
 * Reads message and language rows from an Access database and fetches text from an HTTP endpoint.
 * The three lookup methods build SQL strings and pass them to FetchData_DB, which connects through
 * Jet OLE DB to RaldeNor_MessageDB.mdb in the folder GetRegPath finds in the registry, or in
 * strAllPath when that lookup fails. Request_ResponseMVCI stands apart: it reads a URL's body and
 * drops a fixed-length prefix.
 */
using System;
using System.IO;
using System.Data;
using System.Net;
using System.Data.OleDb;
using System.Configuration;
using Microsoft.Win32;

namespace MVCI_Data_Access_Layer
{
   public static class MVCI_Fetch_Data
    {
       /// <summary>
       /// Fallback install folder that GetRegPath returns whenever the registry lookup fails.
       /// </summary>
       public const string strAllPath = @"C:\\Program Files\\LANNEVAN\\MidRangeVCI-AftermarketJ2534\\";
       public const string strRegpath = @"SOFTWARE\PassThruSupport.04.04\MidRangeVCI-AftermarketJ2534"; 

       #region "To Get MessageDB Data for Helpfile"
        public static DataTable GetDBData(string strLanguage)
        {
            // The language name becomes a bracketed column name, so any "]" is stripped to keep it
            // from closing the bracket early; a null language gives the column "[]".
            string strQuery = "SELECT MessageID,ErrorCode,[" + (strLanguage ?? string.Empty).Replace("]", string.Empty) + "],American_English AS AmericanEnglish FROM APP_MESSAGE_DETAILS";
            return FetchData_DB(strQuery);
        }
        public static DataTable GetLanguageDBData(string strLanguage)
        {
            string strQuery;
            if (strLanguage != null)
            {
                // Doubling single quotes keeps the value inside the SQL string literal; a null
                // argument returns every language instead.
                strQuery = "SELECT LanguageName FROM MAS_LANGUAGES WHERE LanguageID =  '" + strLanguage.Replace("'", "''") + "' ";
                return FetchData_DB(strQuery);
            }
            else
            {
                strQuery = "SELECT LanguageName FROM MAS_LANGUAGES";
                return FetchData_DB(strQuery);
            }
        }
        public static DataTable GetCanadaLanguageDBData(string strLanguage)
        {
            string strQuery;
            if (strLanguage != null)
            {
                // Same lookup as GetLanguageDBData but matched on the Canada_locale column.
                strQuery = "SELECT LanguageName FROM MAS_LANGUAGES WHERE Canada_locale =  '" + strLanguage.Replace("'", "''") + "' ";
                return FetchData_DB(strQuery);
            }
            else
            {
                strQuery = "SELECT LanguageName FROM MAS_LANGUAGES";
                return FetchData_DB(strQuery);
            }
        }
        #endregion

        #region "Get XML Response from MVCI"
        public static string Request_ResponseMVCI(string strURL)
        {
            string strResponse;
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(strURL);
            // A missing HttpContentType setting makes ToString throw a NullReferenceException
            // here.
            req.ContentType = ConfigurationSettings.AppSettings["HttpContentType"].ToString();
            req.Proxy = null;
            req.Accept = "text/plain";
            HttpWebResponse res = (HttpWebResponse)req.GetResponse();
            if (res != null && res.ToString().Trim().Length != 0)
            {
                // The body must be at least 24 characters long, or the Remove below throws an
                // ArgumentOutOfRangeException.
                StreamReader objStreamRdr = new StreamReader(res.GetResponseStream());
                strResponse = objStreamRdr.ReadToEnd();
                objStreamRdr.Close();
                res.Close();
                //Removing additional characters from the response
                strResponse = strResponse.Remove(0, 24);
            }
            else
                return string.Empty;

            return (strResponse);
        }
        #endregion

        public static string GetRegPath()
        {
            string strInstallPath = strRegpath;
            RegistryKey rk = null;
            try
            {
                // Any exception in this block, such as a missing FunctionLibrary value or no
                // access to the key, falls through to the catch and yields strAllPath.
                rk = Registry.LocalMachine.CreateSubKey(strRegpath);
                if (rk != null)
                {
                    string strFunctionLibrary = rk.GetValue("FunctionLibrary").ToString();
                    // If the DLL name is absent, IndexOf returns -1 and Remove throws, which also
                    // leads to the fallback path.
                    int indexofDllName = strFunctionLibrary.IndexOf("PelnoRio0201.dll");
                    strFunctionLibrary = strFunctionLibrary.Remove(indexofDllName); // removing the dllname from the FunctionLibrary path to create connection to database
                    // For example, "D:\Tools\PelnoRio0201.dll" becomes "D:\Tools\" and then
                    // "D:\Tools\\".
                    strInstallPath = strFunctionLibrary + "\\";
                }
                else
                {
                    strInstallPath = strAllPath;
                }
            }
            catch (Exception)
            {
                strInstallPath = strAllPath;
                return strInstallPath;
            }
            return strInstallPath;
        }

        public static DataTable FetchData_DB(string strQuery)
        {
            string strConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + GetRegPath() + @"\RaldeNor_MessageDB.mdb" + @";User Id=admin;Password=;";
            OleDbConnection conn = new OleDbConnection(strConnectionString);
            OleDbDataAdapter da = new OleDbDataAdapter(strQuery, conn);
            da.SelectCommand.CommandText = strQuery;
            da.SelectCommand.Connection = conn;
            da.SelectCommand.Connection.Open();
            // The query runs here once, and Fill below runs it again, opening and closing the
            // now-closed connection itself.
            da.SelectCommand.ExecuteNonQuery();
            da.SelectCommand.Connection.Close();
            DataTable dtData = new DataTable();
            da.Fill(dtData);
            return dtData;
        }
    }
}
