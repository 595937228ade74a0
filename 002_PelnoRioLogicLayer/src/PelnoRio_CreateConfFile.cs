using System;
using System.Xml;

namespace PelnoRio_Logic_Layer
{
    /// <summary>
    /// Class to save profiles to disk
    /// </summary>
    public static class PelnoRio_CreateConfFile
    {
        static string strNetworktype = "NetworkType";
        static string strStartelement = "WiFi";
        static string strelementssid = "SSID";
        static string strElementauth = "NetworkAuthentication";
        static string strElementenc = "DataEncryption";
        static string strElementkey = "NetworkKey";
        static string strElementchannel = "Channel";
        static string strElementcolor = "ColorAssignment";
        static string strElementisconfigured = "AutoConfigureIPaddress";
        static string strElementipaddress = "IPaddress";
        static string strElementsubnetmask = "Subnetmask";
        
        /// <summary>
        /// Method to save profiles to XML
        /// </summary>
        public static void CreateFile(string filename, string type, string Ssid, string athen,
                        string encry, string key, string channel, string color, string isautoconfigured,
                        string ipaddress, string subnetmask)
        {
            /*Create dir if it is not present*/
            String strProfileDir = PelnoRio_Common.GetRegPath() + "Profiles";
            if (!System.IO.Directory.Exists(strProfileDir))
                System.IO.Directory.CreateDirectory(strProfileDir);
            try
            {
                //Creates new file if file doesnt exist
                XmlDocument doc = new XmlDocument();
                
                //create XML declaration content
                XmlNode d1 = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
                
                //append contents
                doc.AppendChild(d1);
                XmlNode n1 = doc.CreateElement(strStartelement);
                doc.AppendChild(n1);
                XmlNode n2 = doc.CreateElement(strNetworktype);

                //Append type of connection - Infra or Adhoc
                n2.AppendChild(doc.CreateTextNode(type));
                n1.AppendChild(n2);
                XmlNode n3 = doc.CreateElement(strelementssid);
                n3.AppendChild(doc.CreateTextNode(Ssid));
                n1.AppendChild(n3);
                XmlNode n4 = doc.CreateElement(strElementauth);
                n4.AppendChild(doc.CreateTextNode(athen));
                n1.AppendChild(n4);
                XmlNode n5 = doc.CreateElement(strElementenc);
                n5.AppendChild(doc.CreateTextNode(encry));
                n1.AppendChild(n5);
                XmlNode n6 = doc.CreateElement(strElementkey);
                n6.AppendChild(doc.CreateTextNode(key));
                n1.AppendChild(n6);
                XmlNode n7 = doc.CreateElement(strElementchannel);
                n7.AppendChild(doc.CreateTextNode(channel));
                n1.AppendChild(n7);
                XmlNode n8 = doc.CreateElement(strElementcolor);
                n8.AppendChild(doc.CreateTextNode(color));
                n1.AppendChild(n8);
                XmlNode n9 = doc.CreateElement(strElementisconfigured);
                n9.AppendChild(doc.CreateTextNode(isautoconfigured));
                n1.AppendChild(n9);
                XmlNode n10 = doc.CreateElement(strElementipaddress);
                n10.AppendChild(doc.CreateTextNode(ipaddress));
                n1.AppendChild(n10);
                XmlNode n11 = doc.CreateElement(strElementsubnetmask);
                n11.AppendChild(doc.CreateTextNode(subnetmask));
                n1.AppendChild(n11);

                filename = filename.Replace(@"\", "#");
                filename = filename.Replace(@"/", "#");
                filename = filename.Replace("?", "#");
                filename = filename.Replace(@"*", "#");
                filename = filename.Replace(@"|", "#");
                filename = filename.Replace("\"", "#");
                filename = filename.Replace(@":", "#");
                filename = filename.Replace(@"<", "#");
                filename = filename.Replace(@">", "#");

                //save in xml
                doc.Save(@strProfileDir + "\\" + filename + "_" + type + ".xml");
            }
            catch (Exception e)
            {
                PelnoRio_ErrorLog.WriteLogMsg("Error in saving profile to disk " + e.Message);
            }
        }
    }
}
