/*
 * Saves one Wi-Fi profile as a small XML file in a Profiles directory, whose path is the
 * PelnoRio_Common.GetRegPath result with "Profiles" appended directly. CreateFile takes every
 * profile value as a string. It writes each value as the text of a child element under a WiFi
 * root, using the element names held in the static fields. The file name is built from the profile
 * name and the network type. Errors while building or saving the document are logged through
 * PelnoRio_ErrorLog and not thrown, so the caller gets no return value or exception telling it
 * that the save failed.
 */
using System;
using System.Xml;

namespace PelnoRio_Logic_Layer
{
    /// <summary>
    /// Class to save profiles to disk
    /// </summary>
    public static class PelnoRio_CreateConfFile
    {
        /// <summary>
        /// Element names for the saved XML. WiFi is the root, and the other ten names become its
        /// children in the order CreateFile appends them, from NetworkType first to Subnetmask
        /// last.
        /// </summary>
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
            // The directory check and creation sit outside the try block, so a failure to create
            // the folder reaches the caller instead of the error log.
            if (!System.IO.Directory.Exists(strProfileDir))
                System.IO.Directory.CreateDirectory(strProfileDir);
            try
            {
                //Creates new file if file doesnt exist
                XmlDocument doc = new XmlDocument();
                
                //create XML declaration content
                XmlNode xmlDeclaration = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
                
                //append contents
                doc.AppendChild(xmlDeclaration);
                // The root is appended right after the declaration because an XmlDocument accepts
                // only one document element, and every profile value below hangs from this node.
                XmlNode wifiNode = doc.CreateElement(strStartelement);
                doc.AppendChild(wifiNode);
                // Each value becomes the only text node of its own element, so the file is one
                // flat level of ten elements with no attributes.
                XmlNode networkTypeNode = doc.CreateElement(strNetworktype);

                //Append type of connection - Infra or Adhoc
                networkTypeNode.AppendChild(doc.CreateTextNode(type));
                wifiNode.AppendChild(networkTypeNode);
                XmlNode ssidNode = doc.CreateElement(strelementssid);
                ssidNode.AppendChild(doc.CreateTextNode(Ssid));
                wifiNode.AppendChild(ssidNode);
                XmlNode authNode = doc.CreateElement(strElementauth);
                authNode.AppendChild(doc.CreateTextNode(athen));
                wifiNode.AppendChild(authNode);
                XmlNode encNode = doc.CreateElement(strElementenc);
                encNode.AppendChild(doc.CreateTextNode(encry));
                wifiNode.AppendChild(encNode);
                XmlNode keyNode = doc.CreateElement(strElementkey);
                keyNode.AppendChild(doc.CreateTextNode(key));
                wifiNode.AppendChild(keyNode);
                XmlNode channelNode = doc.CreateElement(strElementchannel);
                channelNode.AppendChild(doc.CreateTextNode(channel));
                wifiNode.AppendChild(channelNode);
                XmlNode colorNode = doc.CreateElement(strElementcolor);
                colorNode.AppendChild(doc.CreateTextNode(color));
                wifiNode.AppendChild(colorNode);
                XmlNode autoConfigureNode = doc.CreateElement(strElementisconfigured);
                autoConfigureNode.AppendChild(doc.CreateTextNode(isautoconfigured));
                wifiNode.AppendChild(autoConfigureNode);
                XmlNode ipAddressNode = doc.CreateElement(strElementipaddress);
                ipAddressNode.AppendChild(doc.CreateTextNode(ipaddress));
                wifiNode.AppendChild(ipAddressNode);
                XmlNode subnetMaskNode = doc.CreateElement(strElementsubnetmask);
                subnetMaskNode.AppendChild(doc.CreateTextNode(subnetmask));
                wifiNode.AppendChild(subnetMaskNode);

                // The nine characters Windows does not allow in file names (\ / ? * | " : < >) are
                // each replaced with '#'. For example, the profile name Lab/Net:1 with type Adhoc
                // is saved as Lab#Net#1_Adhoc.xml. Saving again with the same name and type
                // overwrites the earlier file.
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
                doc.Save(strProfileDir + "\\" + filename + "_" + type + ".xml");
            }
            catch (Exception e)
            {
                // Only the exception message is logged; the exception is swallowed and the method
                // returns normally.
                PelnoRio_ErrorLog.WriteLogMsg("Error in saving profile to disk " + e.Message);
            }
        }
    }
}
